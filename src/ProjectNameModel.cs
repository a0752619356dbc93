/*
 * Applies the SDF file naming rules but keeps no state of its own: the active fixed file name, the
 * remembered last name and the job path all live in the IPostScanOptions passed in. An empty
 * active name means the job name is used instead. The last name lets the user switch back to the
 * previous fixed name. The constructor fills in defaults under the file writer directory for the
 * last name and job path when they are missing.
 */
using ATSIICore;
using System.IO;
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public class ProjectNameModel
    {
        private readonly IPostScanOptions _postScanOptions;
        private readonly FileLocationHelper _fileLocationHelper; 

        public const string SDF_FILTER = "Sdf files (*.sdf)|*.sdf";
        public const string SDF_DEFAULT = "default.sdf";

        public ProjectNameModel(IPostScanOptions postScanOptions, 
            FileLocationHelper fileLocationHelper)
        {
            _postScanOptions = postScanOptions;
            _fileLocationHelper = fileLocationHelper;

            InitializeLastSDFFileName();
            InitializeSDFJobPath();
                 
        }

        /// <summary>
        /// With no active name, a missing last name becomes the default file in the file writer
        /// folder; for example, "C:\Writer" gives "C:\Writer\default.sdf". With an active name, the
        /// last name is overwritten to match it.
        /// </summary>
        private void InitializeLastSDFFileName()
        {
            if(string.IsNullOrEmpty(SDFFileName))
            {
                if (string.IsNullOrEmpty(SDFFileNameLast))
                {
                    SDFFileNameLast = DefaultSDFJobPath + "\\" + SDF_DEFAULT;
                }
            }
            else
            {
                SDFFileNameLast = SDFFileName;
            }
        }


        public void UseSDFFileName()
        {
            _postScanOptions.SetSDFFileName(SDFFileNameLast);
        }

        public bool UseSDFFixedByFileName
        {
            get 
            { 
                if(string.IsNullOrEmpty(SDFFileName))
                {
                        return false;
                }
                else
                {
                    return true;   
                }
            }
        }

        /// <summary>
        /// Only a non-empty active name is remembered, so an earlier last name survives when the
        /// job name was already in use.
        /// </summary>
        public void UseJobNameForSDFFileName()
        {
            string strSDF = SDFFileName;
           
            if (strSDF != null && strSDF != string.Empty)
            {
                SDFFileNameLast = strSDF;
            }

            SDFFileName = string.Empty;
            // Unlike InitializeSDFJobPath, this replaces only a null path, not an empty one.
            CheckSDFJobPath();
        }

        /// <summary>
        /// Empty input, as from a cancelled dialog, changes nothing. A name of four or more
        /// characters that does not end in .sdf, in any case, gets ".sdf" appended: "C:\jobs\run1"
        /// becomes "C:\jobs\run1.sdf", while "x.SDF" stays as it is. Shorter names such as "abc"
        /// are kept as typed. The result becomes both the active and the last name.
        /// </summary>
        public void UpdateSDFFileName(string strNewSDFFileName)
        {
            if(string.IsNullOrEmpty(strNewSDFFileName))
            {
                return;
            }

            string strTempUpper = strNewSDFFileName.ToUpper();
            
            if(strTempUpper.Length >= 4)
            {
                if(!strTempUpper.EndsWith(".SDF"))
                {
                    strNewSDFFileName += ".sdf";
                }
            }

            SDFFileName = strNewSDFFileName;

            if(!string.IsNullOrEmpty(strNewSDFFileName))
            {
                SDFFileNameLast = strNewSDFFileName;
            }
        }   

        public string SDFJobPath
        {
            get { return _postScanOptions.GetSDFJobPath(); }
            set { _postScanOptions.SetSDFJobPath(value); }
        }

        public string GetSDFFileNameForDisplay()
        {
            string strFileName = SDFFileName;
       
            if(string.IsNullOrEmpty(strFileName))
            {
                return SDFFileNameLast;
            }

            return strFileName;
        }

        /// <summary>
        /// Both helpers split the displayed name for the save dialog: "C:\out\default.sdf" gives
        /// "C:\out" and "default.sdf".
        /// </summary>
        public string GetSDFFileDirectory()
        {
            return Path.GetDirectoryName(GetSDFFileNameForDisplay());
        }

        public string GetSDFFileName()
        {
            return Path.GetFileName(GetSDFFileNameForDisplay());
        }

        private string SDFFileNameLast
        {
            get { return _postScanOptions.GetSDFFileNameLast(); }
            set { _postScanOptions.SetSDFFileNameLast(value); }
        }

        private void CheckSDFJobPath()
        {
            if(SDFJobPath == null)
            {
                SDFJobPath = DefaultSDFJobPath;
            }
        }

        private void InitializeSDFJobPath()
        {
            if(string.IsNullOrEmpty(SDFJobPath))
            {
                SDFJobPath = DefaultSDFJobPath;
            }
        }

        private string DefaultSDFJobPath
        {
            get { return _fileLocationHelper.GetFileWriterDirectory(); }
        } 

        private string SDFFileName
        {
            get { return _postScanOptions.GetSDFFileName(); }
            set { _postScanOptions.SetSDFFileName(value); }
        }
    }
}
