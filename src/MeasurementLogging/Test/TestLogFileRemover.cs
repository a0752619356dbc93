/*
 * NUnit tests for LogFileRemover built on Rhino Mocks strict mocks. Each test records the exact
 * calls the remover must make on the directory, path and date-time mocks. PrepareToPlay then
 * switches to replay and builds the remover, and TearDown's VerifyAll fails the test if a recorded
 * call was not made. Any unrecorded call also fails, so the tests fix which calls happen for each
 * folder, though not their order.
 */
using System;
using NUnit.Framework;
using AlraLio.Utility;
using Rhino.Mocks;
using System.IO;

namespace PressToolOptionsEditor.MeasurementLogging.Test
{
    [TestFixture]
    public class TestLogFileRemover:TestHelper
    {
        private MockRepository mocks;
        private LogFileRemover target;
        private IDateTime dateTime;
        private IPath path;
        private IDirectory directory;

        private string targetFolder;


        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();

            directory = mocks.CreateMock<IDirectory>();
            path = mocks.CreateMock<IPath>();
            dateTime = mocks.CreateMock<IDateTime>();
            targetFolder = "targetFolder";
        }

        [TearDown]
        public void Teardown()
        {
            // Fails the test when a recorded expectation, such as a Delete, was never called.
            mocks.VerifyAll();
        }

        /// <summary>
        /// Must run after all expectations are recorded, because calls on the mocks made afterwards
        /// are checked, not recorded.
        /// </summary>
        private void PrepareToPlay()
        {
            mocks.ReplayAll();

            target = new LogFileRemover(targetFolder, directory, path, dateTime);
        }


        [Test]
        public void test_RemoveLogFiles()
        {
            string[] directories = SArray("A", "B");

            IDateTime now = mocks.CreateMock<IDateTime>();
            IDateTime nowMinusOneMonthB = mocks.CreateMock<IDateTime>();
            IDateTime nowMinusOneMonth = mocks.CreateMock<IDateTime>();
            IDateTime lastWriteTimeA = mocks.CreateMock<IDateTime>();
            IDateTime lastWriteTimeB = mocks.CreateMock<IDateTime>();


            Expect.Call(directory.GetDirectories(targetFolder)).Return(directories);



            Expect.Call(path.GetFileNameWithoutExtension("A")).Return("fileA");
            Expect.Call(directory.GetLastWriteTime("A")).Return(lastWriteTimeA);

            // Recorded after GetLastWriteTime although the remover reads Now first; this passes
            // because the expectations are unordered.
            Expect.Call(dateTime.Now).Return(now);
            Expect.Call(now.Subtract(new TimeSpan(730, 30, 0))).Return(nowMinusOneMonth);
            // -1 marks A as older than the cutoff, so Delete("A", true) must follow.
            Expect.Call(lastWriteTimeA.CompareTo(nowMinusOneMonth)).Return(-1);
            directory.Delete("A", true);




            Expect.Call(path.GetFileNameWithoutExtension("B")).Return("fileB");
            Expect.Call(directory.GetLastWriteTime("B")).Return(lastWriteTimeB);
            Expect.Call(dateTime.Now).Return(now);
            // The same Subtract call is recorded a second time; repeated expectations are consumed
            // in recording order, so A gets nowMinusOneMonth and B gets nowMinusOneMonthB.
            Expect.Call(now.Subtract(new TimeSpan(730, 30, 0))).Return(nowMinusOneMonthB);
            // 1 marks B as newer, and since no Delete is recorded for B, deleting it would fail
            // the strict mock; the count stays 1.
            Expect.Call(lastWriteTimeB.CompareTo(nowMinusOneMonthB)).Return(1);


            PrepareToPlay();
            int numberRemoved = target.RemoveLogFiles();
            Assert.AreEqual(1, numberRemoved);
        }

        [Test]
        public void test_RemoveLogFiles_dontDeleteTheSafeFolder()
        {
            string[] directories = SArray("A");

            Expect.Call(directory.GetDirectories(targetFolder)).Return(directories);
            // Only the listing and the name lookup are recorded, so any date or delete call for
            // the protected folder would fail the test.
            Expect.Call(path.GetFileNameWithoutExtension("A")).Return("LOGGING_OFF-CURRENT_JOB");
            PrepareToPlay();
            int numberRemoved = target.RemoveLogFiles();
            Assert.AreEqual(0, numberRemoved);
        }

        [Test]
        public void Test_RemoveLogFiles_ThrowsException()
        {
            string[] directories = SArray("A", "B");

            IDateTime now = mocks.CreateMock<IDateTime>();
            IDateTime nowMinusOneMonthB = mocks.CreateMock<IDateTime>();
            IDateTime nowMinusOneMonth = mocks.CreateMock<IDateTime>();
            IDateTime lastWriteTimeA = mocks.CreateMock<IDateTime>();
            IDateTime lastWriteTimeB = mocks.CreateMock<IDateTime>();


            Expect.Call(directory.GetDirectories(targetFolder)).Return(directories);

            Expect.Call(path.GetFileNameWithoutExtension("A")).Return("fileA");
            Expect.Call(directory.GetLastWriteTime("A")).Return(lastWriteTimeA);

            Expect.Call(dateTime.Now).Return(now);
            Expect.Call(now.Subtract(new TimeSpan(730, 30, 0))).Return(nowMinusOneMonth);
            Expect.Call(lastWriteTimeA.CompareTo(nowMinusOneMonth)).Return(-1);
            directory.Delete("A", true);
            // The IOException from deleting A must be swallowed and the loop must still reach B;
            // only B's delete counts, which gives 1.
            LastCall.Throw(new IOException("E.g. file is in use."));


            Expect.Call(path.GetFileNameWithoutExtension("B")).Return("fileB");
            Expect.Call(directory.GetLastWriteTime("B")).Return(lastWriteTimeB);
            Expect.Call(dateTime.Now).Return(now);
            Expect.Call(now.Subtract(new TimeSpan(730, 30, 0))).Return(nowMinusOneMonthB);
            Expect.Call(lastWriteTimeB.CompareTo(nowMinusOneMonthB)).Return(-1);
            directory.Delete("B", true);


            PrepareToPlay();
            int numberRemoved = target.RemoveLogFiles();
            Assert.AreEqual(1, numberRemoved);
        }
    }
}
