/*
 * Receives three post-scan choices as booleans: single-sample printing, scan value file and SDF
 * mode.
 */
namespace PressToolOptionsEditor.PostScan
{
    public interface IPresenterPostScanModel
    {
        void SetPrintSingleSample(bool bSingleSample);
        void SetCreateScanValueFile(bool bScanValueFile);
        void SetSDFScanFileMode( bool bSDFScanFileMode );
    }

}
