namespace MelteRio.Data {
    /// <summary>
    /// Implicit values 0 to 4 in district order.
    /// </summary>
    public enum IceDistrict {
        I,
        II,
        III,
        IV,
        V
    }
}
