namespace Common.Data.Enums
{
    public enum IceDistrict
    {
        I, II, III, IV, V
    }
}
