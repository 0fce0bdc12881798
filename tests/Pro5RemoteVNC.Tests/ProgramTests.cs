/*
 * Starts the built viewer as its own process under mono and drives it from outside through X with
 * xdotool. Start launches the program, waits until a window titled "Professional 5 Viewer" exists,
 * then types the same password into both boxes, Tab between them, and presses Return. The test
 * then either dismisses the usage box or checks that the device sees the viewer's first pointer
 * event.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Pro5RemoteVNC.Tests
{
    /// <summary>
    /// The program started as a user starts it, its password typed through X by xdotool.
    /// </summary>
    public class ProgramTests
    {
        private static string Run(string file, string args)
        {
            // Runs a command to the end and returns its standard output. The output is read before
            // WaitForExit so a full pipe cannot hold the child up.
            ProcessStartInfo psi = new ProcessStartInfo(file, args);
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using(Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        private static Process Start(string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pro5RemoteVNC.exe") + "\" " + args);
            psi.UseShellExecute = false;
            // Lets Mono map Windows-style paths used by the program onto the file system.
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process viewer = Process.Start(psi);
            // The password dialog comes first.
            Ui.Until(() => Run("xdotool", "search --name \"Professional 5 Viewer\"").Length > 0, 20000);
            // The search only proves the window exists; the pause gives it time to take focus
            // before keys are typed.
            Thread.Sleep(2000);
            Run("xdotool", "type secret");
            Run("xdotool", "key Tab");
            Run("xdotool", "type secret");
            Run("xdotool", "key Return");
            return viewer;
        }

        [Fact]
        public void Command_line_shows_the_usage_or_connects_to_the_address_given()
        {
            // "-?" asks for the usage box instead of a connection.
            using(Process viewer = Start("-?"))
            {
                // OK on the usage box ends the program.
                for(int i = 0; i < 10 && !viewer.HasExited; i++)
                {
                    Thread.Sleep(1000);
                    Run("xdotool", "key Return");
                }
                // Return is pressed up to ten times, once a second, until the program has ended.
                Assert.True(viewer.WaitForExit(5000));
            }
            // Address and port on the command line replace the connect dialog.
            using(Device device = new Device())
            using(Process viewer = Start("127.0.0.1 " + device.Port))
            {
                // No connect dialog: the press at (1,1) follows the connection.
                device.WaitFor("pointer x=1 y=1 buttons=0");
                // The viewer has no further exit path in this test, so it is killed.
                viewer.Kill();
            }
        }
    }
}
