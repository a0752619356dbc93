/*
 * Builds a ProjectNameController whose model reads and writes SDF settings through the given
 * post-scan options and takes its default folder from the file location helper.
 */
using ATSIICore;
using GenericGUI;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class ProjectNameControllerFactory : IProjectNameControllerFactory
    {
        public ProjectNameController CreateProjectNameController(IPostScanOptions postScanOptions, 
        FileLocationHelper fileLocationHelper, IProjectNameView view, Shower shower)
        {
            return new ProjectNameController(view, new ProjectNameModel(postScanOptions, fileLocationHelper), shower);
        }
    }
}
