namespace Common.Data.Enums
{
    /// <summary>
    /// Kind of wind coefficient.
    /// </summary>
    public enum WindTypeCoef
    {
        High,  //пиковое давление (СНиП)
        Pulse  //импульс скоростного напора (ВРК)
    }
}
