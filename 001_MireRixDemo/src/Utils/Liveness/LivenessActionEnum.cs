namespace MireRix.Demo.Utils.Liveness
{
    /// <summary>
    /// What the liveness frame shows: a prompt for the next move, or the outcome of the last one.
    /// </summary>
    public enum LivenessActionEnum
    {
        Loading,
        FaceNotFound,
        TimeFinish,
        CenterFace,
        FaceTooFar,
        Blink,
        CloseEyes,
        CloseLeftEye,
        CloseRightEye,
        LookUp,
        LookDown,
        LookRight,
        LookLeft,
        OpenMonth,
        WrongAction,
        ActionSuccess
    }
}
