using System;
using MelteRio.Data;

namespace StatUs.UI.Services {
	public class DuplicateEventArgs : EventArgs {
		/// <summary>
		/// The Schema in a sub-form window that was duplicated.
		/// </summary>
		public Schema Schema { get; }

		/// <summary>
		/// Leaves TopSchema and UnderWindowSchema null, so handlers must null-check them.
		/// </summary>
		public DuplicateEventArgs(Schema schema) {
			Schema = schema;
		}

		/// <summary>
		/// The Schema in the main window that either was duplicated, or was put underneath a window,
		/// depending on the TopMode param in the constructor.
		/// </summary>
		public TopSchema TopSchema { get; }

		/// <summary>
		/// Exactly one of TopSchema and UnderWindowSchema is set; the other stays null. Any mode
		/// other than OnTop is treated as under-window.
		/// </summary>
		public DuplicateEventArgs(TopSchema topSchema, TopMode topMode) {
			if (topMode == TopMode.Top) {
				this.TopSchema = topSchema;
			}
			else {
				this.UnderWindowSchema = topSchema;
			}
		}

		public TopSchema UnderWindowSchema { get; }
	}
}
