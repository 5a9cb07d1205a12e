/*
 * Every ten seconds, via Timer1, the form keeps a local copy of dnetc_cl.exe in c:\dnetc\ working
 * with a removable drive that carries the same executable at its root. When such a drive holds a
 * fresh buff-in.r72, the form swaps work files with it. It takes that file in as import.r72 and
 * sends buff-out.r72 and the *.log files back. It also upgrades the local executable if the
 * drive's copy has a higher file version. With no drive present, a pending import.r72 is fed to
 * the program, and the program is restarted whenever no matching process is running.
 */
namespace DNETC_runchecker;

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

public partial class frmMain
{
    /// <summary>
    /// This file name is looked for both at the drive root and in sBaseDir. With ".exe" removed, it
    /// is also the process name that is killed or checked.
    /// </summary>
    private string sProgramWatch;
    private string sBaseDir;
    /// <summary>
    /// This is true only while an import run is in progress. It is cleared after the run whether
    /// the run succeeded or failed.
    /// </summary>
    private bool bImport;

    public frmMain()
    {
        this.Load += new EventHandler(frmMain_Load);
        sProgramWatch = "dnetc_cl.exe";
        sBaseDir = "c:\\dnetc\\";
        bImport = false;

        // InitializeComponent enables Timer1 with a 10000 ms interval, so the first tick comes
        // about ten seconds after the form is built.
        InitializeComponent();
    }

