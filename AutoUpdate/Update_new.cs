using System;
using System.Diagnostics;
using System.IO;
using Common;

namespace AutoUpdate
{
    public class Update_new
    {

        static void Main()
        {
            Update_new update = new Update_new();
            update.Start_Update();
        }
        public Update_new()
        {
        }

        public void Start_Update()
        {
            string alrolio_process = "";
            Process[] proc = Process.GetProcesses();
            foreach (Process t in proc)
            {
                // ProcessName carries no extension, so ".exe" is appended before comparing, and
                // lowercasing makes the match case-insensitive. If both clients are running, the
                // one found last decides which is restarted.
                // A process that ended since GetProcesses has no name any more.
                string name;
                try
                {
                    name = t.ProcessName.ToLower() + ".exe";
                    // Under Mono a program run as "mono X.exe" is named after Mono; X.exe is in its command line.
                    string cmdline = "/proc/" + t.Id + "/cmdline";
                    if (name.StartsWith("mono") && File.Exists(cmdline))
                    {
                        name = Path.GetFileName(Array.Find(File.ReadAllText(cmdline).Split('\0'), a => a.ToLower().EndsWith(".exe")) ?? name).ToLower();
                    }
                }
                catch (InvalidOperationException) { continue; }
                catch (IOException) { continue; }
                if (name == "alrolio_client.exe")
                {
                    alrolio_process = "ALROLIO_Client.exe";
                    t.Kill();
                }
                if (name == "alrolio_forms_network.exe")
                {
                    alrolio_process = "alrolio_forms_network.exe";
                    t.Kill();
                }
            }
            Process proc_update_file = new Process();
            proc_update_file.StartInfo.FileName = "ZALVAREXUpdate.exe";
            // The updater and the restarted client are both found relative to the current
            // directory.
            proc_update_file.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
            proc_update_file.StartInfo.CreateNoWindow = true;
            proc_update_file.Start();
            // Blocks until the updater ends, so the client is restarted only after the update has
            // run.
            proc_update_file.WaitForExit();
            if (proc_update_file.HasExited)
            {
                ShowMsg.Show("完成");
                // Empty means no client was running, so nothing is restarted.
                if (alrolio_process != "")
                {
                    Process proc_start = new Process();
                    proc_start.StartInfo.FileName = alrolio_process;
                    proc_start.StartInfo.WorkingDirectory = Environment.CurrentDirectory;
                    proc_start.StartInfo.CreateNoWindow = true;
                    proc_start.Start();
                }
            }
        }
    }
}
