using System.Collections.Generic;
using MelteRio.Data;

namespace StatUs.UI.Views
{
    /// <summary>The window editing the brackets' arms in the reports (FrmEccentric): its undo commands swap its schemes.</summary>
    public interface IFrmEccentric
    {
        List<Schema> Schemas { get; }
    }
}
