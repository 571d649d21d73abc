namespace Xamarin.Forms.BioPass.FingerCapture
{
    /// <summary>The capture engine's finger states (FingerEngine.E_TouchlessFingerState), one to one.</summary>
    public enum TouchlessFingerState
    {
        Initial,
        NothingDetect,
        MovingToBottom,
        MovingToTop,
        FingersMissing,
        Capturing
    }
}
