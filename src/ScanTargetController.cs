using System;
using ATSIICore;
using GenericGUI;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    /// <summary>
    /// Presents the post-scan target file options: a view shows the model's two create flags and
    /// folders, and each view event writes to the model and then redraws the view from it.
    /// </summary>
    public class ScanTargetController: IDisposable
    {
        #region IDisposable

        /// <summary>
        /// Unhooks the four handlers added by WireUpEvents so the view no longer calls into this
        /// controller. Must not be called on an instance built with the protected constructor,
        /// where m_view is null.
        /// </summary>
        public void Dispose()
        {
			//----------------------------
			// remove event handlers
			//----------------------------
			m_view.SVFButtonClicked -= new BoolChanged(m_view_SVFButtonClicked);
			m_view.TVFButtonClicked -= new BoolChanged(m_view_TVFButtonClicked);
			m_view.SVFBrowse -= new NotifyHandler(m_view_SVFBrowse);
			m_view.TVFBrowse -= new NotifyHandler(m_view_TVFBrowse);
        }


		#endregion

        #region Private fields

        private IScanTargetView m_view;
        private ScanTargetModel m_model;
        private Shower m_Shower;
        
		#endregion

		#region Constructors

        public ScanTargetController(IScanTargetView view,
            ScanTargetModel model,
            Shower shower)
		{
			//----------------------------
			// save the parameters
			//----------------------------
            m_model = model;
			m_view = view;
			m_Shower = shower;

			//----------------------------
			// wire up events
			//----------------------------
			WireUpEvents();

			//----------------------------
			// init the view
			//----------------------------
			UpdateView();
        }

        /// <summary>
        /// Leaves every field null and hooks no events, so UpdateView, Dispose and the handlers
        /// cannot run on such an instance.
        /// </summary>
        protected ScanTargetController()
        {
        }
        
		#endregion

        #region framework methods

		/// <summary>
		/// The browse button and folder box follow each create flag, so a folder can only be edited
		/// while its file type is switched on.
		/// </summary>
		private void UpdateView()
		{
            //--------------------------------------
			// draw the filename and directory 
            //--------------------------------------
            m_view.SetSVFFileName(m_model.GetSVFFileDirectory());
            m_view.SetTVFFileName(m_model.GetTVFFileDirectory());

            //--------------------------------------
            // draw the button state
            //		on when corresponding my model value
            //      is true
            //--------------------------------------
            m_view.CreateSVF = m_model.CreateSVF;
            m_view.CreateTVF = m_model.CreateTVF;
			m_view.SVFBrowseEnabled = m_model.CreateSVF;
			m_view.SVFFileNameEnabled = m_model.CreateSVF;
			m_view.TVFBrowseEnabled = m_model.CreateTVF;
			m_view.TVFFileNameEnabled = m_model.CreateTVF;
		}

        /// <summary>
        /// wire up any events for this class
        /// </summary>
        private void WireUpEvents()
        {
            m_view.SVFButtonClicked += new BoolChanged(m_view_SVFButtonClicked);
			m_view.TVFButtonClicked += new BoolChanged(m_view_TVFButtonClicked);
			m_view.SVFBrowse += new NotifyHandler(m_view_SVFBrowse);
			m_view.TVFBrowse += new NotifyHandler(m_view_TVFBrowse);
        }
        



		#endregion

		#region event handlers


		/// <summary>
		/// The redraw sits in finally so that the view returns to the model's state even when the
		/// update throws; the exception still reaches the caller.
		/// </summary>
		private void m_view_SVFButtonClicked(bool buttonChecked)
		{
			try
			{
				// notify my model of the selection
				m_model.UpdateSVFValue(buttonChecked);
			}
			finally
			{
				// refresh my view
				UpdateView();
			}
        }


		private void m_view_TVFButtonClicked(bool buttonChecked)
		{
			try
			{
				// notify my model of the selection
				m_model.UpdateTVFValue(buttonChecked);
			}
			finally
			{
				// refresh my view
				UpdateView();
			}
        }


		/// <summary>
		/// Unlike the toggle handlers, errors here are shown in a message box and not rethrown, and
		/// the view is redrawn either way.
		/// </summary>
		private void m_view_SVFBrowse()
		{
			try
			{
				// popup the folder dialog
				string dir = m_Shower.PopupFolderDialog(m_model.GetSVFFileDirectory());

				// --------------------------
				// if the user cancelled the
				// dialog, don't update my models
				// --------------------------
				if(dir != null && dir != string.Empty)
				{
					// notify the model
					m_model.UpdateSVFFileDirectory(dir);
				}
			}
			catch(Exception ex)
			{
				m_Shower.PopupErrorMessageBox(ex);
			}
			finally
			{
				UpdateView();
			}
		}


		private void m_view_TVFBrowse()
		{
			try
			{
				//---------------
				// popup the folder dialog
				//---------------
				string dir = m_Shower.PopupFolderDialog(m_model.GetTVFFileDirectory());

				// --------------------------
				// if the user cancelled the
				// dialog, don't update my models
				// --------------------------
				if(dir != null && dir.Length > 0)
				{
					//---------------
					// notify the model
					//---------------
					m_model.UpdateTVFFileDirectory(dir);
				}
			}
			catch(Exception ex)
			{
				m_Shower.PopupErrorMessageBox(ex);
			}
			finally
			{
				UpdateView();
			}
		}


		#endregion



    }
}
