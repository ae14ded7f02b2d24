/*
 * Groups per-section wind and seismic values into one serializable result object.
 */
namespace MelteRio.Data
{
    [System.Serializable]
    public class CommonResult
    {
        /// <summary>
        /// Both lists start empty rather than null, so callers can add entries directly.
        /// </summary>
        public System.Collections.Generic.List<WindSectionValue> WindSections { get; set; } = new System.Collections.Generic.List<WindSectionValue>();


        public System.Collections.Generic.List<SeismicSectionValue> SeismicSections { get; set; } = new System.Collections.Generic.List<SeismicSectionValue>();
    }
}
