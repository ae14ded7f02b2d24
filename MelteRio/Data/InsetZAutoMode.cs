/*
 * Enumerates the two automatic modes, AutoDistance and AutoMZero.
 */
using System.Xml.Serialization;
using MelteRio.Data.Files;

namespace MelteRio.Data
{
    public enum InsetZAutoMode
    {
        AutoDistance, AutoMZero
    }
}
