namespace Common.Data.Enums
{
    /// <summary>
    /// Terrain types A to C.
    /// </summary>
    public enum WindLand
    {
        A, B, C //тип местности гл2. табл.2
    }
}
