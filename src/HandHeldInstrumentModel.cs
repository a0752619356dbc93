/*
 * Exposes the handheld SpectroEye option as a property whose getter and setter go straight to
 * IInstrumentOptions, keeping no copy here.
 */
using ATSIICore.Util;

namespace PressToolOptionsEditor
{
	public class HandHeldInstrumentModel : IHandHeldInstrumentModel
	{
		private readonly IInstrumentOptions _instOptions;

		public HandHeldInstrumentModel( IInstrumentOptions instOptions )
		{
			_instOptions = instOptions;
		}

		public virtual bool IsHandheldSpectroEye
		{
			get { return _instOptions.GetIsHandheldSpectroEye(); }
			set { _instOptions.SetIsHandheldSpectroEye( value );  }
		}
	}
}
