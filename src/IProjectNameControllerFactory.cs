/*
 * Builds a ProjectNameController wired to the given post-scan options, file location helper, view
 * and Shower instance.
 */
using ATSIICore;
using AlraLio.Utility;
using GenericGUI;

namespace PressToolOptionsEditor
{
    public interface IProjectNameControllerFactory
    {
        ProjectNameController CreateProjectNameController(
            IPostScanOptions postScanOptions,
            FileLocationHelper fileLocationHelper, 
            IProjectNameView view,
            Shower shower
            );
    }
}
