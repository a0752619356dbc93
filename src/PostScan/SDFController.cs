/*
 * Keeps the SDF section of the view in step with SDFModel. The constructor wires the Create SDF
 * checkbox and draws the current state, and each toggle writes to the model and then redraws from
 * it. Dispose unwires the checkbox and drops both references.
 */
using System;
using ATSIICore;
using GenericGUI;

namespace PressToolOptionsEditor.PostScan
{
    public class SDFController : IDisposable
    {
        ISDFView m_View;
        SDFModel m_Model;

        #region Public Methods

        public SDFController(ISDFView view, SDFModel model)
        {
            m_View = view;
            m_Model = model;

            WireUpEvents();
            UpdateView();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            UnWireEvents();
            // The references are dropped only after unwiring, so no handler can run against the
            // null fields.
            m_View = null;
            m_Model = null;
        }

        #endregion

        #region Private Methods

        void WireUpEvents()
        {
            m_View.CreateSDFChecked += m_View_CreateScanDensityChecked;
        }

        void UnWireEvents()
        {
            m_View.CreateSDFChecked -= m_View_CreateScanDensityChecked;
        }

        void m_View_CreateScanDensityChecked(bool buttonChecked)
        {
            m_Model.SDFEnabled = buttonChecked;
            UpdateView();
        }

        /// <summary>
        /// The print-start and append states are copied only while SDF is enabled. While it is
        /// disabled, those two controls keep whatever they last showed.
        /// </summary>
        void UpdateView()
        {
            bool sdfEnabled = m_Model.SDFEnabled;

            m_View.CreateSDFEnabled(sdfEnabled);

            if (sdfEnabled)
            {
                m_View.PrintStartModeEnabled = m_Model.SDFPrintStartModeEnabled;
                m_View.AppendModeEnabled = m_Model.SDFAppendModeEnabled;
            }
            
        }

        #endregion

        #region Constructor Used For Testing

        /// <summary>
        /// Leaves both fields null and runs no setup, for subclasses such as mocks.
        /// </summary>
        protected SDFController()
        {            
        }

        #endregion
    }
}
