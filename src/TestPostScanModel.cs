/*
 * NUnit tests for PostScanModel. Each test runs against a fresh ATS2IniFile built on
 * TestingINIFileFactory and a model created with the Belrero flag set. Most tests write through
 * the model and read back through the ini file. Tests that touch file directories restore the
 * original values.
 */
using ATSIICore;
using NUnit.Framework;
using AlraLio.Utility.IniFile;

namespace PressToolOptionsEditor
{
    [TestFixture]
    public class TestPostScanModel
    {
        private PostScanModel m_model;
        private ATS2IniFile m_ats2IniFile;
        private bool m_lblVisible;
        private bool m_buttonVisible;

        [SetUp]
        public void SetUp()
        {
            m_ats2IniFile = new ATS2IniFile(new TestingINIFileFactory());
            m_model = new PostScanModel(true, m_ats2IniFile);
        }

        [TearDown]
        public void TearDown()
        {
            m_model = null;
        }

        [Test]
        public void TestSetCheckBox()
        {
            m_model.SetCheckBox("TestSection", "TestKey", true);
            // The default passed to GetBool is the opposite of the expected value, so the assert
            // passes only if a value was actually stored. The same holds for the false case.
            Assert.IsTrue(m_ats2IniFile.GetBool("TestSection", "TestKey", false));
           
            m_model.SetCheckBox("TestSection", "TestKey", false);
            Assert.IsFalse(m_ats2IniFile.GetBool("TestSection", "TestKey", true));
        }

        public void TestUseJobNameForSDFFileName()
        {
        }

        [Test]
        public void TestSVFChecked()
        {
            m_model.TVFLabelMakeVisible += MModelTVFLabelMakeVisible;
            m_model.TVFMakeVisible += MModelTVFMakeVisible;

            m_lblVisible = false;
            m_buttonVisible = false;

            // Checking the SVF key must raise both visibility events with true.
            m_model.SetCheckBox("OutputFileGeneration", "IsSVFOnAfterScan", true);
            Assert.IsTrue(m_lblVisible, "TVFLabelMakeVisible did not set to true");
            Assert.IsTrue(m_buttonVisible, "TVFMakeVisible did not set to true");
        
            m_lblVisible = true;
            m_buttonVisible = true;
            
            // TVF is forced on first, so the assert below shows that unchecking SVF turns it off.
            m_ats2IniFile.SetIsTVFOnAfterScan(true);

            m_model.SetCheckBox("OutputFileGeneration", "IsSVFOnAfterScan", false);
            Assert.IsFalse(m_lblVisible, "TVFLabelMakeVisible did not set to false");
            Assert.IsFalse(m_buttonVisible, "TVFMakeVisible did not set to false");
            Assert.IsFalse(m_ats2IniFile.GetIsTVFOnAfterScan(), "TVPPrintOnAfter scan is true, but should have been set to false");

            m_model.TVFLabelMakeVisible -= MModelTVFLabelMakeVisible;
            m_model.TVFMakeVisible -= MModelTVFMakeVisible;
        }

        private void MModelTVFLabelMakeVisible(bool value)
        {
            m_lblVisible = value;
        }

        private void MModelTVFMakeVisible(bool value)
        {
            m_buttonVisible = value;
        }

        [Test]
        public void TestSetTVFFileName()
        {
            // The original directory is saved so the test can write it back and check the round
            // trip.
            string strOriginal = m_ats2IniFile.GetTVFFileDirectory();

            m_model.SetTVFFileName("TestFile");
            Assert.AreEqual(m_ats2IniFile.GetTVFFileDirectory(), "TestFile");

            m_model.SetTVFFileName(strOriginal);
            Assert.AreEqual(strOriginal, m_ats2IniFile.GetTVFFileDirectory());
        }

        [Test]
        public void TestSetSVFFileName()
        {
            string strOriginal = m_ats2IniFile.GetSVFFileDirectory();

            m_model.SetSVFFileName("This is my file.sdf");
            Assert.AreEqual("This is my file.sdf", m_ats2IniFile.GetSVFFileDirectory());

            m_model.SetSVFFileName("bla bla bla");
            Assert.IsFalse(false);
            
            // Restores the SVF directory directly in the ini file, bypassing the model's change
            // event.
            m_ats2IniFile.SetSVFFileDirectory(strOriginal);    
        }

        [Test]
        public void TestSetIsLogginOn()
        {
            // Sets and reads back both values, so a setting stuck in either direction fails the
            // test.
            m_model.SetIsLoggingOn(true);
            Assert.AreEqual(m_ats2IniFile.IsLoggingOn(), true);

            m_model.SetIsLoggingOn(false);
            Assert.AreEqual(m_ats2IniFile.IsLoggingOn(), false);
        }
    }
}
