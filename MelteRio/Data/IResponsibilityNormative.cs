namespace MelteRio.Data
{
    /// <summary> Marks a normative document that sets the responsibility (reliability) class rules of a country. </summary>
    public interface IResponsibilityNormative
    {
    }
}
