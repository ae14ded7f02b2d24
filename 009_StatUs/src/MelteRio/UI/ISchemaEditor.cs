/*
 * Lets callers read and replace an editor's MainResult and its NeedOptimizePosition value.
 */
namespace MelteRio.UI
{
    public interface ISchemaEditor
    {
        int NeedOptimizePosition { get; set; }

        Data.MainResult Result { get; set; }
    }
}
