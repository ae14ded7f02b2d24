/*
 * Implements IViewModel with a single settable string identifier and no behavior.
 */
using System.Windows.Forms ;
using SourceGrid2 ;
using SourceGrid2.Cells ;

namespace MelteRio.Controls
{
	public class ViewModel : IViewModel
	{
		public string ViewModelId { get ; set ; }
	}
}
