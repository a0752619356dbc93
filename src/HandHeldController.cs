/*
 * Keeps the view's SpetroEyeConnected flag and the model's IsHandheldSpectroEye in step: the
 * constructor seeds the view from the model once, and each later view notification copies the
 * view's value back into the model.
 */
namespace PressToolOptionsEditor
{
	public class HandHeldController
	{
		#region Members
		private IHandHeldInstrumentModel m_hhModel;
		private IHandHeldInstrumentView m_hhView;
		#endregion

		#region Constructor
		public HandHeldController(IHandHeldInstrumentView view, IHandHeldInstrumentModel model)
		{
			m_hhView = view;
			m_hhModel = model;

			// The view is seeded before the handler is attached, so the initial copy is not
			// treated as a user change.
			Init();
			AddListeners();
		}
		#endregion

		#region Implementation
		private void Init()
		{
			m_hhView.SpetroEyeConnected = m_hhModel.IsHandheldSpectroEye;
		}

		private void AddListeners()
		{
			m_hhView.AddSetIsSpectroEyeHandheld(
				new SetIsSpectroEyeHandHeldDelegate(OnSetSpectroEyeHandler));			
		}

		private void OnSetSpectroEyeHandler()
		{
			m_hhModel.IsHandheldSpectroEye = m_hhView.SpetroEyeConnected;		
		}
		#endregion
	}
}
