namespace MelteRio.Data.Settings.Calculation.Attributes
{
}
