/*
 * Builds a ScanTargetController by wrapping the post-scan options and file-location helper in a
 * new ScanTargetModel; the controller's constructor then wires the view's events and draws its
 * first state.
 */
using ATSIICore;
using GenericGUI;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class ScanTargetControllerFactory : IScanTargetControllerFactory
    {
        public ScanTargetController CreateScanTargetController(IScanTargetView view,
            IPostScanOptions postScanOptions,
            FileLocationHelper fileLocationHelper,
            Shower shower)
        {
            return new ScanTargetController(
                view,
                new ScanTargetModel(postScanOptions, fileLocationHelper),
                shower);
        }
    }
}
