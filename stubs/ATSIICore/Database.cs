// Stand-in for the maker's ATSIICore.Database: the start-up database check, on PostgreSQL through Npgsql in place of SQL Server.
using System;
using System.Windows.Forms;
using AlraLio.Utility.IniFile;
using Npgsql;

namespace ATSIICore.Database
{
    public enum EDatabaseState
    {
        Accessible,
        ConnectionError,
        DbConnectionStringEmptyOrCanceled
    }

    /// <summary>
    /// Opens the database that Database.ini names in [ado] servername as LOCATION\NAME, where
    /// "(local)" is this machine. The user and password come from ATSII_DB_USER and
    /// ATSII_DB_PASSWORD unless a password is given.
    /// </summary>
    public class DatabaseValidator
    {
        private readonly INIFile m_databaseIni;

        public DatabaseValidator(Form form, INIFileFactory iniFileFactory, bool isCapricorn)
        {
            m_databaseIni = new INIFile(iniFileFactory, "Database.ini");
        }

        public EDatabaseState Validate(string password)
        {
            return Validate(password, m_databaseIni.GetString("ado", "servername", "(local)\\ATSII"));
        }

        public EDatabaseState Validate(string password, string connectionString)
        {
            if (string.IsNullOrEmpty(connectionString))
            {
                return EDatabaseState.DbConnectionStringEmptyOrCanceled;
            }
            int separator = connectionString.LastIndexOf('\\');
            string location = separator < 0 ? string.Empty : connectionString.Substring(0, separator);
            var builder = new NpgsqlConnectionStringBuilder();
            builder.Host = location.Length == 0 || location.Equals("(local)", StringComparison.OrdinalIgnoreCase) ? "localhost" : location;
            builder.Database = connectionString.Substring(separator + 1);
            builder.Username = Environment.GetEnvironmentVariable("ATSII_DB_USER") ?? "atsii";
            builder.Password = password ?? Environment.GetEnvironmentVariable("ATSII_DB_PASSWORD") ?? "atsii";
            builder.Timeout = 5;
            try
            {
                using (var connection = new NpgsqlConnection(builder.ConnectionString))
                {
                    connection.Open();
                }
                return EDatabaseState.Accessible;
            }
            catch (Exception)
            {
                return EDatabaseState.ConnectionError;
            }
        }
    }
}
