/*
 * Builds a ScanTargetController bound to the given scan target view, post-scan options, file
 * location helper and Shower.
 */
using ATSIICore;
using AlraLio.Utility;
using GenericGUI;

namespace PressToolOptionsEditor
{
    public interface IScanTargetControllerFactory
    {
        ScanTargetController CreateScanTargetController(
            IScanTargetView view,
            IPostScanOptions postScanOptions,
            FileLocationHelper fileLocationHelper,
            Shower shower);
    }
}
