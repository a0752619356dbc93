/*
 * Creates SDFController instances so that PostScanController can be tested with a substitute.
 */
namespace PressToolOptionsEditor.PostScan
{
    public class SDFControllerFactory : ISDFControllerFactory
    {
        public SDFController CreateSDFController(ISDFView view, SDFModel model)
        {
            return new SDFController(view, model);
        }
    }
}
