/*
 * Paired SVF and TVF controls: each file type has an event carrying its new checked state, a
 * browse request, a file name setter, and write-only enable flags for its name field and browse
 * button.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
   public interface IScanTargetView
   {
      //events

      event BoolChanged SVFButtonClicked;
      event BoolChanged TVFButtonClicked;
      event NotifyHandler SVFBrowse;
      event NotifyHandler TVFBrowse;

      //public functions

      void SetSVFFileName( string fileName );
      void SetTVFFileName( string fileName );

      //properties
      bool CreateSVF { set; }
      bool CreateTVF { set;  }
      bool SVFFileNameEnabled { set; }
      bool TVFFileNameEnabled { set; }
      bool SVFBrowseEnabled { set; }
      bool TVFBrowseEnabled { set; }
    }
}
