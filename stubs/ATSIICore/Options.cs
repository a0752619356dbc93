// Stand-in for the maker's ATSIICore option files: the ATS2, instrument and press tool ini files, their enums and interfaces.
using System;
using AlraLio.UI.VirtualKeyboard;
using AlraLio.Utility.IniFile;

namespace ATSIICore
{
    /// <summary>
    /// The application types; the e-prefixed names are the older names of the same values.
    /// </summary>
    public enum EApplicationType
    {
        IntelliTrax,
        Scanning,
        EasyTrax,
        eIntelliTrax = IntelliTrax,
        eCapricorn = Scanning
    }

    public enum ECalSpaceType
    {
        eCalSpaceTypeDefault,
        eCalSpaceTypeAlralioFormer,
        eCalSpaceTypeGretagFormer
    }

    public enum EDeltaECalculation
    {
        CIE_1976,
        CIE_1994_GRAPHIC,
        CIE_1994_TEXTILE,
        CIE_1994_DENSITY
    }

    /// <summary>
    /// The names shown for the Delta E calculations, and back.
    /// </summary>
    public static class DeltaECalculationNameConverter
    {
        private static readonly string[] Names = { "CIE 1976", "CIE 1994 Graphic Arts", "CIE 1994 Textile", "CIE 1994 Density" };

        public static string GetDeltaEStringFromEnum(EDeltaECalculation calculation)
        {
            return Names[(int)calculation];
        }

        public static EDeltaECalculation GetDeltaCalculationFromString(string name)
        {
            int index = Array.IndexOf(Names, name);
            if (index < 0)
            {
                throw new ArgumentException("Unknown Delta E calculation: " + name, "name");
            }
            return (EDeltaECalculation)index;
        }
    }

    public interface IATS2IniFile
    {
        bool IsLoggingOn();
        void SetLoggingOn(bool value);
        bool IsLaunchEditorsTutorialOnStartup();
        void SetLaunchEditorsTutorialOnStartup(bool value);
    }

    /// <summary>
    /// The post-scan output file settings.
    /// </summary>
    public interface IPostScanOptions
    {
        string GetSDFFileName();
        void SetSDFFileName(string fileName);
        string GetSDFFileNameLast();
        void SetSDFFileNameLast(string fileName);
        string GetSDFJobPath();
        void SetSDFJobPath(string path);
        bool IsSDFAppendMode();
        bool IsSDFPrintStartMode();
        bool IsSDFPrintOnAfterScan();
        void SetSDFPrintOnAfterScan(bool value);
        bool IsSVFPrintOnAfterScan();
        void SetIsSVFOnAfterScan(bool value);
        string GetSVFFileDirectory();
        void SetSVFFileDirectory(string directory);
        string GetTVFFileDirectory();
        void SetTVFFileDirectory(string directory);
        bool IsTVFTargetMode();
        bool GetIsTVFOnAfterScan();
        void SetIsTVFOnAfterScan(bool value);
        bool IsCLFOnAfterScan();
        bool IsLoggingOn();
        void SetValue(string section, string key, string value);
    }

    /// <summary>
    /// ATS2.ini, the scanning system's main settings file.
    /// </summary>
    public class ATS2IniFile : INIFile, IATS2IniFile, IPostScanOptions
    {
        private const string SECTION_OUTPUT = "OutputFileGeneration";
        private const string SECTION_LOGGING = "Logging";
        private const string SECTION_UI = "ui";

        protected ATS2IniFile()
        {
        }

        public ATS2IniFile(INIFileFactory iniFileFactory) : base(iniFileFactory, "ATS2.ini")
        {
        }

        public virtual bool IsLoggingOn() { return GetBool(SECTION_LOGGING, "IsLoggingOn"); }
        public virtual void SetLoggingOn(bool value) { SetBool(SECTION_LOGGING, "IsLoggingOn", value); }
        public virtual bool IsLaunchEditorsTutorialOnStartup() { return GetBool(SECTION_UI, "LaunchEditorsTutorialOnStartup"); }
        public virtual void SetLaunchEditorsTutorialOnStartup(bool value) { SetBool(SECTION_UI, "LaunchEditorsTutorialOnStartup", value); }

        public virtual EKeyboardType GetVirtualKeyboardType()
        {
            return GetString(SECTION_UI, "VirtualKeyboardType", "") == EKeyboardType.International.ToString()
                ? EKeyboardType.International : EKeyboardType.Simple;
        }

