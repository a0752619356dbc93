namespace PressToolOptionsEditor
{
    /// <summary>
    /// Callback type the view invokes when the handheld option changes.
    /// </summary>
    public delegate void SetIsSpectroEyeHandHeldDelegate();
    public interface IHandHeldInstrumentView
    {
        /// <summary>
        /// The connected instrument is a spectroeye
        /// </summary>
        bool SpetroEyeConnected { get; set; }
        /// <summary>
        /// Registers a callback; the view calls it on change instead of raising an event.
        /// </summary>
        void AddSetIsSpectroEyeHandheld(SetIsSpectroEyeHandHeldDelegate del);
    }
}
