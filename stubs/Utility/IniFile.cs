// Stand-in for the maker's AlraLio.Utility.IniFile: Windows-style ini files read and written on disk.
using System;
using System.Collections.Generic;
using System.IO;

namespace AlraLio.Utility.IniFile
{
    /// <summary>
    /// One ini file of [section] and key=value lines. Every read goes to the file and every write
    /// rewrites it, keeping the other lines; section and key names ignore case.
    /// </summary>
    public class INIFile
    {
        private readonly string m_path;

        /// <summary>
        /// For subclasses and class mocks: the values go to a new temporary file.
        /// </summary>
        protected INIFile() : this(Path.GetTempFileName())
        {
        }

        public INIFile(FileLocationHelper fileLocationHelper, string fileName)
            : this(Path.Combine(fileLocationHelper.GetIniFileDirectory(), fileName))
        {
        }

        public INIFile(INIFileFactory iniFileFactory, string fileName)
            : this(iniFileFactory.GetIniFilePath(fileName))
        {
        }

        public INIFile(string path)
        {
            m_path = path;
        }

        public string GetString(string section, string key, string defaultValue)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            return index < 0 ? defaultValue : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public void SetValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int index = FindKey(lines, section, key);
            string line = key + "=" + value;
            if (index >= 0)
            {
                lines[index] = line;
            }
            else
            {
                int sectionLine = FindSection(lines, section);
                if (sectionLine < 0)
                {
                    lines.Add("[" + section + "]");
                    lines.Add(line);
                }
                else
                {
                    int end = sectionLine + 1;
                    while (end < lines.Count && !IsSection(lines[end]))
                    {
                        end++;
                    }
                    while (end > sectionLine + 1 && lines[end - 1].Trim().Length == 0)
                    {
                        end--;
                    }
                    lines.Insert(end, line);
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_path)));
            File.WriteAllLines(m_path, lines.ToArray());
        }

        public bool GetBool(string section, string key)
        {
            return GetBool(section, key, false);
        }

        public bool GetBool(string section, string key, bool defaultValue)
        {
            string value = GetString(section, key, null);
            if (value == null)
            {
                return defaultValue;
            }
            int number;
            if (int.TryParse(value, out number))
            {
                return number != 0;
            }
            bool result;
            return bool.TryParse(value, out result) ? result : defaultValue;
        }

        public void SetBool(string section, string key, bool value)
        {
            SetValue(section, key, value ? "1" : "0");
        }

        public int GetInt(string section, string key, int defaultValue)
        {
            int result;
            return int.TryParse(GetString(section, key, null), out result) ? result : defaultValue;
        }

        public void SetInt(string section, string key, int value)
        {
            SetValue(section, key, value.ToString());
        }

        private List<string> ReadLines()
        {
            return File.Exists(m_path) ? new List<string>(File.ReadAllLines(m_path)) : new List<string>();
        }

        private static bool IsSection(string line)
        {
            return line.TrimStart().StartsWith("[");
        }

        private static int FindSection(List<string> lines, string section)
        {
            string header = "[" + section + "]";
            return lines.FindIndex(line => string.Equals(line.Trim(), header, StringComparison.OrdinalIgnoreCase));
        }

        private static int FindKey(List<string> lines, string section, string key)
        {
            int sectionLine = FindSection(lines, section);
            if (sectionLine < 0)
            {
                return -1;
            }
            for (int i = sectionLine + 1; i < lines.Count && !IsSection(lines[i]); i++)
            {
                int equals = lines[i].IndexOf('=');
                if (equals > 0 && !lines[i].TrimStart().StartsWith(";")
                    && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }

    /// <summary>
    /// Tells the ini objects where their files are: in the folder of the file location helper.
    /// </summary>
    public class INIFileFactory
    {
        private readonly FileLocationHelper m_fileLocationHelper;

        protected INIFileFactory()
        {
        }

        public INIFileFactory(FileLocationHelper fileLocationHelper)
        {
            m_fileLocationHelper = fileLocationHelper;
        }

        public virtual string GetIniFilePath(string fileName)
        {
            return Path.Combine(m_fileLocationHelper.GetIniFileDirectory(), fileName);
        }
    }

    /// <summary>
    /// For tests: the ini files lie in a new temporary folder of this factory's own.
    /// </summary>
    public class TestingINIFileFactory : INIFileFactory
    {
        private readonly string m_folder = Path.Combine(Path.GetTempPath(), "ini-" + Guid.NewGuid().ToString("N"));

        public override string GetIniFilePath(string fileName)
        {
            return Path.Combine(m_folder, fileName);
        }
    }
}