        public virtual void SetVirtualKeyBoardType(EKeyboardType keyboardType) { SetValue(SECTION_UI, "VirtualKeyboardType", keyboardType.ToString()); }

        public virtual string GetCultureName() { return GetString(SECTION_UI, "Culture", ""); }

        public virtual string GetSDFFileName() { return GetString(SECTION_OUTPUT, "SDFFileName", ""); }
        public virtual void SetSDFFileName(string fileName) { SetValue(SECTION_OUTPUT, "SDFFileName", fileName); }
        public virtual string GetSDFFileNameLast() { return GetString(SECTION_OUTPUT, "SDFFileNamelast", ""); }
        public virtual void SetSDFFileNameLast(string fileName) { SetValue(SECTION_OUTPUT, "SDFFileNamelast", fileName); }
        public virtual string GetSDFJobPath() { return GetString(SECTION_OUTPUT, "SDFJobPath", ""); }
        public virtual void SetSDFJobPath(string path) { SetValue(SECTION_OUTPUT, "SDFJobPath", path); }
        public virtual bool IsSDFAppendMode() { return GetBool(SECTION_OUTPUT, "IsSDFAppendMode"); }
        public virtual bool IsSDFPrintStartMode() { return GetBool(SECTION_OUTPUT, "IsSDFPrintStartMode"); }
        public virtual bool IsSDFPrintOnAfterScan() { return GetBool(SECTION_OUTPUT, "IsSDFOnAfterScan"); }
        public virtual void SetSDFPrintOnAfterScan(bool value) { SetBool(SECTION_OUTPUT, "IsSDFOnAfterScan", value); }
        public virtual bool IsSVFPrintOnAfterScan() { return GetBool(SECTION_OUTPUT, "IsSVFOnAfterScan"); }
        public virtual void SetIsSVFOnAfterScan(bool value) { SetBool(SECTION_OUTPUT, "IsSVFOnAfterScan", value); }
        public virtual string GetSVFFileDirectory() { return GetString(SECTION_OUTPUT, "SVFFileDirectory", ""); }
        public virtual void SetSVFFileDirectory(string directory) { SetValue(SECTION_OUTPUT, "SVFFileDirectory", directory); }
        public virtual string GetTVFFileDirectory() { return GetString(SECTION_OUTPUT, "TVFFileDirectory", ""); }
        public virtual void SetTVFFileDirectory(string directory) { SetValue(SECTION_OUTPUT, "TVFFileDirectory", directory); }
        public virtual bool IsTVFTargetMode() { return GetBool(SECTION_OUTPUT, "IsTVFTargetMode"); }
        public virtual bool GetIsTVFOnAfterScan() { return GetBool(SECTION_OUTPUT, "IsTVFOnAfterScan"); }
        public virtual void SetIsTVFOnAfterScan(bool value) { SetBool(SECTION_OUTPUT, "IsTVFOnAfterScan", value); }
        public virtual bool IsCLFOnAfterScan() { return GetBool(SECTION_OUTPUT, "IsCLFOnAfterScan"); }
        public virtual void SetIsCLFOnAfterScan(bool value) { SetBool(SECTION_OUTPUT, "IsCLFOnAfterScan", value); }
        public virtual bool LaunchCLCAfterTarTolChange() { return GetBool(SECTION_OUTPUT, "LaunchCLCAfterTarTolChange"); }
        public virtual void SetLaunchCLCAfterTarTolChange(bool value) { SetBool(SECTION_OUTPUT, "LaunchCLCAfterTarTolChange", value); }
    }
}

namespace ATSIICore.Util
{
    public interface IInstrumentOptions
    {
        bool GetIsHandheldSpectroEye();
        void SetIsHandheldSpectroEye(bool value);
        ECalSpaceType GetCalSpaceStandardType();
        void SetCalSpaceStandardType(ECalSpaceType calSpaceType);
        string GetForceAlignment();
        void SetForceAlignment(string value);
    }

    /// <summary>
    /// InstrumentOptions.ini, the settings of the measuring instruments.
    /// </summary>
    public class InstrumentOptions : INIFile, IInstrumentOptions
    {
        private const string SECTION_INSTRUMENT = "instrument";

        protected InstrumentOptions()
        {
        }

        public InstrumentOptions(INIFileFactory iniFileFactory) : base(iniFileFactory, "InstrumentOptions.ini")
        {
        }

