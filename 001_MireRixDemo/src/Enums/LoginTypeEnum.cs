/*
 * Which biometric a login uses: the face or a finger.
 */
namespace MireRix.Demo.Enums
{
    public enum LoginTypeEnum
    {
        Face,
        Finger
    }
}
