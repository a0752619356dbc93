/*
 * Base for the editor's panel controllers, holding the panel, message shower, event helper, ini
 * files, instrument options, application type and Belrero flag that subclasses share. The public
 * constructor stores everything and then calls WireUpEvents, while Dispose calls DisconnectEvents.
 * Both hooks are empty here, so subclasses override them to attach and detach their handlers.
 */
using System;
using AlraLio.UI.Scalable;
using GenericGUI;
using AlraLio.Utility;


namespace PressToolOptionsEditor
{   
	public class ControllerBase : IDisposable
	{
		#region protected properties
		protected IScalable m_panel;
		protected Shower m_shower;
		protected IEventHandlerHelper m_eventHelper;
		protected readonly FileLocationHelper _fileLocationHelper;
        protected readonly ATSIICore.ATS2IniFile _ats2INIFile;
        protected readonly LocalMachineConfigurationToolIniFile _lmctOptions;
        protected readonly ATSIICore.Util.IInstrumentOptions _instrumentOptions;
        protected readonly ATSIICore.EApplicationType _applicationType;
        protected readonly bool _isBelrero;
		#endregion protected properties

		/// <summary>
		/// Leaves every field unset, readonly ones included, and never calls WireUpEvents, so a
		/// subclass using it works with null collaborators.
		/// </summary>
		protected ControllerBase() {}

        public ControllerBase(IScalable panel, Shower shower, ATSIICore.ATS2IniFile ats2IniFile, LocalMachineConfigurationToolIniFile lmctOptions, ATSIICore.Util.IInstrumentOptions instrumentOptions, IEventHandlerHelper eventHelper, FileLocationHelper fileLocationHelper, ATSIICore.EApplicationType applicationType, bool isBelrero)
		{
			m_panel = panel;
			m_shower = shower;
            _ats2INIFile = ats2IniFile;
            _lmctOptions = lmctOptions;
            _instrumentOptions = instrumentOptions;
			m_eventHelper = eventHelper;
			_fileLocationHelper = fileLocationHelper;
            _applicationType = applicationType;
            _isBelrero = isBelrero;
			// Runs after all fields are assigned so an override can use them, but before the
			// derived constructor body, so fields the subclass sets are not yet filled.
			WireUpEvents();
		}

		#region IDisposable Implementation
		public virtual void Dispose()
		{
			DisconnectEvents();
		}
		#endregion IDisposable Implementation

		#region public properties
		public IEventHandlerHelper EventHelper
		{
			get{return m_eventHelper;}
		}
		#endregion public properties

		#region protected methods
		protected virtual void DisconnectEvents()
		{
		}

		protected virtual void WireUpEvents()
		{
		}
		#endregion protected methods
	}
}
