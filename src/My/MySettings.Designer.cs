namespace MSICodeviewer.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static MySettings defaultInstance = (MySettings)global::System.Configuration.SettingsBase.Synchronized(new MySettings());

        private static object addedHandlerLockObject = new object();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            if (global::MSICodeviewer.My.MyProject.Application.SaveMySettingsOnExit)
            {
                global::MSICodeviewer.My.MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    object obj = addedHandlerLockObject;
                    global::Microsoft.VisualBasic.CompilerServices.ObjectFlowControl.CheckForSyncLockOnValueType(obj);
                    bool flag = false;
                    try
                    {
                        global::System.Threading.Monitor.Enter(obj, ref flag);
                        if (!addedHandler)
                        {
                            global::MSICodeviewer.My.MyProject.Application.Shutdown += AutoSaveSettings;
                            addedHandler = true;
                        }
                    }
                    finally
                    {
                        if (flag)
                            global::System.Threading.Monitor.Exit(obj);
                    }
                }
                return defaultInstance;
            }
        }
    }
}

namespace MSICodeviewer.My
{
    [global::Microsoft.VisualBasic.HideModuleName()]
    internal static class MySettingsProperty
    {
        internal static global::MSICodeviewer.My.MySettings Settings
        {
            get
            {
                return global::MSICodeviewer.My.MySettings.Default;
            }
        }
    }
}
