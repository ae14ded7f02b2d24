/*
 * Starts a Windows Forms application that runs as a single instance. Main builds with AppBuilder
 * on a first launch, creates ParentForm from the launch arguments and hands it to
 * SingleInstanceApplication. Later launches forward their command lines to
 * StartupNextInstanceEventHandler, which opens the listed files in the existing form.
 */
using System;
using System.Windows.Forms;
using StatUs.UI.Views;
using System.Diagnostics;
using MelteRio.BL.License;
using Microsoft.VisualBasic.ApplicationServices;

namespace MelteRio.UI {
    static class Program {
        /// <summary>
        /// Kept so that arguments forwarded from later launches reach the form created in Main.
        /// </summary>
        private static ParentForm _form;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // AppBuilder builds only when a single process carries the product name; a second
            // launch skips it but still reaches Run.
            if (Process.GetProcessesByName(Application.ProductName).Length == 1)
            {
                var builder = new AppBuilder(Application.ProductName);
                builder.Build();
            }

            _form = new ParentForm(args);
            SingleInstanceApplication.Run(_form, StartupNextInstanceEventHandler);
        }

        private static void StartupNextInstanceEventHandler(object sender, StartupNextInstanceEventArgs e)
        {
            // Copies every entry after the first, so [x, a.txt, b.txt] becomes [a.txt, b.txt].
            var paths = new string[e.CommandLine.Count - 1];
            for (int i = 0; i < e.CommandLine.Count - 1; i++)
            {
                paths[i] = e.CommandLine[i + 1];
            }
            _form.OpenFiles(paths);
        }
    }

    public sealed class SingleInstanceApplication : WindowsFormsApplicationBase
    {
        SingleInstanceApplication()
        {
            // Makes the base class send later launches to the running instance's
            // StartupNextInstance event.
            this.IsSingleInstance = true;
        }

        /// <summary>
        /// Runs the specified startup form with command line arguments.
        /// </summary>
        /// <param name="form">The startup form.</param>
        /// <param name="startupHandler">The startup event handler.</param>
        public static void Run(Form form, StartupNextInstanceEventHandler startupHandler)
        {
            SingleInstanceApplication app = new SingleInstanceApplication()
            {
                MainForm = form
            };
        
            // Subscribed before Run, which blocks until the main form closes.
            app.StartupNextInstance += startupHandler;
        
            app.Run(Environment.GetCommandLineArgs());
        }
    }
}
