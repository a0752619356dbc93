// Stand-in for the maker's AlraLio.Utility.Rhino.MockTestClass: a record/replay fixture base on the Rhino.Mocks stand-in, members the tests call only.
using System;
using NUnit.Framework;
using Rhino.Mocks;

namespace AlraLio.Utility.Rhino
{
    /// <summary>
    /// Each test gets a new repository. SetupImpl records the expectations every test shares and
    /// stores how to build the object under test; ReplayAndVerify replays, builds it, runs the
    /// test body and verifies.
    /// </summary>
    public abstract class MockTestClass
    {
        private MockRepository m_mocks;
        private Action m_constructor;

        protected MockRepository Mocks
        {
            get { return m_mocks; }
        }

        [SetUp]
        public void Setup()
        {
            m_mocks = new MockRepository();
            m_constructor = null;
            SetupImpl();
        }

        protected abstract void SetupImpl();

        /// <summary>
        /// The constructor runs only in ReplayAndVerify, after ReplayAll, so its calls on the mocks
        /// count against the recorded expectations.
        /// </summary>
        protected void StoreConstructor(Action constructor)
        {
            m_constructor = constructor;
        }

        protected void ReplayAndVerify(Action body)
        {
            m_mocks.ReplayAll();
            if (m_constructor != null)
            {
                m_constructor();
            }
            body();
            m_mocks.VerifyAll();
        }
    }
}
