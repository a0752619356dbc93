/*
 * Stores press tool options in an INI file through the PressToolOptionsFromIniFile base: six
 * boolean flags in the calculations section and the inbox folder as a string in another section.
 * Every property access calls the base's GetBool/SetBool, GetString or SetValue, so this class
 * keeps no copy of any value.
 */
using ATSIICore.Util;
using AlraLio.Utility.IniFile;

namespace PressToolOptionsEditor
{
	public class LocalMachineConfigurationToolIniFile : PressToolOptionsFromIniFile, IPressToolOptions
	{		
		/// <summary>
		/// All six boolean flags share this section; only the inbox folder is stored elsewhere.
		/// </summary>
		private const string SECTION_CALC = "calculations";
		/// <summary>
		/// The inbox folder is stored under the komorijob section and key even though the property
		/// is called BelreroInboxDirectory.
		/// </summary>
		private const string SECTION_KOMORIJOB = "komorijob";

		/// <summary>
		/// These are the exact key strings in the INI file; renaming one leaves values saved under
		/// the old name unread.
		/// </summary>
		private const string KEY_MINUSPAPER_DENSITY = "minuspaperdensity";
		private const string KEY_MINUSPAPER_PRINTCONTRAST = "minuspaperprintcontrast";
		private const string KEY_MINUSPAPER_HUEERROR = "minuspaperhueerror";
		private const string KEY_MINUSPAPER_GRAYNESS = "minuspapergrayness";
		private const string KEY_MINUSPAPER_GRAYBALANCE = "minuspapergraybalance";
		private const string KEY_CALIBRATE_ON_NEWJOB = "calibrationOnNewJob";
		private const string KEY_INBOXDIRECTORY = "komoriinboxdirectory";


		public LocalMachineConfigurationToolIniFile(INIFileFactory iniFileFactory) : base(iniFileFactory)
		{
		}

		protected LocalMachineConfigurationToolIniFile()
		{
		}

		/// <summary>
		/// The boolean getters pass no fallback, so a missing key yields whatever GetBool returns
		/// by itself.
		/// </summary>
		public virtual bool MinusPaperDensity
		{
			get
			{
				return GetBool(SECTION_CALC, KEY_MINUSPAPER_DENSITY);
			}
			set
			{
				SetBool(SECTION_CALC, KEY_MINUSPAPER_DENSITY, value);
			}
		}

		public virtual bool MinusPaperHueError
		{
			get
			{
				return GetBool(SECTION_CALC, KEY_MINUSPAPER_HUEERROR);
			}
			set
			{
				SetBool(SECTION_CALC, KEY_MINUSPAPER_HUEERROR, value);
			}
		}
		
		public virtual bool MinusPaperGrayness
		{
			get
			{
				return GetBool(SECTION_CALC, KEY_MINUSPAPER_GRAYNESS);
			}
			set
			{
				SetBool(SECTION_CALC, KEY_MINUSPAPER_GRAYNESS, value);
			}
		}

		public virtual bool MinusPaperPrintContrast
		{
			get
			{
				return GetBool(SECTION_CALC, KEY_MINUSPAPER_PRINTCONTRAST);
			}
			set
			{
				SetBool(SECTION_CALC, KEY_MINUSPAPER_PRINTCONTRAST, value);
			}
		}

		public virtual bool MinusPaperGrayBalance
		{
			get
			{
				return GetBool(SECTION_CALC, KEY_MINUSPAPER_GRAYBALANCE);
			}
			set
			{
				SetBool(SECTION_CALC, KEY_MINUSPAPER_GRAYBALANCE, value);
			}
		}

		public virtual bool CalibrateOnNewJob
		{
			get
			{
				return GetBool(SECTION_CALC, KEY_CALIBRATE_ON_NEWJOB);
			}
			set
			{
				SetBool(SECTION_CALC, KEY_CALIBRATE_ON_NEWJOB, value);
			}
		}

        public virtual string BelreroInboxDirectory
        {
            // The third argument is the fallback value, here an empty string, unlike the boolean
            // getters, which pass none.
            get { return GetString(SECTION_KOMORIJOB, KEY_INBOXDIRECTORY, ""); }
            // Written with the generic SetValue rather than a typed setter such as SetBool.
            set { SetValue(SECTION_KOMORIJOB, KEY_INBOXDIRECTORY, value); }
        }
    }
}
