// Stand-in for the maker's AlraLio.Utility: events, handler wiring, file system and clock wrappers, file locations.
using System;
using System.IO;
using System.Reflection;

namespace AlraLio.Utility
{
    public delegate void GenericEventHandler();

    public static class GenericEventHandlerHelper
    {
        public static void FireEvent(GenericEventHandler handler)
        {
            if (handler != null)
            {
                handler();
            }
        }
    }

    public interface IEventHandlerHelper
    {
        object View { get; set; }
        void AddHandler(string eventName, Delegate handler);
        void RemoveHandler(string eventName, Delegate handler);
    }

    /// <summary>
    /// Adds and removes handlers on the named event of the object in View.
    /// </summary>
    public class EventHandlerHelper : IEventHandlerHelper
    {
        private object m_view;

        public EventHandlerHelper(object view)
        {
            m_view = view;
        }

        public object View
        {
            get { return m_view; }
            set { m_view = value; }
        }

        public void AddHandler(string eventName, Delegate handler)
        {
            GetEvent(eventName).AddEventHandler(m_view, handler);
        }

        public void RemoveHandler(string eventName, Delegate handler)
        {
            GetEvent(eventName).RemoveEventHandler(m_view, handler);
        }

        private EventInfo GetEvent(string eventName)
        {
            EventInfo eventInfo = m_view.GetType().GetEvent(eventName);
            if (eventInfo == null)
            {
                throw new ArgumentException(m_view.GetType().Name + " has no event " + eventName, "eventName");
            }
            return eventInfo;
        }
    }

    public interface IDateTime
    {
        IDateTime Now { get; }
        IDateTime Subtract(TimeSpan span);
        int CompareTo(IDateTime other);
    }

    public interface IPath
    {
        string GetFileNameWithoutExtension(string path);
    }

    public interface IDirectory
    {
        string[] GetDirectories(string path);
        IDateTime GetLastWriteTime(string path);
        void Delete(string path, bool recursive);
    }

    /// <summary>
    /// Where the scanning system keeps its settings, logs and written files: under the folder
    /// that the ATSII_DATA_DIR environment variable names, by default ATSII in the user's
    /// application data folder.
    /// </summary>
    public class FileLocationHelper
    {
        private readonly string m_root;

        protected FileLocationHelper()
        {
        }

        public FileLocationHelper(bool isBelrero, bool isCapricorn, bool isDensityOnly)
        {
            m_root = Environment.GetEnvironmentVariable("ATSII_DATA_DIR");
            if (string.IsNullOrEmpty(m_root))
            {
                m_root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ATSII");
            }
        }

        public virtual string GetIniFileDirectory()
        {
            return CreateFolder(m_root);
        }

        public virtual string GetLogFileDirectory()
        {
            return CreateFolder(Path.Combine(m_root, "Logs"));
        }

        public virtual string GetFileWriterDirectory()
        {
            return CreateFolder(Path.Combine(m_root, "FileWriter"));
        }

        private static string CreateFolder(string folder)
        {
            Directory.CreateDirectory(folder);
            return folder;
        }
    }
}
