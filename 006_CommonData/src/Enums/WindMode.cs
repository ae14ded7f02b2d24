namespace Common.Data.Enums
{
    /// <summary>
    /// Where wind loads come from.
    /// </summary>
    public enum WindMode
    {
        //По СНиП - значения из норм, ничего не делаем, кроме подбора k
        BySNIP, 
        //По ВРК - используем значения из ВРК, их надо перевести в нашу систему, подобрать k и потом сообщить какая W получилась.
        ByUserWindCalc, 
        //По WindDeflectCalc - используем WindDistrict, умножаем на fest = 1.4 и идём в ВРК как в предыдущем случае
        ByUserWindDeflect,
        /// <summary>
        /// Wind mode based on a user aerodynamic coefficient.
        /// </summary>
        ByUserCoefAero
    }
}
