/*
 * Contract for the post-scan options panel. Stored values go in through the Populate methods and
 * setters, and user actions come out as events. Check buttons report section, key and checked
 * state, so a single handler covers them all. Controls gives direct access to the panel's child
 * controls.
 */
using AlraLio.UI.Scalable;
using System.Windows.Forms;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
   #region Interface IPnlPostScanView
   public interface IPnlPostScanView : IScalable
   {
      event CheckBoxButtonClickedHandler CheckBoxButtonClick; //had to make an event because I needed to register with the checkbuttonpanel  
      event TextChangedHandler SetSDFFileName;
      event RadioButtonChecked IsLoggingOn;
      event TextChangedHandler TVFFileChanged;
      event BoolChanged CLFChecked;
      event GenericEventHandler LaunchClosedLoopAfterTargetChangedEvent;
      event NotifyHandler UseProjectPathDialog;
      event NotifyHandler FixByFileNameOpenDialog;

      void PopulateButton( string section, string key, bool buttonChecked ); 
      void PopulateSDFFileName( string fileName );
      void PopulateSDFAppendMode( bool selected );
      void PopulateCreateSDFFile( bool selected );
      void PopulateCloseLoopVisible( bool visible );
      void EnableDisableTVF( bool enable );
      void PopulateIsLoggingOn( bool selected );
      System.Windows.Forms.Control.ControlCollection Controls { get;}
      bool BtnCreateTargetValueEnabled { get; set; }
      bool LblTVFileEnabled { get; set; }
      bool CLFOnAfterScan { set; }
      /// <summary>
      /// The setter only enables or disables the option; the checked state is on the next property,
      /// which can be both read and written.
      /// </summary>
      bool LaunchClosedLoopAfterTargetToleranceChangeEnabled { set; }
      bool LaunchClosedLoopAfterTargetToleranceChangeChecked { get; set; }
   }
   #endregion
}
