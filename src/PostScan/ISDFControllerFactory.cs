/*
 * Builds an SDFController from an SDF view and model.
 */
using ATSIICore;

namespace PressToolOptionsEditor.PostScan
{
    public interface ISDFControllerFactory
    {
        SDFController CreateSDFController(ISDFView view, SDFModel model);
    }
}
