// Stand-in for the maker's ATSIICore application options: the edition and mode of this machine, from settings.
using System;

namespace ATSIICore
{
    /// <summary>
    /// The machine's application type and edition, set by the environment variables
    /// ATSII_APPLICATION_TYPE (IntelliTrax, Scanning or EasyTrax), ATSII_BELRERO and
    /// ATSII_DENSITY_ONLY (true or false).
    /// </summary>
    public static class ApplicationOptions
    {
        public static EApplicationType ApplicationType
        {
            get
            {
                string value = Environment.GetEnvironmentVariable("ATSII_APPLICATION_TYPE");
                return string.IsNullOrEmpty(value)
                    ? EApplicationType.IntelliTrax
                    : (EApplicationType)Enum.Parse(typeof(EApplicationType), value, true);
            }
        }

        public static bool IsBelrero()
        {
            return GetFlag("ATSII_BELRERO");
        }

        public static bool IsDensityOnly()
        {
            return GetFlag("ATSII_DENSITY_ONLY");
        }

        private static bool GetFlag(string name)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }
    }
}

namespace ATSIICore.Util
{
    public interface IApplicationTypeSettings
    {
        bool IsBelrero { get; }
        bool IsCapricorn { get; }
        EApplicationType ApplicationType { get; }
    }
}
