/*
 * Item kinds: None, VProfile, Bracket and HProfile, numbered 0 to 3.
 */
namespace MelteRio.Data {
    public enum Item {
        None, VProfile, Bracket, HProfile,
    }
}
