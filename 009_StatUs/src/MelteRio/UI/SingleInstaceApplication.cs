using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace MelteRio.UI
{
	/// <summary>
	/// This class makes single instance application from WindowsFormsApplicationBase.
	/// </summary>
	public sealed class SingleInstaceApplication : WindowsFormsApplicationBase
	{
		/// <summary>
		/// Private, so instances come only through Run.
		/// </summary>
		SingleInstaceApplication()
		{
			// Later launches then raise StartupNextInstance here instead of starting another copy.
			this.IsSingleInstance = true;
		}

		/// <summary>
		/// This static method creates SingleInstaceApplication class and runs the application. The code that
		/// is executed on the startup is in the form. 
		/// </summary>
		/// <param name="form">Form that serves for the startup main form. </param>
		/// <param name="startupHandler">StartupNextInstanceHandle method.</param>
		public static void Run(Form form, StartupNextInstanceEventHandler startupHandler)
		{
			SingleInstaceApplication app = new SingleInstaceApplication();
			// Subscribed before Run, which blocks until exit, so repeated launches already reach
			// the handler.
			app.StartupNextInstance += startupHandler;
			app.MainForm = form;
			app.Run(Environment.GetCommandLineArgs());
		}
	}
}
