namespace Common.Data.Input
{
    /// <summary>
    /// Создаёт новую сущность, чтобы можно было получить ссылку на существующую сущность после реализации интерфейса
    /// Выбирается через выпадающий список, вариант выбираемого назывния: NewXXX (XXX - класса сборки)
    /// </summary>
    public interface INewSystemItem
    {
        /// <summary>
        /// Id of the newly created system entity.
        /// </summary>
        string NewSystemId { get; set; }
    }

    public interface INewSystemItemExcel: INewSystemItem
    {
        /// <summary>
        /// Название сеттера из которого ищется NewSystemId
        /// </summary>
        string NewSystem { get; set; }
    }
}
