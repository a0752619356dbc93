/*
 * View for SDF file naming and location. User actions arrive as argument-free notifications, plus
 * a RefreshSDFComponents enable flag. Names, paths and per-control enabled states are pushed back
 * through write-only properties.
 */
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public interface IProjectNameView
    {
        event NotifyHandler FixByFileNameChanged;
        event NotifyHandler UseProjectJobNameClick;
        event NotifyHandler FixFileBrowse;
        event NotifyHandler ProjectPathBrowse;
        event SDFComponentsEnabled RefreshSDFComponents;

        void PopulateFixByFileName( string fileName );
        void SetSDFJobPath( string folderName );
        string SDFFileName { set; }
        bool SDFFileEnabled { set; }
        bool SDFFileBrowserEnabled { set; }
        string SDFProjectPath { set; }
        bool SDFProjectPathEnabled { set; }
        bool SDFProjectPathBrowserEnabled { set; }


    }
   
}
