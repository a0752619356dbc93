/*
 * Post-scan view that takes callbacks instead of exposing events. Each Add method hands the view a
 * parameterless delegate for one option: single-sample printing, scan value file or SDF file.
 * Matching boolean properties get or set each option and the enabled state of the SDF sub-options.
 */
namespace PressToolOptionsEditor.PostScan
{
    public delegate void PrintSingleSampleDelegate();
    public delegate void CreateScanValueFileDelegate();
    public delegate void CreateSDFFileDelegate();

    public interface IPostScanView
    {
        void AddPrintSingleSampleDelegate(PrintSingleSampleDelegate del);
        bool PrintSingleSample { get; set; }
        void AddCreateScanValueFileDelegate(CreateScanValueFileDelegate del);
        bool CreateScanValueFile { get; set; }
        void AddCreateSDFFileDelegate(CreateSDFFileDelegate del);
        bool CreateSDFFile{get;set;}
        bool EnableSDFNameSelection{ get;  set; }
        bool EnableSDFName { get; set; }
        bool EnableSDFAppend { get; set; }
        bool EnableSDFPrintStart { get; set;  }
    }
}
