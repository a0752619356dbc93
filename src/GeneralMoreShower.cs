/*
 * Opens a GeneralMoreModel over a caller-supplied window: Show hands its owner argument to the
 * model's Start method, which does the work.
 */
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
	public class GeneralMoreShower
	{
		private readonly GeneralMoreModel m_moreModel;

		public GeneralMoreShower(GeneralMoreModel moreModel)
		{
			m_moreModel = moreModel;
		}

		protected GeneralMoreShower()
		{
		}

		public virtual void Show(IWin32Window owner)
		{
			m_moreModel.Start(owner);
		}
	}
}
