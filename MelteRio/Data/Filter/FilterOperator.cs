namespace MelteRio.Data.Filter {
    /// <summary>
    /// Тип оператора
    /// </summary>
    public enum FilterOperator { Equal, NoEqual, Contains, NoContains, More, MoreOrEqual, Less, LessOrEqual }
}
