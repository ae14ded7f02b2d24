/*
 * Report inclusion: No, Is or Mini, numbered 0 to 2.
 */
namespace MelteRio.Data {
    public enum InReport {
        No, Is, Mini,
    }
}
