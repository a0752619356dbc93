namespace PressToolOptionsEditor
{
   #region using
   using System.Windows.Forms;
   using ATSIICore;
   using AlraLio.Utility;
   #endregion

   #region Interface IKMSSettingsModel

   /// <summary>
   /// This interface defines the interface to a model object that represents the settings for the procolor message streamer.
   /// </summary>
   /// 
   public interface IKMSSettingsModel
   {
      #region Events

      /// <summary>
      /// Raised when model values change so the view can refresh.
      /// </summary>
      event GenericEventHandler UpdateEvent;

      #endregion

      #region Properties

      /// <summary>
      /// Path where incoming messages are read; the view has a matching property.
      /// </summary>
      string InboxDirectory { get; set; }
      #endregion

      #region Methods

      /// <summary>
      /// Lets the user pick a folder; UpdateEvent is then the way to refresh the view.
      /// </summary>
      void BrowseForInboxDirectory();

      /// <summary>
      /// Loads the stored settings before the view is filled.
      /// </summary>
      void Initialize();
      #endregion

      bool IsBelrero { get; }

   }
   #endregion
}
