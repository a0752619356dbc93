// Second half of the partial fixture TestGeneralMoreModel: PrepareToPlay, which its tests call.
using ATSIICore;
using AlraLio.Utility;

namespace PressToolOptionsEditor.Test
{
    public partial class TestGeneralMoreModel
    {
        /// <summary>
        /// Switches the mocks to replay, then builds the model on them and counts its Initialize
        /// and StartRequest events. The flag and application type play no part in these tests, so
        /// they are left at false and the default.
        /// </summary>
        private void PrepareToPlay()
        {
            mocks.ReplayAll();
            target = new GeneralMoreModel(remover, ats2, instrument, false, default(EApplicationType));
            initializeCatcher = new EventCatcher();
            startCatcher = new EventCatcher();
            target.Initialize += initializeCatcher.Catch;
            target.StartRequest += startCatcher.Catch;
        }
    }
}