    private void Timer1_Tick(object sender, EventArgs e)
    {
        // Create local patch if it does not exist
        if (!Directory.Exists(sBaseDir))
        {
            Directory.CreateDirectory(sBaseDir);
        }

        // Prepare exe path to run dnetc_cl
        string sExePath = Path.Combine(sBaseDir, sProgramWatch);

        // Убедимся что у нас есть флешка с dnetc.
        // Мы не заботимся о чем-либо другом
        string strUsbDrive = GetUsbDrive();
        // An empty string from GetUsbDrive means no drive qualified. That same test picks between
        // the transfer branch and the import branch below.
        lblUsbDrive.Text = strUsbDrive == "" ? "No thumb found" : strUsbDrive;
        string sUSBPath;

        if (File.Exists(sExePath) && strUsbDrive != "")
        {
            // Возьмем входные файлы из хранилища, для максимизации полезных результатов
            if (File.Exists(Path.Combine(strUsbDrive, "buff-in.r72")) && !File.Exists(Path.Combine(sBaseDir, "import.r72")))
            {
                // Because the whole exchange sits under this test, outgoing results and logs leave
                // only when the drive brings a new buff-in.r72 and no earlier import is still
                // pending.
                File.Move(Path.Combine(strUsbDrive, "buff-in.r72"), Path.Combine(sBaseDir, "import.r72"));

                if (File.Exists(Path.Combine(strUsbDrive, "buff-in.r72")))
                {
                    File.Delete(Path.Combine(strUsbDrive, "buff-in.r72"));
                }

                // And move out
                try
                {
                    if (File.Exists(Path.Combine(sBaseDir, "buff-out.r72")))
                    {
                        // The first free name wins. If buff-out.r72 and buff-out_1.r72 already
                        // exist on the drive, the file lands as buff-out_2.r72, so earlier results
                        // are never overwritten.
                        int i = 0;
                        while (true)
                        {
                            sUSBPath = Path.Combine(strUsbDrive, "buff-out" + (i > 0 ? "_" + i.ToString() : "") + ".r72");
                            if (!File.Exists(sUSBPath))
                            {
                                File.Move(Path.Combine(sBaseDir, "buff-out.r72"), sUSBPath);
                                break;
                            }
                            i++;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("BUFF-OUT move: " + ex.Message);
                }

                // Move some logfiles too
                try
                {
                    foreach (string str in Directory.EnumerateFiles(sBaseDir, "*.log"))
                    {
                        // The name after the last backslash is kept. For example, c:\dnetc\x.log
                        // becomes x.log on the drive, replacing any file with that name there. One
                        // failure stops the remaining logs.
                        sUSBPath = Path.Combine(strUsbDrive, str.Substring(str.LastIndexOf("\\") + 1));
                        File.Delete(sUSBPath);
                        File.Move(str, sUSBPath);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Move logfiles: " + ex.Message);
                }

                sUSBPath = null;

                try
                {
                    FileVersionInfo verNow = FileVersionInfo.GetVersionInfo(sExePath);
                    FileVersionInfo verProposed = FileVersionInfo.GetVersionInfo(Path.Combine(strUsbDrive, sProgramWatch));

                    if (new Version(verNow.FileMajorPart, verNow.FileMinorPart, verNow.FileBuildPart, verNow.FilePrivatePart)
                        < new Version(verProposed.FileMajorPart, verProposed.FileMinorPart, verProposed.FileBuildPart, verProposed.FilePrivatePart))
                    {
                        // Running instances are killed and awaited first so that the executable
                        // file can be deleted and overwritten.
                        Process[] processes = Process.GetProcessesByName(sProgramWatch.Replace(".exe", ""));
                        for (int i = 0; i < processes.Length; i++)
                        {
                            processes[i].Kill();
                            processes[i].WaitForExit();
                        }

                        File.Delete(sExePath);
                        File.Copy(Path.Combine(strUsbDrive, sProgramWatch), sExePath);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("DNETC Version Check: " + ex.Message);
                }

                // A 3000 Hz tone for five seconds marks the end of an exchange.
                Console.Beep(3000, 5000);
            }
        }
        else
        {
            // If sExePath is absent, Start throws. The error is logged and import.r72 stays, so a
            // later tick retries.
            if (File.Exists(Path.Combine(sBaseDir, "import.r72")) && !bImport)
            {
                // dnetc doesn't call on the import file, so we kick the oink manually
                try
                {
                    // Default is like "Dnetc_cl -import <filename>"
                    bImport = true;
                    var processStart = new ProcessStartInfo();
                    processStart.Arguments = "-import " + Path.Combine(sBaseDir, "import.r72");
                    processStart.FileName = sExePath;

                    var process = new Process();
                    process.StartInfo = processStart;
                    process.Start();

                    // Produce a blank keystroke, if the network is off in the commandline.
                    Thread.Sleep(1000);
                    // The space goes to whichever window has focus one second after start.
                    // WaitForExit then blocks the UI thread until the program ends.
                    SendKeys.SendWait(" ");

                    process.WaitForExit();
                    process.Dispose();

                    // Clean up to prevent redundant transfers.
                    File.Delete(Path.Combine(sBaseDir, "import.r72"));
                }
                catch (Exception ex)
                {
                    Console.WriteLine("DNETC Import: " + ex.Message);
                }

                // Negate the execution if we import later
                bImport = false;
            }
        }

        // Start the DNETC app if it is stopped
        if (File.Exists(sExePath) && !Process.GetProcesses().Any(p => p.ProcessName.Contains(sProgramWatch.Replace(".exe", "")))) { RunProgram(sExePath); }

        // Clear local items
        sExePath = null;
        strUsbDrive = null;
    }

    private string GetUsbDrive()
    {
        var drives = DriveInfo.GetDrives();
        foreach (var drive in drives)
        {
            // The first ready removable drive with the executable at its root is returned as its
            // root name, for example "E:\".
            if (drive.IsReady && drive.DriveType == DriveType.Removable && File.Exists(Path.Combine(drive.Name, sProgramWatch)))
            {
                return drive.Name;
            }
        }

        return "";
    }

    private void frmMain_Load(object sender, EventArgs e)
    {
    }

    private void RunProgram(string sExePath)
    {
        var process = new Process();
        // Dispose only releases the Process object; the started program keeps running.
        process.StartInfo.UseShellExecute = true;
        process.StartInfo.FileName = sExePath;

        process.Start();
        process.Dispose();
    }
}
