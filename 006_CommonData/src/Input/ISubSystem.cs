namespace Common.Data.Input
{
    /// <summary>
    /// Item tied to a system by its id.
    /// </summary>
    public interface ISystemItem
    {
        string SystemId { get; set; }
    }

    public interface ISystemItemExcel: ISystemItem
    {
        /// <summary>
        /// Название сеттера из которого ищется SystemId
        /// </summary>
        string System { get; set; }
    }
}
