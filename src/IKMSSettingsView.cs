namespace PressToolOptionsEditor
{
   #region using
   using AlraLio.UI.Scalable.Control;
   using AlraLio.Utility;
   #endregion

   #region Interface IKMSSettingsView
   /// <summary>
   /// This interface defines the interface to a view object that represents the settings for the procolor message streamer.
   /// </summary>
   /// 
   public interface IKMSSettingsView
   {
      #region Events
      /// <summary>
      /// Raised when the user asks to browse; the model handles the folder choice.
      /// </summary>
      event GenericEventHandler BrowseInboxDirectoryRequest;
      #endregion

      #region Properties
      string InboxDirectory { get; set; }

      /// <summary>
      /// Write-only; the presenter hides the section when it does not apply.
      /// </summary>
      bool KMSVisible { set;  }
      #endregion
   }
   #endregion
}
