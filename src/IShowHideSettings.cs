using System;
using ATSIICore;

namespace PressToolOptionsEditor
{
    /// <summary>
    /// GetDefaultSetting reads the registry for the operator console and the machine configuration
    /// file for the administrator console.
    /// </summary>
    public interface IShowHideSettings
    {
        /// <summary>
        /// This function is used to get the default settings of the show/hide settings from the proper files that the settings can
        /// be found in based on the type of application console
        /// </summary>
        /// <param name="key">String representing the name of the show/hide settings that needs to be found the default</param>
        /// <param name="applicationType">Is the operator or administator console. This enum value is used in a switch statement in the implementation
        /// to tell the function where it should delegate the retrieving of the default setting</param>
        /// <returns>if the applicationType operatorconsole then the value is stored in the registry. 
        /// If the applicationType is administatorconsole then the value defaults to the show/hide default setting stored in the machine configuration file
        /// </returns>
        bool GetDefaultSetting(string key, EApplicationType applicationType);
    }
}
