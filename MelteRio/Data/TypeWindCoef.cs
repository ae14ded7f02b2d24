/*
 * Two choices, High (0) and Pulse (1), numbered implicitly from zero.
 */
namespace MelteRio.Data
{
    public enum TypeWindCoef
    {
        High,
        Pulse
    }
}
