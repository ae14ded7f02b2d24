namespace MelteRio.Data {
    public enum WindDistrict {
        Ia, I, II, III, IV, V, VI, VII,
    }
}
