using MelteRio.Data;

namespace StatUs.UI.Views
{
    /// <summary>
    /// A window that shows the results of one choice of load cases: with or without ice, seismic, FEM.
    /// </summary>
    public interface IResultUsing
    {
        Ice IsIce { get; }

        Seismic IsSeismic { get; }

        Fem IsFem { get; }
    }
}
