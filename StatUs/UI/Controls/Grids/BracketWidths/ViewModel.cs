/*
 * Holds one integer Value that can be read and set.
 */
namespace StatUs.UI.Controls.Grids.BracketWidths {
    public class ViewModel {
        public int Value { get; set; }
    }

}
