/*
 * Adapts the post-scan options object for the scan-target controller: every getter and setter
 * forwards straight to IPostScanOptions, so the model keeps no state of its own beyond its two
 * helpers. The SVF and TVF sides are parallel, each with an on-after-scan flag and an output
 * directory. Constructing the model can change the options, because the constructor fills an empty
 * directory with the file writer directory and writes it back.
 */
using ATSIICore;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class ScanTargetModel
    {
        private readonly IPostScanOptions _ats2INIFile;
        private readonly FileLocationHelper _fileLocationHelper;

        public ScanTargetModel(IPostScanOptions ats2INIFile,
            FileLocationHelper fileLocationHelper)
        {
            _ats2INIFile = ats2INIFile;
            _fileLocationHelper = fileLocationHelper;
            // Runs before the controller's first UpdateView reads the directories, so the view
            // shows the default rather than an empty path when none was stored.
            InitializeDefaultValuesForScanTargetPaths();
        }

        public virtual void UpdateSVFValue(bool buttonSelected)
        {
            IsSVFOnAfterScan = buttonSelected;
        }

        public virtual void UpdateTVFValue(bool buttonSelected)
        {
            IsTVFOnAfterScan = buttonSelected;
        }

        public virtual void UpdateTVFFileDirectory(string strTVFFileDir)
        {
            TVFFileDirectory = strTVFFileDir;
        }

        public virtual void UpdateSVFFileDirectory(string strSVFFileDir)
        {
            SVFFileDirectory = strSVFFileDir;
        }

        public virtual string GetSVFFileDirectory()
        {
            return SVFFileDirectory;
        }

        public virtual string GetTVFFileDirectory()
        {
            return TVFFileDirectory;
        }

        /// <summary>
        /// Read by the controller to set both the SVF button and whether the SVF browse button and
        /// file name box are enabled.
        /// </summary>
        public virtual bool CreateSVF
        {
            get
            {
                return IsSVFOnAfterScan;
            }
        }

        public virtual bool CreateTVF
        {
            get
            {
                return IsTVFOnAfterScan;
            }
        }

        /// <summary>
        /// Not cached: each read calls the options object again, so a change made there elsewhere
        /// shows on the next view refresh.
        /// </summary>
        private string SVFFileDirectory
        {
            get
            {
                return _ats2INIFile.GetSVFFileDirectory();
            }
            set
            {
                _ats2INIFile.SetSVFFileDirectory(value);
            }
        }

        private string TVFFileDirectory
        {
            get
            {
                return _ats2INIFile.GetTVFFileDirectory();
            }
            set
            {
                _ats2INIFile.SetTVFFileDirectory(value);
            }
        }

        private bool IsSVFOnAfterScan
        {
            get
            {
                return _ats2INIFile.IsSVFPrintOnAfterScan();
            }
            set
            {
                _ats2INIFile.SetIsSVFOnAfterScan(value);
            }
        }

        private bool IsTVFOnAfterScan
        {
            get
            {
                return _ats2INIFile.GetIsTVFOnAfterScan();
            }
            set
            {
                _ats2INIFile.SetIsTVFOnAfterScan(value);
            }
        }

        private string GenerateDefaultFileDirectory()
        {
            return _fileLocationHelper.GetFileWriterDirectory();
        }

        private void InitializeDefaultValuesForScanTargetPaths()
        {
            // Null and "" both count as unset; a directory made only of spaces is kept as it is.
            if (string.IsNullOrEmpty(SVFFileDirectory))
            {
                SVFFileDirectory = GenerateDefaultFileDirectory();
            }
            if (string.IsNullOrEmpty(TVFFileDirectory))
            {
                TVFFileDirectory = GenerateDefaultFileDirectory();
            }
        }   
    }
}
