/*
 * Declares three log levels whose implicit integer values are 0, 1 and 2.
 */
namespace MelteRio.BL.Services
{
    public enum LogLevel
    {
        Info,
        Trace,
        Error
    }
}
