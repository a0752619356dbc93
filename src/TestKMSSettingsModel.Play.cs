// Second half of the partial fixture TestKMSSettingsModel: PrepareToPlay, which its tests call.
using AlraLio.Utility;

namespace PressToolOptionsEditor
{
    public partial class TestKMSSettingsModel
    {
        /// <summary>
        /// Switches the mocks to replay, then builds the model on them and counts its UpdateEvent.
        /// The catcher is new for each test, so counts never carry over.
        /// </summary>
        private void PrepareToPlay()
        {
            mocks.ReplayAll();
            target = new KMSSettingsModel(options, shower);
            updateCatcher = new EventCatcher();
            target.UpdateEvent += updateCatcher.Catch;
        }
    }
}
