namespace MelteRio.UI.Views
{
    partial class WorkForm
    {
    }
}