        public virtual bool GetIsHandheldSpectroEye() { return GetBool(SECTION_INSTRUMENT, "IsHandheldSpectroEye"); }
        public virtual void SetIsHandheldSpectroEye(bool value) { SetBool(SECTION_INSTRUMENT, "IsHandheldSpectroEye", value); }

        public virtual ECalSpaceType GetCalSpaceStandardType()
        {
            return (ECalSpaceType)GetInt(SECTION_INSTRUMENT, "CalSpaceStandardType", (int)ECalSpaceType.eCalSpaceTypeDefault);
        }

        public virtual void SetCalSpaceStandardType(ECalSpaceType calSpaceType) { SetInt(SECTION_INSTRUMENT, "CalSpaceStandardType", (int)calSpaceType); }
        public virtual string GetForceAlignment() { return GetString(SECTION_INSTRUMENT, "ForceAlignment", "0"); }
        public virtual void SetForceAlignment(string value) { SetValue(SECTION_INSTRUMENT, "ForceAlignment", value); }
    }

    /// <summary>
    /// The press tool's options in the local machine configuration ini file.
    /// </summary>
    public class PressToolOptionsFromIniFile : INIFile
    {
        private const string SECTION_CALC = "calculations";
        private const string SECTION_UI = "ui";
        private const string SECTION_CALIBRATION = "calibration";
        private const string SECTION_VACUUM = "vacuum";
        private const string SECTION_COLORBAR = "colorbar";

        protected PressToolOptionsFromIniFile()
        {
        }

        public PressToolOptionsFromIniFile(INIFileFactory iniFileFactory) : base(iniFileFactory, "LocalMachineConfiguration.ini")
        {
        }

        public int GetNumberOfVisibleGraphs() { return GetInt(SECTION_UI, "numberofvisiblegraphs", 4); }
        public void SetNumberOfVisibleGraphs(int value) { SetInt(SECTION_UI, "numberofvisiblegraphs", value); }

        public virtual EDeltaECalculation GetDeltaECalculation()
        {
            return (EDeltaECalculation)GetInt(SECTION_CALC, "deltaecalculation", (int)EDeltaECalculation.CIE_1976);
        }

        public virtual void SetDeltaECalculation(EDeltaECalculation calculation) { SetInt(SECTION_CALC, "deltaecalculation", (int)calculation); }
        public virtual bool GetCalibrationOnNewJob() { return GetBool(SECTION_CALC, "calibrationOnNewJob"); }
        public virtual void SetCalibrationOnNewJob(bool value) { SetBool(SECTION_CALC, "calibrationOnNewJob", value); }
        public virtual int GetCalIntervalHours() { return GetInt(SECTION_CALIBRATION, "intervalhours", 8); }
        public virtual void SetCalIntervalHours(int value) { SetInt(SECTION_CALIBRATION, "intervalhours", value); }
        public virtual int GetCalSnooze() { return GetInt(SECTION_CALIBRATION, "snooze", 0); }
        public virtual void SetCalSnooze(int value) { SetInt(SECTION_CALIBRATION, "snooze", value); }
        public virtual bool IsAutoVacuumShutdownModeEnabled() { return GetBool(SECTION_VACUUM, "autoshutdown"); }
        public virtual void SetAutoVacuumShutdownModeEnabled(bool value) { SetBool(SECTION_VACUUM, "autoshutdown", value); }
        public virtual int GetAutoVacuumShutdownMinutes() { return GetInt(SECTION_VACUUM, "autoshutdownminutes", 0); }
        public virtual void SetAutoVacuumShutdownMinutes(int value) { SetInt(SECTION_VACUUM, "autoshutdownminutes", value); }
        public virtual bool GetVerifyColorbarAlignmetInMakeReadyMode() { return GetBool(SECTION_COLORBAR, "verifyalignmentmakeready"); }
        public virtual void SetVerifyColorbarAlignmentInMakeReadyMode(bool value) { SetBool(SECTION_COLORBAR, "verifyalignmentmakeready", value); }
        public virtual bool GetVerifyColorbarAlignmetInProductionMode() { return GetBool(SECTION_COLORBAR, "verifyalignmentproduction"); }
        public virtual void SetVerifyColorbarAlignmentInProductionMode(bool value) { SetBool(SECTION_COLORBAR, "verifyalignmentproduction", value); }
    }
}
