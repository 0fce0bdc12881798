using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using Vnc.Display;
using Vnc.RfbProto;
using Xunit;

namespace Pro5RemoteVNC.Tests
{
    public class ConnTests
    {
        private static Conn Connect(Device device, string password = null)
        {
            Conn conn = new Conn();
            conn.Host = "127.0.0.1";
            conn.Port = device.Port;
            conn.Password = password;
            return conn;
        }

        [Fact]
        public void Shows_the_device_screen_with_its_name()
        {
            using(Device device = new Device("MCW001", "secret"))
            {
                Conn conn = Connect(device, "secret");
                ManualResetEvent updated = new ManualResetEvent(false);
                conn.ScreenUpdate += r => updated.Set();
                conn.Run();
                Assert.True(conn.IsConected);
                Assert.Equal("MCW001", conn.RemoteServerName);
                // Up to 5 s for the first screen update; drawing before it arrives would test an
                // empty picture.
                Assert.True(updated.WaitOne(5000));
                using(Bitmap bmp = new Bitmap(820, 620))
                {
                    using(Graphics g = Graphics.FromImage(bmp))
                    {
                        // The picture is drawn into an 800x600 rectangle at (10,20), so every
                        // checked pixel adds that offset: (410,22) lies in the title band and
                        // (800,610) near the bottom-right corner.
                        conn.DrawImage(g, new Rectangle(10, 20, 800, 600));
                    }
                    // The stand-in's title band is SteelBlue, its screen below dark blue.
                    Assert.Equal(Color.SteelBlue.ToArgb(), bmp.GetPixel(10 + 400, 20 + 2).ToArgb());
                    Assert.Equal(Color.FromArgb(0x20, 0x30, 0x50).ToArgb(), bmp.GetPixel(10 + 790, 20 + 590).ToArgb());
                    // (5,5) is outside the target rectangle, and a new 32-bit ARGB bitmap starts
                    // fully transparent, so alpha 0 shows DrawImage painted nothing beyond the
                    // rectangle it was given.
                    Assert.Equal(0, bmp.GetPixel(5, 5).A);
                }
                conn.Stop();
                // Stop must clear the connected flag, not just close the socket.
                Assert.False(conn.IsConected);
            }
        }

        [Fact]
        public void A_refused_connection_leaves_it_disconnected()
        {
            using(Device device = new Device("MCW001", "secret"))
            {
                Conn conn = Connect(device, "wrong");
                // With the wrong password, Run returns without throwing, leaving the client
                // disconnected and the server name empty.
                conn.Run();
                Assert.False(conn.IsConected);
                Assert.Equal("", conn.RemoteServerName);
                // Waiting for the device's own log line makes sure the refusal has finished before
                // the write is tried.
                device.WaitFor("authentication failed");
                // The form's handlers catch this and stop.
                Assert.ThrowsAny<Exception>(() => conn.WriteBytes(RfbProtoUtil.GetKeyEventMsg(true, 0x41), RfbCliMsgType.KeyEvent));

                // The port is saved before Stop and set again after Connect, so the second client
                // aims at exactly the port that just lost its listener.
                int closedPort = device.Port;
                device.Server.Stop();
                conn = Connect(device);
                conn.Port = closedPort;
                conn.Run();
                // A refused TCP connection ends the same way as a refused password: no exception
                // out of Run, no name.
                Assert.False(conn.IsConected);
                Assert.Equal("", conn.RemoteServerName);
            }
        }

        [Fact]
        public void AlertUpdate_follows_the_maintenance_bar()
        {
            using(Device device = new Device())
            {
                Conn conn = Connect(device);
                List<bool> alerts = new List<bool>();
                conn.AlertUpdate += flag => { lock(alerts) alerts.Add(flag); };
                conn.Run();
                // Each SetAlert call must give one AlertUpdate; waiting for the first before
                // clearing keeps the two flags in a known order.
                device.Server.SetAlert(true);
                Ui.Until(() => { lock(alerts) return alerts.Count == 1; });
                device.Server.SetAlert(false);
                Ui.Until(() => { lock(alerts) return alerts.Count == 2; });
                // Exactly two events, true then false: a repeated or missing update would fail
                // here.
                Assert.Equal(new[] { true, false }, alerts);
                conn.Stop();
            }
        }

        [Fact]
        public void File_transfer_writes_the_file_with_progress_to_100()
        {
            // 3 * 4096 + 100 = 12388 bytes. The expected percentages match 4096-byte steps: 4096,
            // 8192 and 12288 of 12388 bytes give 33, 66 and 99 after integer division, and the
            // last 100 bytes give 100.
            using(Device device = new Device(fileSize: 3 * 4096 + 100))
            {
                Conn conn = Connect(device);
                List<int> progress = new List<int>();
                conn.FileTransferUpdate += p => { lock(progress) progress.Add(p); };
                conn.Run();
                conn.WriteBytes(RfbProtoUtil.GetFileTransferEventMsg(), RfbCliMsgType.FileTransferReq);
                Ui.Until(() => { lock(progress) return progress.Contains(100); });
                Assert.Equal(new[] { 0, 33, 66, 99, 100 }, progress);
                // The viewer writes the file under "filetransfer" with the temp file's name, which
                // is where Received reads it back from.
                Assert.Equal(device.FileData, device.Received());
                conn.Stop();
            }
        }

        [Fact]
        public void A_transfer_cut_off_still_ends_with_100()
        {
            // Twenty 4096-byte steps with a 200 ms pause each take about 4 s, leaving time to cut
            // the transfer off early.
            using(Device device = new Device(fileSize: 20 * 4096, chunkDelay: 200))
            {
                Conn conn = Connect(device);
                List<int> progress = new List<int>();
                conn.FileTransferUpdate += p => { lock(progress) progress.Add(p); };
                conn.Run();
                conn.WriteBytes(RfbProtoUtil.GetFileTransferEventMsg(), RfbCliMsgType.FileTransferReq);
                Ui.Until(() => { lock(progress) return progress.Count >= 2; });
                // Stopping the server mid-transfer drops the connection under the running
                // download.
                device.Server.Stop();
                Ui.Until(() => { lock(progress) return progress.Contains(100); });
                // A complete transfer would report 0 plus one value per step, 21 in all, as the
                // previous test got 0 plus four; fewer shows the transfer really was cut short,
                // yet 100 still came.
                Assert.True(progress.Count < 21);
                // The dropped server also leaves the client disconnected.
                Assert.False(conn.IsConected);
            }
        }
    }
}
