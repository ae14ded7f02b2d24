/*
 * Two wind coefficient kinds, High and Pulse, numbered 0 and 1.
 */
namespace MelteRio.Data {
    public enum WindTypeCoef {
        High, Pulse
    }
}
