/*
 * Starts the application with administrator rights. A non-elevated start relaunches the same
 * executable through the shell's "runas" verb, passing on only the first argument, and then ends.
 * An elevated start routes unhandled UI-thread exceptions to a handler that logs them and shows
 * them, then runs the update steps. It opens the main form only when the update check does not
 * report a new version, handing the first argument, if any, to the form's constructor.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Security.Principal;
using System.Reflection;
using System.Diagnostics;
using GUIMagazzino;
using BusinessMagazzino;

namespace GUIMagazzino
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        /// 
        [STAThread]

        static void Main(string[] args)
        {


            // The relaunched process repeats this check, so it only reaches the else branch once
            // elevation is granted; if the prompt is declined, no form is shown.
            if (!IsRunningAsAdministrator())
            {

                // Restarts program and run as admin

                var exeName = Assembly.GetEntryAssembly().CodeBase;



                ProcessStartInfo startInfo = new ProcessStartInfo(exeName);

                // The "runas" verb only brings up the elevation prompt when shell execution is
                // used.
                startInfo.UseShellExecute = true;

                startInfo.Verb = "runas";

                // Only args[0] is passed on, and it is not quoted. For example, an argument "C:\My
                // File" reaches the new process as two arguments.
                if (args != null && args.Length > 0)
                    startInfo.Arguments = args[0];

                try
                {
                    Process.Start(startInfo);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // The elevation prompt was declined; the non-elevated instance just ends.
                }



                Application.Exit();

            }

            else
            {

                // This must be set before any form is created, so that UI-thread exceptions go to
                // App_ThreadException instead of ending the process.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += new ThreadExceptionEventHandler(App_ThreadException);

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);


                Updater.UpdateUpdater();


                UpdateProcessManager azActualizarFacax = new UpdateProcessManager();


                UpdateStatus estadoActualizacionFacax = azActualizarFacax.StartProcess();
                


                // When a new version is available, Main returns without opening a form.
                if (estadoActualizacionFacax != UpdateStatus.NewVersionAvailable)
                {
                    if (args.Length > 0)
                    {
                        FrmMain frmActiveMain = new FrmMain(args[0]);  
                        // Application.Run is skipped if the form already reports itself closed
                        // right after construction.
                        if (!frmActiveMain.Closed)
                            Application.Run(frmActiveMain);
                    }
                    else
                    { 
                        FrmMain frmActiveMain = new FrmMain();
                        if (!frmActiveMain.Closed)
                            Application.Run(frmActiveMain);
                    }
                }

            }

        }
        

        /// <summary>
        /// Checks if the process is elevated.
        /// </summary>
        /// <returns>If is elevated, true; otherwise, false.</returns>  
        public static bool IsRunningAsAdministrator()
        {
            // Get current Windows user
            WindowsIdentity identity = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(identity);


            return principal.IsInRole(WindowsBuiltInRole.Administrator);

        }

       
        private static void App_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // The empty catch stops a failure in logging or in the message box from throwing again
            // inside the handler.
            try
            {
                Exception ex = e.Exception;
                

                BusinessMagazzino.SingleTonInstance.NotifyLogNet.Write(ex.Message + " " + ex.StackTrace, "Fatal Error");

                MessageBox.Show(ex.Source + ". " + ex.Message + ". " + ex.StackTrace, "Errore", MessageBoxButtons.OK);
            }
            catch
            {
                //Ignore this exception
            }
        }
    }
}
