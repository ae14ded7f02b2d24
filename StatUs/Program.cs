/*
 * Starts the Windows Forms application and runs its startup sequence in order: error handlers,
 * temp folder, main form, one-time licence registration and an immediate licence check. It then
 * opens the command-line file, the last open file when AutoLoad is set, or a new document. When
 * the main form's message loop ends, it deletes every file in the temp folder. PointD is a
 * double-precision point that can report a NaN coordinate.
 */
using System;
using System.Windows.Forms;
using SYTAREX;
using System.Diagnostics;
using System.IO;
using SYTAREX.Services;
using SYTAREX.UI.Dialogs;
using sytarexSoftLicense;
using System.Threading;


namespace STATUS
{
    internal static class Program
    {
        public const bool SHOW_NEXTGEN_TOOLS = false;


        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {


            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The global handlers are skipped under a debugger, so the debugger stops on unhandled
            // exceptions instead of the error dialog appearing.
            if (!Debugger.IsAttached)
            {
                AppDomain.CurrentDomain.UnhandledException +=
                    new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
                Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);

            }

            // The cleanup loop after Application.Run lists this folder with Directory.GetFiles,
            // which throws if the folder is missing.
            if (!Directory.Exists(Controller.TempPath()))
                Directory.CreateDirectory(Controller.TempPath());

            Controller.MainForm = new frmMain();
            // The form is shown before Application.Run so the startup steps below can use it, and
            // Run later reuses the same instance.
            Controller.MainForm.Show();

            ScreenHelper.VerifyScreenBounds(Controller.MainForm);


            Controller.ShowNoProcessor();

                        
            //Register HASP
            if (!sytarexRegistry.AppSetting.LoadBool("HASPRegistered", false))
            {
                // The flag is saved before Register runs, so registration is tried only once even
                // if Register throws.
                sytarexRegistry.AppSetting.SaveBool("HASPRegistered", true);
                SoftLicense licman = Controller.GetLicenseManager();
                licman.Register(HASP.HASPService.KeyID);
            }

            SplashScreen.HideSplash();

            // Calling the timer handler directly runs the licence check now, without waiting for
            // the timer's first tick.
            Controller.MainForm.timerHASPCheck_Tick(null, null);
            // "Terminate Application" in the licence dialog has closed the main form: the program ends here.
            if (Controller.MainForm.IsDisposed) return;

            // A command-line file path takes precedence over the AutoLoad setting.
            if (args.Length > 0)
            {
                Controller.Open(args[0]);
            }
            else
            {
                if (sytarexRegistry.AppSetting.LoadBool("AutoLoad"))
                    Controller.Open(
                        sytarexRegistry.AppSetting.Load("LastOpenFile", ""));
                else
                    Controller.New();

            }



            sytarexRegistry.CreateAssociation(Application.ExecutablePath, 
                SYTAREX.Services.FileSpec.ExtractPath(Application.ExecutablePath) + "Document.ico", 
                Application.ProductName, Application.ProductName + " Workspace", "status");





            Application.Run(Controller.MainForm);
            //Delete all TEMP files.

            foreach (string f in Directory.GetFiles(Controller.TempPath()))
            {
                // Each file gets its own try, so one locked file does not stop the rest from being
                // deleted.
                try
                {
                    File.Delete(f);
                }
                catch { }
            }

        }




        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ErrorMessage.ShowException((Exception)e.ExceptionObject, "", "support@vendor.example");
        }


        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ErrorMessage.ShowException(e.Exception, "", "support@vendor.example");
        }
    }

    public class PointD
    {
        public double X = 0;
        public double Y = 0;

        public PointD(double X, double Y)
        {
            this.X = X;
            this.Y = Y;
        }

        /// <summary>
        /// Returns true if either coordinate is NaN; for example, (1, NaN) gives true.
        /// </summary>
        public bool IsNan()
        {
            return (double.IsNaN(this.X) || double.IsNaN(this.Y));
        }
    }
}
