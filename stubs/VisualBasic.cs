// Stand-in for the parts of the Visual Basic runtime (Microsoft.VisualBasic.dll) that neither
// Mono nor the NuGet package Microsoft.VisualBasic holds: only the members this project calls.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
        }
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class User
    {
    }

    public class WindowsFormsApplicationBase
    {
        public event EventHandler Shutdown;

        public bool SaveMySettingsOnExit { get; set; }

        protected Form MainForm { get; set; }

        protected virtual void OnCreateMainForm()
        {
        }

        /// <summary>
        /// Unlike the Visual Basic runtime, this Run raises no Startup event and skips the splash,
        /// single-instance and unhandled-exception handling.
        /// </summary>
        public void Run(string[] commandLine)
        {
            OnCreateMainForm();
            Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
