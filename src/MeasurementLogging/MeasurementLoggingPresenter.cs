/*
 * Connects the measurement-logging view to its model through events subscribed in the constructor.
 * The model's Initialize event fills the view's three settings. The view's events push the logging
 * flag into the model, toggle the launch-wizard-on-startup flag, or ask the model to remove old
 * log folders.
 */
using System;
using AlraLio.Utility;
using GenericGUI;

namespace PressToolOptionsEditor.MeasurementLogging
{
    public class MeasurementLoggingPresenter
    {
        private readonly IMeasurementLoggingModel m_model;
        private readonly IMeasurementLoggingView m_view;
        private readonly IErrorShower _shower;
        public MeasurementLoggingPresenter(IMeasurementLoggingModel model, IMeasurementLoggingView view, IErrorShower shower)
        {
            m_model = model;
            m_view = view;
            _shower = shower;
            m_view.EnabledStateChanged += new GenericEventHandler(UpdateEnabledStateInModel);
            m_view.RemoveOldLogFilesRequested += new GenericEventHandler(RemoveOldLogFiles);
            m_view.LaunchWizardOnStartupEvent += new GenericEventHandler(OnLaunchWizardOnStartup);
            m_model.Initialize += new GenericEventHandler(UpdateView);
        }

        private void OnLaunchWizardOnStartup()
        {
            // Negates the model's flag and then reads it back, so the view shows what the model
            // holds after the set.
            m_model.LaunchWizardOnStartupEnabled = !m_model.LaunchWizardOnStartupEnabled;

            m_view.LaunchWizardOnStartupEnabled = m_model.LaunchWizardOnStartupEnabled;
        }

        private void UpdateView()
        {
            m_view.LaunchWizardOnStartupOptionVisible = m_model.IsProjectTemplateWizardEnabled();
            m_view.MeasurementLoggingEnabled = m_model.Enabled;
            m_view.LaunchWizardOnStartupEnabled = m_model.LaunchWizardOnStartupEnabled;
        }

        private void RemoveOldLogFiles()
        {
            // Any exception from the removal goes to the error box, and the view gets no count.
            try
            {
                int removedDirCount = m_model.RemoveOldLogFiles();
                m_view.NotifyNumberOfFoldersRemoved(removedDirCount);
            }
            catch (Exception e)
            {
                _shower.PopupErrorMessageBox(e);
            }
        }

        private void UpdateEnabledStateInModel()
        {
            m_model.Enabled = m_view.MeasurementLoggingEnabled;
        }
    }
}
