namespace MelteRio.Data {
    public enum WindDistrictKazakhstan {
        I, II, III, IV, V, VI, VII, VIII, IX, X, XI,
    }
}
