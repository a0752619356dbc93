// Stand-in for the maker's AlraLio.Utility test helpers (TestHelper, EventCatcher), members the tests call only.
using NUnit.Framework;

namespace AlraLio.Utility
{
    /// <summary>
    /// Counts how often an event fired. Attach Catch as the handler of any event whose delegate
    /// takes no arguments, e.g. target.UpdateEvent += catcher.Catch.
    /// </summary>
    public class EventCatcher
    {
        private int m_count;

        public void Catch()
        {
            m_count++;
        }

        /// <summary>
        /// Returns the count so far and starts counting again from zero.
        /// </summary>
        internal int TakeCount()
        {
            int count = m_count;
            m_count = 0;
            return count;
        }
    }

    /// <summary>
    /// Base class for fixtures, with small assertion and construction helpers.
    /// </summary>
    public class TestHelper
    {
        /// <summary>
        /// Checks how often the catcher's event fired since the last check, then resets the
        /// catcher, so the next check counts only later events.
        /// </summary>
        public static void AssertEventCount(EventCatcher catcher, int expected)
        {
            Assert.IsNotNull(catcher, "The event catcher was never created.");
            Assert.AreEqual(expected, catcher.TakeCount(), "Number of events raised");
        }

        public static string[] SArray(params string[] items)
        {
            return items;
        }
    }
}
