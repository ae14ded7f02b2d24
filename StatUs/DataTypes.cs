/*
 * Declares three enumerations naming the methods, lawn types and data types.
 */
namespace STATUS
{
    // Methods
    public enum Methods
    {
        UT,
        ET,
        HitMiss
    }

    public enum LawnTypes
    {
        A,
        LawnA,
        Ahat,
        LawnAhat
    }

    public enum DataTypes
    {
        /// <summary>
        /// The first three members come before their Actual counterparts, in the same order.
        /// </summary>
        Length,
        Height,
        Depth,
        ActualLength,
        ActualHeight,
        ActualDepth
    }
}
