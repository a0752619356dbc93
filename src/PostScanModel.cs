/*
 * Keeps post-scan output options in an ATS2IniFile and turns some of their changes into events for
 * a view. Setters write straight through to the ini file, so apart from the Belrero flag the file
 * holds all the state. Turning the SVF-after-scan option on or off through SetCheckBox reapplies
 * SVFChecked. That resets the TVF option and the SVF file name as needed, then raises the two TVF
 * visibility events with the new state. Each On... method raises its event only when a handler is
 * attached.
 */
using ATSIICore;

namespace PressToolOptionsEditor
{
    public class PostScanModel : IPostScanModel
    {
        private readonly bool m_bIsBelreroApplication;
        private readonly ATS2IniFile _ats2INIFile;

        public PostScanModel(bool bIsBelreroApplication, ATS2IniFile ats2INIFile)
        {
            m_bIsBelreroApplication = bIsBelreroApplication;
            _ats2INIFile = ats2INIFile;
        }

        /// <summary>
        /// Writes any section/key pair, but only the SVF-after-scan key also drives the dependent
        /// TVF state. SVFChecked runs twice here: once directly and once from OnSVFCheckedChanged.
        /// Each run uses the value just read back from the ini file.
        /// </summary>
        public void SetCheckBox(string section, string key, bool buttonCheck)
        {
            _ats2INIFile.SetBool(section, key, buttonCheck);
         
            if (section == "OutputFileGeneration" && key == "IsSVFOnAfterScan")
            {
               SVFChecked(_ats2INIFile.IsSVFPrintOnAfterScan());
               OnSVFCheckedChanged();
            }
        }

        public bool IsBelreroApplication
        {
            get { return m_bIsBelreroApplication; }
        }


        /// <summary>
        /// Reads and writes the ini setting on every access, with nothing cached.
        /// </summary>
        public bool LaunchCLCAfterTarTolChange
        {
            get { return _ats2INIFile.LaunchCLCAfterTarTolChange(); }
            set { _ats2INIFile.SetLaunchCLCAfterTarTolChange(value); }
        }

        public void SetCLFChecked(bool buttonChecked)
        {
            IsCLFChecked = buttonChecked;
        }

        public bool CLFOnAfterScan
        {
            get { return IsCLFChecked; }
        }

        public void SetCLFChecked()
        {
            SetCLFChecked(IsCLFChecked);
        }

        private bool IsCLFChecked
        {
            get { return _ats2INIFile.IsCLFOnAfterScan(); }
            set { _ats2INIFile.SetIsCLFOnAfterScan(value); }
        }
        
        /// <summary>
        /// Stores the name under the SVF directory setting, then raises SVFFileNameChange with the
        /// same string, even when it is empty.
        /// </summary>
        public void SetSVFFileName(string fileName)
        {
            _ats2INIFile.SetSVFFileDirectory(fileName);
            OnSVFFileNameChange(fileName);
        }

        public event StringUpdated UpdateSDFFileName;

        public void SetTVFFileName(string fileName)
        {
            _ats2INIFile.SetTVFFileDirectory(fileName);
        }

        public event NotifyHandler SVFCheckedChanged;

        /// <summary>
        /// Unchecking turns TVF off and clears the SVF name, which raises SVFFileNameChange with an
        /// empty string. Checking fills in "default" only when no name is stored, so an existing
        /// name is kept. Both visibility events then receive buttonChecked, the label event first.
        /// </summary>
        public void SVFChecked(bool buttonChecked)
        {
            if (buttonChecked == false)
            {
                _ats2INIFile.SetIsTVFOnAfterScan(false);
                SetSVFFileName(string.Empty);   
            }
            else if(string.IsNullOrEmpty(_ats2INIFile.GetSVFFileDirectory()))
            {
                SetSVFFileName("default");
            }

            OnTVFLabelMakeVisible(buttonChecked);
            OnTVFMakeVisible(buttonChecked);
        }

        

        public event BoolChanged SDFCheckedChanged;

        public event BoolChanged TVFMakeVisible;

        public event BoolChanged TVFLabelMakeVisible;

        public event NotifyHandler eGetSDFFixByFileName;

        public void SetIsLoggingOn(bool selected)
        {
            _ats2INIFile.SetLoggingOn(selected);
        }

        public event StringUpdated SVFFileNameChange;

        protected virtual void OnTVFMakeVisible(bool buttonChecked)
        {
            if (TVFMakeVisible != null)
            {
                TVFMakeVisible.Invoke(buttonChecked);
            }
        }

        protected virtual void OnSDFCheckedChanged(bool buttonChecked)
        {
            if (SDFCheckedChanged != null)
            {
                SDFCheckedChanged.Invoke(buttonChecked);
            }
        }

        protected virtual void OnGetSDFFixByFileName()
        {
            if (eGetSDFFixByFileName != null)
            {
                eGetSDFFixByFileName.Invoke();
            }
        }

        protected virtual void OnTVFLabelMakeVisible(bool buttonChecked)
        {
            if (TVFLabelMakeVisible != null)
            {
                TVFLabelMakeVisible.Invoke(buttonChecked);
            }
        }

        protected virtual void OnUpdateSDFFileName(string fileName)
        {
            if (UpdateSDFFileName != null)
            {
                UpdateSDFFileName.Invoke(fileName);
            }
        }

        /// <summary>
        /// Raises SVFCheckedChanged, then reapplies SVFChecked from the stored flag. Handlers
        /// therefore run before the TVF visibility events of this second pass.
        /// </summary>
        protected virtual void OnSVFCheckedChanged()
        {
            if (SVFCheckedChanged != null)
            {
                SVFCheckedChanged.Invoke();
            }

            SVFChecked(_ats2INIFile.IsSVFPrintOnAfterScan());
        }

        protected virtual void OnSVFFileNameChange(string fileName)
        {
            if (SVFFileNameChange != null)
            {
                SVFFileNameChange.Invoke(fileName);
            }
        }
    }
}
