/*
 * Holds the single shared Computer and MyApplication and starts the program. Main calls Run on the
 * shared MyApplication, and its base class then calls OnCreateMainForm to build Form1. The message
 * loop keeps running until Form1 closes.
 */
namespace MSICodeviewer.My
{
    // The VB "My" objects that the program uses: My.Computer and My.Application.
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal static class MyProject
    {
        /// <summary>
        /// Static readonly fields are created once when the type is first used, so every caller
        /// gets the same instance.
        /// </summary>
        private static readonly global::Microsoft.VisualBasic.Devices.Computer computer = new global::Microsoft.VisualBasic.Devices.Computer();

        private static readonly MyApplication application = new MyApplication();

        internal static global::Microsoft.VisualBasic.Devices.Computer Computer
        {
            get
            {
                return computer;
            }
        }

        internal static MyApplication Application
        {
            get
            {
                return application;
            }
        }
    }

    // The startup object of the program: runs the application with Form1 as its main form.
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        public MyApplication()
        {
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            // The process ends as soon as Form1 closes, even if other forms are still open.
            ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        /// <summary>
        /// Windows Forms and the clipboard need a single-threaded apartment.
        /// </summary>
        [global::System.STAThread()]
        internal static void Main(string[] args)
        {
            MyProject.Application.Run(args);
        }

        protected override void OnCreateMainForm()
        {
            MainForm = new global::MSICodeviewer.Form1();
        }
    }
}
