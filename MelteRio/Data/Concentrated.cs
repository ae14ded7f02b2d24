/*
 * A bool converts implicitly to a Concentrated value: true gives Is, false gives No.
 */
namespace MelteRio.Data
{
    [System.Serializable]
    public class Concentrated : IsNo<Concentrated>
    {
        public static implicit operator Concentrated(bool value) => value ? Is : No;
    }
}
