/*
 * Serves the measurement logging and color bar alignment model interfaces by reading and writing
 * settings through the ATS2 ini file, the instrument options and a log file remover. Start records
 * the owner window, then raises Initialize and afterwards StartRequest. GeneralMorePresenter shows
 * its view on StartRequest, so Initialize listeners run before the dialog appears.
 */
using System.Windows.Forms;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class GeneralMoreModel : PressToolOptionsEditor.MeasurementLogging.IMeasurementLoggingModel, PressToolOptionsEditor.ColorBarAlignment.IColorBarAlignmentModel
    {
        private readonly PressToolOptionsEditor.MeasurementLogging.ILogFileRemover m_logFileRemover;
        private readonly ATSIICore.IATS2IniFile m_ats2IniFile;
        private readonly ATSIICore.Util.IInstrumentOptions m_instrumentOptions;
        private readonly bool _isBelrero;
        private readonly ATSIICore.EApplicationType _applicationType;
        /// <summary>
        /// Null until Start runs; the presenter reads it through Owner as the dialog's parent.
        /// </summary>
        private IWin32Window m_owner;

        public virtual event GenericEventHandler StartRequest;
        
        /// <summary>
        /// Assigns nothing, so the forwarding members would act on null collaborators.
        /// </summary>
        protected GeneralMoreModel()
        {
        }

        #region construction
        public GeneralMoreModel(PressToolOptionsEditor.MeasurementLogging.ILogFileRemover logFileRemover, ATSIICore.IATS2IniFile ats2IniFile, ATSIICore.Util.IInstrumentOptions instrumentOptions, bool isBelrero, ATSIICore.EApplicationType applicationType)
        {
            m_logFileRemover = logFileRemover;
            m_ats2IniFile = ats2IniFile;
            m_instrumentOptions = instrumentOptions;
            _isBelrero = isBelrero;
            _applicationType = applicationType;
        }
        #endregion construction

        #region Properties
        public virtual IWin32Window Owner
        {
            get{return m_owner;}
        }
        #endregion Properties


        #region Methods
        public int RemoveOldLogFiles()
        {
            return m_logFileRemover.RemoveLogFiles();
        }        

        public bool Enabled
        {
            // Logging enabled state lives only in the ini file; the model caches nothing.
            get { return m_ats2IniFile.IsLoggingOn(); }
            set{ m_ats2IniFile.SetLoggingOn(value);}
        }

        public bool LaunchWizardOnStartupEnabled
        {
            get { return m_ats2IniFile.IsLaunchEditorsTutorialOnStartup(); }
            set { m_ats2IniFile.SetLaunchEditorsTutorialOnStartup(value); }
        }

        public event GenericEventHandler Initialize;

        /// <summary>
        /// True only for a Scanning application that is not Belrero. Every other combination
        /// returns false.
        /// </summary>
        public bool IsProjectTemplateWizardEnabled()
        {
            if (!_isBelrero)
            {
                if (_applicationType == ATSIICore.EApplicationType.Scanning)
                {
                    return true;
                }
            }
            return false;
        }

        public int ForceAlignmentSetting
        {
            get 
            {
                // The option is stored as text, so "2" reads as 2, while text that is not a whole
                // number, such as abc, makes int.Parse throw.
                return int.Parse(m_instrumentOptions.GetForceAlignment());
            }
            set 
            {
                // Written back as decimal text, the same form the getter parses.
                m_instrumentOptions.SetForceAlignment(value.ToString());                
            }
        }
        #endregion Methods
		
        #region Public Commands
        public virtual void Start(IWin32Window owner)
        {
            // Stored before either event fires, so any listener reading Owner sees this window.
            m_owner = owner;
            GenericEventHandlerHelper.FireEvent(Initialize);
            // Raised after Initialize, so the presenter shows the dialog only once initialization
            // listeners have run.
            GenericEventHandlerHelper.FireEvent(StartRequest);
        }
        #endregion Public Commands
    }
}
