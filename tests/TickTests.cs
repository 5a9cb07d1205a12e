/*
 * Drives frmMain's timer handler against the real c:\dnetc\ folder and checks one tick's effects.
 * The tests check that import.r72 becomes buff-in.r72, that the label reports no USB drive, and
 * that one dnetc_cl client runs. They also check that the import file stays put while the client
 * executable is missing. The constructor parks existing import and buffer files in a temporary
 * folder, so each test starts without them, and Dispose restores them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using DNETC_runchecker.My;
using Xunit;

namespace DNETC_runchecker.Tests;

// Runs frmMain's tick as its timer does, in the folder where the build laid out c:\dnetc\
// (stubs/cdrive.sh). Leaves /dnetc as it was found and ends every client that a test started.
public class TickTests : IDisposable
{
    private const string BaseDir = "c:\\dnetc\\";
    private static readonly string[] Touched = { "import.r72", "buff-in.r72" };
    private readonly string kept = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    /// <summary>
    /// Field initializers run before the constructor, so this records the clients already running
    /// before any tick of this test.
    /// </summary>
    private readonly HashSet<int> clientsBefore = Clients().Select(p => p.Id).ToHashSet();

    public TickTests()
    {
        Directory.CreateDirectory(kept);
        foreach (string name in Touched.Where(n => File.Exists(Path.Combine(BaseDir, n))))
        {
            File.Move(Path.Combine(BaseDir, name), Path.Combine(kept, name));
        }
    }

    public void Dispose()
    {
        // Clears the shared default form, so the next test is not handed this one.
        MyProject.Forms.frmMain = null;
        foreach (Process client in Clients().Where(p => !clientsBefore.Contains(p.Id)))
        {
            // Waiting for exit frees the executable before the next test moves it or starts it
            // again.
            client.Kill();
            client.WaitForExit();
        }
        foreach (string name in Touched)
        {
            // This removes whatever the test wrote, and a file that is absent is skipped without
            // error, before any parked original goes back.
            File.Delete(Path.Combine(BaseDir, name));
            if (File.Exists(Path.Combine(kept, name)))
            {
                File.Move(Path.Combine(kept, name), Path.Combine(BaseDir, name));
            }
        }
        // Directory.Delete without recursion throws if anything is left in kept. Every parked file
        // has been moved back by this point.
        Directory.Delete(kept);
    }

    private static Process[] Clients() => Process.GetProcessesByName("dnetc_cl");

    private static void Tick(frmMain form)
    {
        try
        {
            // The handler is private, so it is called through reflection, with Timer1 as the
            // sender, the way the timer calls it.
            typeof(frmMain).GetMethod("Timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form.Timer1, EventArgs.Empty });
        }
        catch (TargetInvocationException ex)
        {
            // This surfaces the handler's own exception in place of the reflection wrapper.
            throw ex.InnerException;
        }
    }

    [Fact]
    public void TickImportsTheBufferAndShowsNoThumb()
    {
        // Eight known bytes that the test compares with buff-in.r72 after the tick.
        File.WriteAllBytes(Path.Combine(BaseDir, "import.r72"), new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 });
        frmMain form = MyProject.Forms.frmMain;

        Tick(form);

        Assert.False(File.Exists(Path.Combine(BaseDir, "import.r72")));
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, File.ReadAllBytes(Path.Combine(BaseDir, "buff-in.r72")));
        Assert.Equal("No thumb found", form.lblUsbDrive.Text);
    }

    [Fact]
    public void TicksKeepExactlyOneClientRunning()
    {
        frmMain form = MyProject.Forms.frmMain;

        Tick(form);
        Tick(form);

        // After two ticks, exactly one client runs, so the second tick must not start another.
        Assert.Single(Clients());
    }

    [Fact]
    public void ImportStaysForALaterTickWhenTheClientIsMissing()
    {
        File.WriteAllBytes(Path.Combine(BaseDir, "import.r72"), new byte[] { 1, 2, 3, 4 });
        // The client executable is parked in kept, and finally moves it back even if the assertion
        // fails.
        File.Move(Path.Combine(BaseDir, "dnetc_cl.exe"), Path.Combine(kept, "dnetc_cl.exe"));
        try
        {
            Tick(MyProject.Forms.frmMain);

            Assert.True(File.Exists(Path.Combine(BaseDir, "import.r72")));
        }
        finally
        {
            File.Move(Path.Combine(kept, "dnetc_cl.exe"), Path.Combine(BaseDir, "dnetc_cl.exe"));
        }
    }
}
