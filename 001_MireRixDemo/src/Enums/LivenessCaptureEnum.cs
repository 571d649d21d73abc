namespace MireRix.Demo.Enums
{
    /// <summary>
    /// The actions a liveness test can ask for; names are parsed from strings, so keep the spelling.
    /// </summary>
    public enum LivenessCaptureEnum
    {
        BothEyes,
        LeftEye,
        RightEye,
        LookDown,
        LookLeft,
        LookRight,
        LookUp,
        MounthOpen
    }
}
