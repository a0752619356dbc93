/*
 * Rhino Mocks tests for ColorBarAlignmentPresenter built over a mocked model and view. Each test
 * records its expectations, then PrepareToPlay replays and constructs the presenter, and then a
 * captured event is raised. The tests check that Initialize copies the code from the model to the
 * view, and that a selection change copies it from the view to the model. TearDown verifies every
 * expectation.
 */
using Rhino.Mocks;
using Rhino.Mocks.Interfaces;
using NUnit.Framework;

namespace PressToolOptionsEditor.ColorBarAlignment.Test
{
   [TestFixture]
   public class TestColorBarAlignmentPresenter
   {
      MockRepository mocks;
      IColorBarAlignmentView view;
      IColorBarAlignmentModel model;
      IEventRaiser alignmentSelectionChangedRaiser;
      IEventRaiser initializeRaiser;
      [SetUp]
      public void Setup()
      {
         mocks = new MockRepository();
         model = mocks.CreateMock<IColorBarAlignmentModel>();
         view = mocks.CreateMock<IColorBarAlignmentView>();

         // While recording, subscribing null sets an expected subscription. IgnoreArguments lets
         // the presenter's real handler match it, and GetEventRaiser keeps a handle for firing the
         // event later.
         model.Initialize += null;
         initializeRaiser = LastCall.IgnoreArguments().GetEventRaiser();

         view.AlignmentSelectionChanged += null;
         alignmentSelectionChangedRaiser = LastCall.IgnoreArguments().GetEventRaiser();
      }

      [TearDown]
      public void Teardown()
      {
         mocks.VerifyAll();
      }

      private void PrepareToPlay()
      {
         // Replay must start before construction so that the presenter's event subscriptions match
         // the recorded ones.
         mocks.ReplayAll();
         new ColorBarAlignmentPresenter(model, view);
      }

      [Test]
      public void test_constructor()
      {
         PrepareToPlay();
      }

      [Test]
      public void test_UpdateView_whenInitializeEventReceived_fromModel()
      {
         Expect.Call(model.ForceAlignmentSetting).Return(2);
         view.ForceAlignmentSetting = 2;

         PrepareToPlay();

         initializeRaiser.Raise();
      }

      [Test]
      public void test_UpdateModel_whenAlignmentChanges_inView()
      {
         Expect.Call(view.ForceAlignmentSetting).Return(3 );
         model.ForceAlignmentSetting = 3;

         PrepareToPlay();

         alignmentSelectionChangedRaiser.Raise();
      }
   }
}
