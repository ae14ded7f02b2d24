namespace Common.Data.Enums
{
    /// <summary>
    /// Wind districts; the order of the members gives their numeric values.
    /// </summary>
    public enum WindDistrict
    {
        Ia, I, II, III, IV, V, VI, VII //гл.1 табл.1 (Вт/м2)
    }
}
