/*
 * Abstract base for responsibility normatives that adds nothing beyond Normative.
 */
namespace MelteRio.Data {

    public abstract class ResponsibilityNormative : Normative {
        protected ResponsibilityNormative() {
        }
    }
}
