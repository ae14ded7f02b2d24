/*
 * Base page of the settings export/import wizard, with defaults: only Cancel enabled, Do labelled
 * "Выполнить", and actions that do nothing. Each page overrides only what it changes.
 */
using System.Windows.Forms;
using MelteRio.Data;

namespace MelteRio.UI.Settings.Export {
	public abstract class BaseState {
		public abstract string Title { get; }
		public abstract string Descr { get; }

		public virtual string DoButtonText {
			get { return "Выполнить"; }
		}
		public virtual bool BackButtonEnabled {
			get { return false; }
		}
		public virtual bool NextButtonEnabled {
			get { return false; }
		}
		public virtual bool DoButtonEnabled {
			get { return false; }
		}
		public virtual bool CancelButtonEnabled {
			get { return true; }
		}
		public virtual void Back() { }
		public virtual void Next() { }
		public virtual void Do() { }
	}
}
