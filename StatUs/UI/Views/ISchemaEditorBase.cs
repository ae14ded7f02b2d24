/*
 * Editor display switches: ice, seismic and the two show flags are settable, FEM is read-only.
 */
using MelteRio.Data;

namespace StatUs.UI.Views
{
	public interface ISchemaEditorBase
	{
		Ice IsIce { get; set; }
		Seismic IsSeismic { get; set; }
		Fem IsFem { get; }
		bool IsShowValue { get; set; }
		bool IsShowBadValue { get; set; }
	}
}
