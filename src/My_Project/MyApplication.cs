/*
 * Starts the program through the Visual Basic application model. Main hands the command line to
 * the shared MyProject.Application object, and that object's Run calls OnCreateMainForm to choose
 * the window it runs. MySettingsProperty gives the rest of the program one settings object to read
 * and write.
 */
namespace DNETC_runchecker.My
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        [global::System.STAThread()]
        [global::System.Diagnostics.DebuggerHidden()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static void Main(string[] Args)
        {
            // Main is the entry point, and STAThread is required because Windows Forms must run
            // its message loop on a single-threaded apartment.
            global::DNETC_runchecker.My.MyProject.Application.Run(Args);
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            // Run passes this form to Application.Run, so closing it ends the message loop and
            // lets Main return.
            this.MainForm = global::DNETC_runchecker.My.MyProject.Forms.frmMain;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal partial class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
    {
    }

    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleName()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal static class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::DNETC_runchecker.My.MySettings Settings
        {
            get
            {
                // Every use of My.Settings returns this same shared MySettings.Default object, so
                // values written in one place are seen in all others.
                return global::DNETC_runchecker.My.MySettings.Default;
            }
        }
    }
}
