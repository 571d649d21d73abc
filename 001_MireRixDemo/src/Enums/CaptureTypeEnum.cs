/*
 * Which biometric a capture takes: a face or a finger.
 */
namespace MireRix.Demo.Enums
{
    public enum CaptureTypeEnum
    {
        Face,
        Finger
    }
}
