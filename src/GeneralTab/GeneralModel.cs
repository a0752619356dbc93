/*
 * Holds the rule for how many graphs are visible and writes accepted changes to the press-tool
 * options store. SetNumberOfGraphs validates against 1 to 8 before writing, and both it and
 * Populate report through three int events, which the controller forwards to the panel. Requests
 * for the "more" dialog are handed to a GeneralMoreShower. A nested NUnit fixture checks these
 * paths with Rhino Mocks in record/replay style.
 */
using System;
using ATSIICore.Util;
using AlraLio.Localization;
using System.Windows.Forms;
using NUnit.Framework;
using Rhino.Mocks;

namespace PressToolOptionsEditor.GeneralTab
{
    public class GeneralModel
    {
        /// <summary>
        /// Backing store for NumberOfVisibleGraphs; every read and write of the count goes straight
        /// through it.
        /// </summary>
        private readonly PressToolOptionsFromIniFile _pressToolOptions;
        /// <summary>
        /// Receives the owner window each time MoreRequested is called.
        /// </summary>
        private readonly GeneralMoreShower _moreShower;

        public GeneralModel(PressToolOptionsFromIniFile pressToolOptions, GeneralMoreShower moreShower)
        {
            _pressToolOptions = pressToolOptions;
            _moreShower = moreShower;
        }

        /// <summary>
        /// Parameterless constructor for subclasses and mocks. It leaves both fields null, so
        /// calling Populate, SetNumberOfGraphs or MoreRequested on such an instance fails.
        /// </summary>
        protected GeneralModel() {}

        /// <summary>
        /// Raised with the current count by Populate and with the new count by a successful
        /// SetNumberOfGraphs.
        /// </summary>
        public event IntChangeHandler UpdateNumberOfGraphs;
        public event IntChangeHandler UpdateGraphMin;
        public event IntChangeHandler UpdateGraphMax;

        private void OnUpdateNumberOfGraphs(int numberOfGraphs)
        {
            // An event with no subscribers is null, and invoking it would throw, so raising is
            // skipped in that case.
            if (UpdateNumberOfGraphs != null)
            {
                UpdateNumberOfGraphs(numberOfGraphs);
            }
        }

        private void OnSetMinGraphValue(int value)
        {
            if (UpdateGraphMin != null)
            {
                UpdateGraphMin(value);
            }
        }

        private void OnSetMaxGraphValue(int value)
        {
            if (UpdateGraphMax != null)
            {
                UpdateGraphMax(value);
            }
        }

        /// <summary>
        /// Reports the stored count, then max 8, then min 1.
        /// </summary>
        public void Populate()
        {
            OnUpdateNumberOfGraphs(NumberOfVisibleGraphs);
            // These limits match the bounds in ValidateNumberOfGraphs; keep the two in step.
            OnSetMaxGraphValue(8);
            OnSetMinGraphValue(1);
        }

        public void SetNumberOfGraphs(int numberOfGraphs)
        {
            // Runs before the store is written, so a rejected value neither changes the setting
            // nor raises UpdateNumberOfGraphs.
            ValidateNumberOfGraphs(numberOfGraphs);
            NumberOfVisibleGraphs = numberOfGraphs;
            OnUpdateNumberOfGraphs(numberOfGraphs);
        }

        private static void ValidateNumberOfGraphs(int value)
        {
            // Accepts 1 to 8 inclusive: 0 and 9 throw, 1 and 8 pass.
            if (value < 1 || value > 8)
            {
                // Message text comes from the localised resource bundle; the controller catches
                // this ArgumentException and shows it in a popup.
                throw new ArgumentException(
                    ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString(
                        "INVALID_NUMBER_OF_GRAPHS"));
            }
        }

        public void MoreRequested(IWin32Window owner)
        {
            _moreShower.Show(owner);
        }

        /// <summary>
        /// Not cached; each get calls GetNumberOfVisibleGraphs on the store.
        /// </summary>
        private int NumberOfVisibleGraphs
        {
            get { return _pressToolOptions.GetNumberOfVisibleGraphs(); }
            set { _pressToolOptions.SetNumberOfVisibleGraphs(value); }
        }

        [TestFixture]
        public class TestGeneralModel
        {
            public TestGeneralModel() {}

            private GeneralModel model;
            private PressToolOptionsFromIniFile pressToolOptionsMock;
            private MockRepository mocks;
            private GeneralMoreShower moreShower;

            [SetUp]
            public void Setup()
            {
                // A fresh repository per test; calls made on the mocks before ReplayAll are
                // recorded as expectations.
                mocks = new MockRepository();
                moreShower = mocks.CreateMock<GeneralMoreShower>();
                pressToolOptionsMock = mocks.CreateMock<PressToolOptionsFromIniFile>();
                model = new GeneralModel(pressToolOptionsMock, moreShower);
            }

