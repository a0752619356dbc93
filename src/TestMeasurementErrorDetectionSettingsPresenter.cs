/*
 * Tests MeasurementErrorDetectionSettingsPresenter with strict Rhino Mocks on top of
 * MockTestClass. SetupImpl records what every construction must do: subscribe to the model's
 * Initialize event and the view's two enable-state events, then copy the model's make-ready and
 * production detection flags into the view. Each test adds its own expectations, then fires one
 * captured event inside ReplayAndVerify; view events must flow to the model setters, and
 * Initialize must reload both flags into the view.
 */
using AlraLio.Utility;
using NUnit.Framework;
using Rhino.Mocks;
using Rhino.Mocks.Interfaces;
using AlraLio.Utility.Rhino;

namespace PressToolOptionsEditor
{
    [TestFixture]
    public class TestMeasurementErrorDetectionSettingsPresenter:MockTestClass
    {
        private IMeasurementErrorDetectionSettingsModel modelMock;
        private IMeasurementErrorDetectionSettingsView viewMock;
        private IEventRaiser productionEnableStateChangedRaiser;
        private IEventRaiser makeReadyEnableStateChangedRaiser;
        private IEventRaiser initializeRaiser;

        protected override void SetupImpl()
        {
            modelMock = Mocks.CreateMock<IMeasurementErrorDetectionSettingsModel>();
            viewMock = Mocks.CreateMock<IMeasurementErrorDetectionSettingsView>();

            // Each += null records an expected subscription; IgnoreArguments accepts any handler
            // and the raiser keeps a handle to fire it from a test.
            modelMock.Initialize += null;
            initializeRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            viewMock.MakeReadyEnableStateChanged += null;
            makeReadyEnableStateChangedRaiser = LastCall.IgnoreArguments().GetEventRaiser();
            viewMock.ProductionEnableStateChanged += null;
            productionEnableStateChangedRaiser = LastCall.IgnoreArguments().GetEventRaiser();

            // Both flags return true here, so the constructor's initial push writes true to both
            // view properties.
            Expect.Call(modelMock.GetMakeReadyDetectionEnabled()).Return(true);
            viewMock.MakeReadyEnabled = true;

            Expect.Call(modelMock.GetProductionDetectionEnabled()).Return(true);
            viewMock.ProductionEnabled = true;
            
            // The presenter is built inside a delegate instead of here, so tests can record
            // further expectations before it runs.
            StoreConstructor(delegate
            {
                new MeasurementErrorDetectionSettingsPresenter(modelMock, viewMock);
            });
        }

        [Test]
        public void test_constructor()
        {
            // No extra expectations: passes only if the constructor does exactly what SetupImpl
            // recorded.
            ReplayAndVerify(delegate
            {
            });
        }

        [Test]
        public void test_makeReadyModeEventOn()
        {
            // The handler must read the view's MakeReadyEnabled and pass the same value to the
            // model; the Off test checks that false takes the same route.
            Expect.Call(viewMock.MakeReadyEnabled).Return(true);
            modelMock.SetMakeReadyDetectionEnabled(true);
            ReplayAndVerify(delegate
            {
                makeReadyEnableStateChangedRaiser.Raise();
            });
        }

        [Test]
        public void test_makeReadyModeEventOff()
        {
            Expect.Call(viewMock.MakeReadyEnabled).Return(false);
            modelMock.SetMakeReadyDetectionEnabled(false);
            ReplayAndVerify(delegate
            {
                makeReadyEnableStateChangedRaiser.Raise();
            });
        }

        [Test]
        public void test_productionModeEventOn()
        {
            Expect.Call(viewMock.ProductionEnabled).Return(true);
            modelMock.SetProductionDetectionEnabled(true);
            ReplayAndVerify(delegate
            {
                productionEnableStateChangedRaiser.Raise();
            });
        }

        [Test]
        public void test_productionModeEventOff()
        {
            Expect.Call(viewMock.ProductionEnabled).Return(false);
            modelMock.SetProductionDetectionEnabled(false);
            ReplayAndVerify(delegate
            {
                productionEnableStateChangedRaiser.Raise();
            });
        }

        [Test]
        public void test_initializeRaiserEvent()
        {
            Expect.Call(modelMock.GetMakeReadyDetectionEnabled()).Return(true);
            viewMock.MakeReadyEnabled = true;
            // These values differ from the ones set at construction, so the test shows Initialize
            // re-reads the model instead of reusing earlier values.
            Expect.Call(modelMock.GetProductionDetectionEnabled()).Return(false);
            viewMock.ProductionEnabled = false;
            ReplayAndVerify(delegate
            {
                initializeRaiser.Raise();
            });
        }
        [Test]
        public void test_initializeRaiserEventDifferentSettings()
        {
            // Swapped values check that each flag goes to its own view property and not the other.
            Expect.Call(modelMock.GetMakeReadyDetectionEnabled()).Return(false);
            viewMock.MakeReadyEnabled = false;
            Expect.Call(modelMock.GetProductionDetectionEnabled()).Return(true);
            viewMock.ProductionEnabled = true;
            ReplayAndVerify(delegate
            {
                initializeRaiser.Raise();
            });
        }
    }
}
