/*
 * A thin adapter that exposes the SDF settings of IPostScanOptions as properties. Nothing is
 * cached, so every read goes to the options object. The members are virtual so a mock subclass can
 * replace them.
 */
using ATSIICore;

namespace PressToolOptionsEditor.PostScan
{
    public class SDFModel
    {
        readonly IPostScanOptions _postScanOptions;
    
        public SDFModel(IPostScanOptions postScanOptions)
        {
            _postScanOptions = postScanOptions;
        }

        /// <summary>
        /// Leaves _postScanOptions null, so every member throws unless a subclass overrides it.
        /// </summary>
        protected SDFModel()
        {
        }

        public virtual bool SDFEnabled
        {
            get { return _postScanOptions.IsSDFPrintOnAfterScan(); }
            set { _postScanOptions.SetSDFPrintOnAfterScan(value); }
        }

        public virtual bool SDFPrintStartModeEnabled
        {
            get { return _postScanOptions.IsSDFPrintStartMode(); }
        }

        public virtual bool SDFAppendModeEnabled
        {
            get { return _postScanOptions.IsSDFAppendMode(); }
        }

        public virtual string SDFFileName
        {
            get { return _postScanOptions.GetSDFFileName(); }
        }
    }
}
