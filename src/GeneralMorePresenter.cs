/*
 * Shows the view modally, parented to the model's Owner window, whenever the model raises
 * StartRequest. The presenter holds no other logic.
 */
using System.Windows.Forms;


namespace PressToolOptionsEditor
{
	public class GeneralMorePresenter
	{		
		private readonly GeneralMoreModel m_model;
		private readonly IGeneralMoreView m_view;
        
		public GeneralMorePresenter( GeneralMoreModel model, IGeneralMoreView view )
		{
			m_model = model;
			m_view = view;
			m_model.StartRequest += new AlraLio.Utility.GenericEventHandler( StartDialog );
		}

		#region start
		private void StartDialog()
		{
			m_view.ShowDialog(m_model.Owner);
		}	
		#endregion start
	}
}
