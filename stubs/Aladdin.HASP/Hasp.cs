// Stand-in for the Aladdin.HASP licence dongle API. The dongle is a device that can't be had here: every
// login answers ContainerNotFound, as when no key is plugged in. No key and no setting passes it.
namespace Aladdin.HASP
{
    public enum HaspStatus
    {
        StatusOk = 0,
        InvalidHandle = 9,
        ContainerNotFound = 7,
    }

    public struct HaspFeature
    {
        public int Feature { get; }

        HaspFeature(int feature) { Feature = feature; }

        public static HaspFeature Default => new HaspFeature(0);

        public static HaspFeature FromFeature(int feature) => new HaspFeature(feature);
    }

    public class Hasp
    {
        /// <summary>Scope/format of GetSessionInfo that asks for the key's description.</summary>
        public const string KeyInfo = "<haspformat format=\"keyinfo\"/>";

        readonly HaspFeature feature;
        bool loggedIn;

        public Hasp(HaspFeature feature) { this.feature = feature; }

        public HaspFeature Feature => feature;

        /// <summary>No key is attached: the login of every feature fails.</summary>
        public HaspStatus Login(string vendorCode)
        {
            loggedIn = false;
            return HaspStatus.ContainerNotFound;
        }

        public HaspStatus Logout()
        {
            if (!loggedIn) return HaspStatus.InvalidHandle;
            loggedIn = false;
            return HaspStatus.StatusOk;
        }

        /// <summary>Without a session there is no information: the string is left as it is.</summary>
        public HaspStatus GetSessionInfo(string format, ref string info)
        {
            return loggedIn ? HaspStatus.StatusOk : HaspStatus.InvalidHandle;
        }
    }
}
