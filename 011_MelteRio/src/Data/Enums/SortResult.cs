/*
 * Two result sort orders, Price (0) and ProjectEasy (1).
 */
namespace MelteRio.Data.Enums {
    public enum SortResult {
        Price = 0x00,
        ProjectEasy = 0x01,
    }
}
