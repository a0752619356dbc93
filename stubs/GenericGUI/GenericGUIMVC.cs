// Stand-in for the maker's GenericGUIMVC: the clock, path and folder wrappers that the controllers hand to their models.
using System;
using System.IO;
using AlraLio.Utility;

namespace GenericGUIMVC
{
    /// <summary>
    /// A DateTime behind IDateTime, so the clock can be replaced in tests.
    /// </summary>
    public class TestableDateTime : IDateTime
    {
        private readonly DateTime m_value;

        public TestableDateTime() : this(DateTime.Now)
        {
        }

        public TestableDateTime(DateTime value)
        {
            m_value = value;
        }

        public IDateTime Now
        {
            get { return new TestableDateTime(DateTime.Now); }
        }

        public IDateTime Subtract(TimeSpan span)
        {
            return new TestableDateTime(m_value.Subtract(span));
        }

        public int CompareTo(IDateTime other)
        {
            return m_value.CompareTo(((TestableDateTime)other).m_value);
        }
    }

    public class PathInstance : IPath
    {
        public string GetFileNameWithoutExtension(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }
    }

    public class DirectoryInstance : IDirectory
    {
        public string[] GetDirectories(string path)
        {
            return Directory.Exists(path) ? Directory.GetDirectories(path) : new string[0];
        }

        public IDateTime GetLastWriteTime(string path)
        {
            return new TestableDateTime(Directory.GetLastWriteTime(path));
        }

        public void Delete(string path, bool recursive)
        {
            Directory.Delete(path, recursive);
        }
    }
}
