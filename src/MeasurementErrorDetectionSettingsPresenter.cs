/*
 * Binds the two detection checkboxes to the model in both directions. At construction and on each
 * model Initialize event, both flags are copied into the view. Each view change event writes only
 * its own flag back to the model.
 */
namespace PressToolOptionsEditor
{
    public class MeasurementErrorDetectionSettingsPresenter
    {
        private readonly IMeasurementErrorDetectionSettingsModel m_model;
        private readonly IMeasurementErrorDetectionSettingsView m_view;

        public MeasurementErrorDetectionSettingsPresenter(IMeasurementErrorDetectionSettingsModel model, IMeasurementErrorDetectionSettingsView view)
        {
            m_model = model;
            m_view = view;

            // Each checkbox change is written at once.
            AttachListeners();
            // Listeners are attached before this first fill; if setting a view flag raises its
            // change event, the model gets back the value it just supplied.
            UpdateView();
        }

        private void UpdateView()
        {
            m_view.MakeReadyEnabled = m_model.GetMakeReadyDetectionEnabled();
            m_view.ProductionEnabled = m_model.GetProductionDetectionEnabled();
        }

        private void AttachListeners()
        {
            // A later OnInitialize on the model refreshes both checkboxes, for example after the
            // options have been reloaded.
            m_model.Initialize += OnInitialize;
            m_view.MakeReadyEnableStateChanged += OnMakeReadyStateChanged;
            m_view.ProductionEnableStateChanged += OnProductionStateChanged;
        }

        private void OnProductionStateChanged()
        {
            m_model.SetProductionDetectionEnabled(m_view.ProductionEnabled);
        }

        private void OnMakeReadyStateChanged()
        {
            m_model.SetMakeReadyDetectionEnabled(m_view.MakeReadyEnabled);
        }

        private void OnInitialize()
        {
            UpdateView();
        }
    }
}
