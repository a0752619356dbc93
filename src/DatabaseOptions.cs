using System;
using AlraLio.Utility.IniFile;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
	public class DatabaseOptions : INIFile
	{
		#region private constants
		private const string	SECTION_ADO				= "ado";
		private const string	KEY_SERVERNAME			= "servername";
        private const string    DEF_SERVER              = "(local)\\ATSII";
		#endregion private constants

		public DatabaseOptions(FileLocationHelper iniFileLocationHelper, string fileName) 
			: base( iniFileLocationHelper, fileName ) {}

		public string ServerName
		{
			// Returns "(local)\ATSII" when the ado section has no servername key.
			get{ return GetString( SECTION_ADO,	KEY_SERVERNAME, DEF_SERVER );}
			set{ SetValue( SECTION_ADO, KEY_SERVERNAME, value ); }
		}

		/// <summary>
		/// Succeeds only for exactly one backslash: "(local)\ATSII" gives "(local)" and "ATSII".
		/// "a\b\c" gives "a\b" and "c" and returns false. "abc" gives "" and "abc", false.
		/// </summary>
		public static bool ParseServerString(  string serverString, out string locationName, out string databaseName)
		{
			locationName = string.Empty;
			databaseName = string.Empty;
			string[] parsedString = serverString.Split( new char[] { '\\' } );
			if ( parsedString.Length != 2 )
			{
				string strLocation = string.Empty;
				for( int i = 0; i <  parsedString.Length - 1; i++ )
				{
					strLocation += parsedString[i];
					strLocation += "\\";
				}
				// Drops the trailing backslash added by the loop. With no backslash in the input
				// the location stays empty.
				locationName = strLocation.Length > 0 ? strLocation.Remove( strLocation.Length - 1, 1 ) : strLocation;
				databaseName = parsedString[parsedString.Length - 1];
				return false;
			}
			locationName = parsedString[0];
			databaseName = parsedString[1];

			return true;
		}


	    /// <summary>
	    /// Parses the string in Database.ini file for Database 
	    /// [ado]
	    /// servername=(local)\ATSII
	    /// </summary>
        /// <returns>bool</returns>
        /// <param name="strConnectionString">Pass the connection string to be parsed if you don't want to get from ini file </param>
        public bool ParseServerString(out string locationName, out string databaseName, string strConnectionString)
        {
            // An empty connection string means the server name is read from the ini file.
            if (strConnectionString == string.Empty)
            {
                return ParseServerString(ServerName, out locationName, out databaseName);
            }
            return ParseServerString(strConnectionString, out locationName, out databaseName);
	    }
	}
}
