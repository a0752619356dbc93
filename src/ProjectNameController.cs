/*
 * Keeps the SDF naming controls of a view in step with a ProjectNameModel. Every view event runs
 * one model operation and then UpdateView. UpdateView reloads the job path and the displayed file
 * name. It then enables either the fixed-file-name controls or the project-path controls, never
 * both. RefreshSDFComponents can disable all four controls regardless of the model.
 */
using System;
using GenericGUI;
using ATSIICore;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class ProjectNameController : IDisposable
    {
        private IProjectNameView m_view;
        private Shower m_shower;
        private ProjectNameModel m_model;
        private bool m_bSDFEnabled;

        public ProjectNameController(IProjectNameView view, ProjectNameModel model, Shower shower)
        {
            m_model = model;
            m_view = view;
            m_shower = shower;
            // SDF starts enabled, and only RefreshSDFComponents changes it.
            m_bSDFEnabled = true;

            WireUpEvents();
            UpdateView();    
        }

        /// <summary>
        /// Sets no fields and wires no events.
        /// </summary>
        protected ProjectNameController()
        {
        }

        private void UpdateView()
        {
            m_view.SetSDFJobPath(m_model.SDFJobPath);
            m_view.PopulateFixByFileName(m_model.GetSDFFileNameForDisplay());

            // A stored fixed file name selects the file controls, and an empty one selects the
            // project path. For example, a model name of "C:\out\a.sdf" enables the file box and
            // its browser and disables both path controls.
            if (m_bSDFEnabled)
            {
                if (m_model.UseSDFFixedByFileName)
                {
                    m_view.SDFFileEnabled = true;
                    m_view.SDFFileBrowserEnabled = true;
                    m_view.SDFProjectPathEnabled = false;
                    m_view.SDFProjectPathBrowserEnabled = false;
                }
                else
                {
                    m_view.SDFFileEnabled = false;
                    m_view.SDFFileBrowserEnabled = false;
                    m_view.SDFProjectPathEnabled = true;
                    m_view.SDFProjectPathBrowserEnabled = true;
                }
            }
            else
            {
                m_view.SDFFileEnabled = false;
                m_view.SDFFileBrowserEnabled = false;
                m_view.SDFProjectPathEnabled = false;
                m_view.SDFProjectPathBrowserEnabled = false;
            }
        }

        private void WireUpEvents()
        {
            m_view.FixByFileNameChanged += m_view_FixByFileNameChanged;
            m_view.UseProjectJobNameClick += m_view_UseProjectJobNameClick;
            m_view.FixFileBrowse += m_view_FixFileBrowse;
            m_view.ProjectPathBrowse += m_view_ProjectPathBrowse;
            m_view.RefreshSDFComponents += m_view_RefreshSDFComponents;
        }

        public void Dispose()
        {
            m_view.FixByFileNameChanged -= m_view_FixByFileNameChanged;
            m_view.UseProjectJobNameClick -= m_view_UseProjectJobNameClick;
            m_view.FixFileBrowse -= m_view_FixFileBrowse;
            m_view.ProjectPathBrowse -= m_view_ProjectPathBrowse;
            m_view.RefreshSDFComponents -= m_view_RefreshSDFComponents;
        }

        /// <summary>
        /// The dialog opens in the folder, and with the file name, of the currently displayed SDF
        /// name. When no name is active, that falls back to the remembered last name.
        /// </summary>
        private void m_view_FixFileBrowse()
        {     
            string strTitle = ResourceBundlePressToolOptionsEditor.GetResourceBundlePressToolOptionsEditor().GetString("TITLE_FIX_FILE_NAME");
            string strFileName = m_shower.PopupSaveFileDialog(strTitle, ProjectNameModel.SDF_FILTER,
                                                     m_model.GetSDFFileDirectory(), m_model.GetSDFFileName());
            // A cancelled dialog returns empty, which UpdateSDFFileName ignores.
            m_model.UpdateSDFFileName(strFileName);

            UpdateView();
        }

        private void m_view_ProjectPathBrowse()
        {
            string strProjectPath = m_shower.PopupFolderDialog(m_model.SDFJobPath);
            
            // A cancelled folder dialog returns null or empty, which leaves the job path
            // unchanged. The view is refreshed either way.
            if (strProjectPath != null && strProjectPath != string.Empty)
            {
                m_model.SDFJobPath = strProjectPath;
            }

            UpdateView();
        }

        /// <summary>
        /// Restores the remembered last name as the active fixed name.
        /// </summary>
        private void m_view_FixByFileNameChanged()
        {
            m_model.UseSDFFileName();
            UpdateView();
        }

        /// <summary>
        /// Clears the fixed name so that the job name is used. The old name is kept as the last
        /// name for a later switch back.
        /// </summary>
        private void m_view_UseProjectJobNameClick()
        {
            m_model.UseJobNameForSDFFileName();
            UpdateView();
        }

        private void m_view_RefreshSDFComponents(bool bSDFEnabled)
        {
            m_bSDFEnabled = bSDFEnabled;
            UpdateView();
        }
    }
}