            [TearDown]
            public void TearDown()
            {
                // Fails the test if any recorded expectation was not met during replay.
                mocks.VerifyAll();
            }

            private void PrepareToPlay()
            {
                // Switches the mocks from recording to replay, so later calls are checked against
                // what was recorded.
                mocks.ReplayAll();
            }

            [Test]
            public void TestMoreRequest()
            {
                IWin32Window owner = mocks.CreateMock<IWin32Window>();
                // Recorded as the expectation that MoreRequested must forward the same owner to
                // Show.
                moreShower.Show(owner);
                PrepareToPlay();
                model.MoreRequested(owner);
            }

            [Test]
            public void Populate()
            {
                PrepareToPlay();

                model.UpdateNumberOfGraphs += ModelUpdateNumberOfGraphs;
                // Sentinel value that no valid count can take, so a stale value cannot pass the
                // assert by chance.
                m_numberOfGraphs = int.MinValue;

                model.Populate();

                model.UpdateNumberOfGraphs -= ModelUpdateNumberOfGraphs;

                Assert.AreEqual(m_numberOfGraphs, model.NumberOfVisibleGraphs);
            }

            [Test]
            public void SetNumberOfGraphsValid()
            {
                PrepareToPlay();
                model.UpdateNumberOfGraphs += ModelUpdateNumberOfGraphs;

                model.SetNumberOfGraphs(1);
                Assert.AreEqual(model.NumberOfVisibleGraphs, 1);
                Assert.AreEqual(1, m_numberOfGraphs);

                model.SetNumberOfGraphs(3);
                Assert.AreEqual(model.NumberOfVisibleGraphs, 3);
                Assert.AreEqual(3, m_numberOfGraphs);

                model.UpdateNumberOfGraphs -= ModelUpdateNumberOfGraphs;
            }

            [Test]
            public void TestMinSet()
            {
                PrepareToPlay();

                model.UpdateGraphMax += ModelUpdateGraphMax;
                model.UpdateGraphMin += ModelUpdateGraphMin;

                model.Populate();

                model.UpdateGraphMax -= ModelUpdateGraphMax;
                model.UpdateGraphMin -= ModelUpdateGraphMin;

                Assert.AreEqual(8, m_iMax);
                Assert.AreEqual(1, m_iMin);
            }

            private void ModelUpdateGraphMax(int max)
            {
                m_iMax = max;
            }

            private void ModelUpdateGraphMin(int min)
            {
                m_iMin = min;
            }

            [Test]
            public void SetNumberOfGraphsInvalid()
            {
                PrepareToPlay();
                model.UpdateNumberOfGraphs += ModelUpdateNumberOfGraphs;
                
                // Sentinel that stays in place unless UpdateNumberOfGraphs fires.
                m_numberOfGraphs = int.MinValue;

                try
                {
                    model.SetNumberOfGraphs(-1);
                    Assert.Fail("Exception was not raised");
                }
                catch (ArgumentException)
                {
                }

                // After -1 is rejected the sentinel is unchanged, which shows the event is raised
                // only after validation.
                Assert.AreEqual(m_numberOfGraphs, int.MinValue, "Event should not have been raised");

                try
                {
                    model.SetNumberOfGraphs(9);
                    Assert.Fail("Exception was not raised");
                }
                catch (ArgumentException)
                {
                }

                Assert.AreEqual(m_numberOfGraphs, int.MinValue, "Event should not have been raised");

                try
                {
                    model.SetNumberOfGraphs(1);
                    Assert.AreEqual(1, m_numberOfGraphs);
                }
                catch (ArgumentException)
                {
                    Assert.Fail("Exception should not have been raised");
                }

                // Reset so that the check for 8 proves a new event was raised, not the one left
                // over from 1.
                m_numberOfGraphs = int.MinValue;
                try
                {
                    model.SetNumberOfGraphs(8);
                    Assert.AreEqual(8, m_numberOfGraphs, "Event was not raised");
                }
                catch (ArgumentException)
                {
                    Assert.Fail("Exception should not have been raised");
                }

                model.UpdateNumberOfGraphs -= ModelUpdateNumberOfGraphs;
            }

            private void ModelUpdateNumberOfGraphs(int value)
            {
                m_numberOfGraphs = value;
            }

            /// <summary>
            /// Starts at int.MinValue so an assert can tell whether the handler ever ran.
            /// </summary>
            private int m_numberOfGraphs = int.MinValue;
            /// <summary>
            /// Min and max start at the opposite extremes, so asserting 1 and 8 passes only if
            /// Populate raised both events.
            /// </summary>
            private int m_iMin = int.MaxValue;
            private int m_iMax = int.MinValue;
        }
    }
}
