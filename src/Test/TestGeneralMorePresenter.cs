/*
 * Tests that GeneralMorePresenter answers the model's StartRequest event by showing its view as a
 * dialog over the model's owner window. Setup records the presenter's subscription so the event
 * can be raised by hand. Constructing the presenter in PrepareToPlay, after ReplayAll, is what
 * makes that subscription.
 */
using NUnit.Framework;
using AlraLio.Utility;
using PressToolOptionsEditor.MeasurementLogging;
using System.Windows.Forms;
using ATSIICore;

using Rhino.Mocks;
using Rhino.Mocks.Interfaces;

namespace PressToolOptionsEditor.Test
{
    [TestFixture]
    public class TestGeneralMorePresenter
    {

        private MockRepository mocks;
        private IGeneralMoreView view;
        private GeneralMoreModel model;
        private IEventRaiser startRequestRaiser;


        [SetUp]
        public void Setup()
        {
            mocks = new MockRepository();
            model = mocks.CreateMock<GeneralMoreModel>();
            view = mocks.CreateMock<IGeneralMoreView>();
                         
            //for now, Presenter does not really do anything interesting
            model.StartRequest += null; //will ignore argument...LastCall syntax
            // IgnoreArguments lets any handler the presenter adds match, and GetEventRaiser yields
            // the handle used to fire StartRequest later.
            startRequestRaiser = LastCall.IgnoreArguments().GetEventRaiser();
        }

        [TearDown]
        public void Teardown()
        {
            mocks.VerifyAll();
        }

        private void PrepareToPlay()
        {
            // ReplayAll must come before the presenter is built, or its subscription would be
            // recorded instead of checked.
            mocks.ReplayAll();
            new GeneralMorePresenter(this.model, this.view);
        }

        [Test]
        public void test_StartRequest_EventFromModel()
        {
            System.Windows.Forms.IWin32Window owner = mocks.CreateMock<System.Windows.Forms.IWin32Window>();

            Expect.Call(model.Owner).Return(owner);
            // The view must be shown with exactly the owner the model returns; Teardown's
            // VerifyAll fails if either call is missing.
            Expect.Call(view.ShowDialog(owner)).Return(System.Windows.Forms.DialogResult.OK);
                
            PrepareToPlay();

            //but for now just check that result does not blow up
            startRequestRaiser.Raise();
        }
        

    }
    
    
}
