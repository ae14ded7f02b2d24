
/*
 * Declares three payment kinds: free, charged, and free shareware.
 */
namespace MelteRio.Market
{
    public enum Payment
    {
        Free,
        Charge,
        FreeShareware
    }
}
