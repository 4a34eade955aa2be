/*
 * Starts a Windows Forms app through the Visual Basic application framework. Main passes its
 * arguments to one shared MyApplication, which builds an empty main form and saves settings on
 * exit.
 */
namespace WindowsClientProject.My {
    
    
    internal static class MyProject {
        
        internal static readonly MyApplication Application = new MyApplication();
        
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that runs its message
        /// loop.
        /// </summary>
        [global::System.STAThreadAttribute()]
        internal static void Main(string[] args) {
            Application.Run(args);
        }
    }
    
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        public MyApplication() {
            this.SaveMySettingsOnExit = true;
        }
        
        protected override void OnCreateMainForm() {
            this.MainForm = new global::System.Windows.Forms.Form();
        }
    }
    
    internal static class MySettingsProperty {
        
        internal static MySettings Settings {
            get {
                return MySettings.Default;
            }
        }
    }
}
