namespace MelteRio.Data
{
    /// <summary> Marks a normative document that sets the seismic rules of a country. </summary>
    public interface ISeismicNormative
    {
    }
}
