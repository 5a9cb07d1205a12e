/*
 * Checks that the entry point opens the checker window and returns once that window closes. Main
 * runs on its own STA thread. An Application.Idle handler reads the first open form's title and
 * closes that form, which ends the loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DNETC_runchecker.Tests;

public class StartTests
{
    [Fact]
    public void MainOpensTheCheckerWindow()
    {
        string title = null;
        Exception failure = null;
        var main = new Thread(() =>
        {
            EventHandler close = null;
            close = (s, e) =>
            {
                // Idle fires again and again, so the handler detaches itself first and runs only
                // once.
                Application.Idle -= close;
                Form form = Application.OpenForms[0];
                title = form.Text;
                form.Close();
            };
            Application.Idle += close;
            try
            {
                typeof(frmMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            catch (Exception ex)
            {
                failure = ex;
            }
        });
        main.SetApartmentState(ApartmentState.STA);
        main.Start();

        // The eight-second limit makes a hung message loop fail the test instead of blocking the
        // run.
        Assert.True(main.Join(TimeSpan.FromSeconds(8)), "Main did not return");
        Assert.Null(failure);
        Assert.Equal("DNETC USB Checker", title);
    }
}
