/*
 * Checks three things: settings are one synchronized shared instance, shutdown saves them only
 * while saving on exit is on, and a full run shows the main window and ends once it closes.
 */
namespace WindowsClientProject.My {
    
    
    public class MySettingsTests {
        
        [global::Xunit.Fact()]
        public void DefaultIsOneSynchronizedInstance() {
            global::Xunit.Assert.True(MySettings.Default.IsSynchronized);
            global::Xunit.Assert.Same(MySettings.Default, MySettingsProperty.Settings);
        }
        
        [global::Xunit.Fact()]
        public void ShutdownSavesOnlyWhenSaveMySettingsOnExitIsOn() {
            int saves = 0;
            MySettings.Default.SettingsSaving += (sender, e) => saves++;
            // OnShutdown is protected, so reflection reaches it, and calling it directly runs
            // shutdown without any message loop.
            global::System.Reflection.MethodInfo onShutdown = typeof(MyApplication).GetMethod("OnShutdown", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            onShutdown.Invoke(MyProject.Application, null);
            global::Xunit.Assert.Equal(1, saves);
            // After this the count stays at one, and the shared application keeps the flag off for
            // any later use.
            MyProject.Application.SaveMySettingsOnExit = false;
            onShutdown.Invoke(MyProject.Application, null);
            global::Xunit.Assert.Equal(1, saves);
        }
        
        [global::Xunit.Fact()]
        public void StartShowsMainWindowAndShutsDownWhenItCloses() {
            bool shown = false, shutdown = false;
            MyProject.Application.Shutdown += (sender, e) => shutdown = true;
            // Idle fires once the message loop waits, so the main form is already shown; closing
            // it should end Run and raise Shutdown.
            global::System.Windows.Forms.Application.Idle += (sender, e) => {
                shown = MyProject.Application.OpenForms[0].Visible;
                MyProject.Application.OpenForms[0].Close();
            };
            MyProject.Main(new string[0]);
            global::Xunit.Assert.True(shown && shutdown);
        }
    }
}
