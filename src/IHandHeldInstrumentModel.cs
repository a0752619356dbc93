namespace PressToolOptionsEditor
{
    /// <summary>
    /// Flag stored in the instrument database for a handheld device.
    /// </summary>
    public interface IHandHeldInstrumentModel
    {
        /// <summary>
        /// The hand heald spectro eye property is used to set in the instrument database if the connected instrument is a handheld spectroeye
        /// </summary>
        bool IsHandheldSpectroEye { get; set; }
    }
}
