/*
 * Presents a simpler post-scan view. Each of its three checkbox delegates copies the view's
 * current value into the model, and the SDF delegate also enables or disables the four SDF-related
 * controls. An exception from any handler is shown through the error shower instead of reaching
 * the view.
 */
using System;
using GenericGUI;


namespace PressToolOptionsEditor.PostScan
{
	public class PresenterPostScan
	{
		IPostScanView m_view;
		IPresenterPostScanModel m_model;
		IErrorShower m_errorShower;
		
		/// <summary>
		/// All three arguments are checked before any field is set. Listeners are added last
		/// because the handlers read the fields.
		/// </summary>
		public PresenterPostScan(IPostScanView view,
								 IPresenterPostScanModel model, 
								 IErrorShower errorShower)
		{
			ValidateVariables(view, model, errorShower);
			SetVariables(view, model, errorShower);
			AddListeners();
		}

		void AddListeners()
		{
			m_view.AddPrintSingleSampleDelegate(OnPrintSingleSample);
			m_view.AddCreateScanValueFileDelegate(OnCreateScanValueFile);                                                                    
			m_view.AddCreateSDFFileDelegate(OnCreateSDFFile);
		}

		void SetVariables(	IPostScanView view, 
							IPresenterPostScanModel model, 
							IErrorShower errorShower)
		{
			m_view = view;
			m_model = model;
			m_errorShower = errorShower;
		}

		void ValidateVariables(	IPostScanView view,
								IPresenterPostScanModel model, 
								IErrorShower errorShower)
		{
			// A null argument throws ArgumentNullException with its name, so no half-built
			// presenter is left subscribed.
			if (view == null)
				throw new ArgumentNullException("view");
			if (model == null)
				throw new ArgumentNullException("model");
			if (errorShower == null)
				throw new ArgumentNullException("errorShower");
		}

		void OnPrintSingleSample()
		{
			try
			{
				m_model.SetPrintSingleSample(m_view.PrintSingleSample);
			}
			catch(Exception	except)
			{
				m_errorShower.PopupErrorMessageBox(except);
			}		
		}

		void OnCreateScanValueFile()
		{
			try
			{
				m_model.SetCreateScanValueFile(m_view.CreateScanValueFile);
			}
			catch(Exception	except)
			{
				m_errorShower.PopupErrorMessageBox(except);
			}		
		}                                                                                                                           

		void OnCreateSDFFile()
		{
			try
			{
				// The value is read once, so the model and all four controls get the same value.
				// If SetSDFScanFileMode throws, the controls keep their previous enabled state.
				bool bCreateSDFFile = m_view.CreateSDFFile;
				m_model.SetSDFScanFileMode(bCreateSDFFile);
				m_view.EnableSDFAppend = bCreateSDFFile;
				m_view.EnableSDFName = bCreateSDFFile;
				m_view.EnableSDFNameSelection = bCreateSDFFile;
				m_view.EnableSDFPrintStart = bCreateSDFFile;
			}
			catch(Exception	except)
			{
				m_errorShower.PopupErrorMessageBox(except);
			}			
		}
	}
}
