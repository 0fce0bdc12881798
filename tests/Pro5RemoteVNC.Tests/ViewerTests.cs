/*
 * Tests the main viewer form in the test process, calling its protected handlers by reflection
 * through Ui.Call and reading private fields by name. Results are checked mostly on the device's
 * log with Expect, WaitFor and ExpectNothing. Ui.Connected gives a connected form that is never
 * shown, enough for key and mouse handlers; Ui.Viewer shows the form, answers the password dialog
 * and waits for the connection and its press at (1,1); Viewer(null) shows the form without a
 * device. Ui's assembly attribute turns off parallel tests, so the shared "screencapture" and
 * "filetransfer" folders are used by one test at a time.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Selvotro.Pro5RemoteVNC;
using Vnc.Display;
using Xunit;

namespace Pro5RemoteVNC.Tests
{
    /// <summary>
    /// The viewer's jobs, through the form's own handlers against the device stand-in.
    /// </summary>
    public class ViewerTests
    {
        /// <summary>
        /// One click, no wheel movement.
        /// </summary>
        private static MouseEventArgs Mouse(MouseButtons button, int x, int y)
        {
            return new MouseEventArgs(button, 1, x, y, 0);
        }

        /// <summary>
        /// Calls the control's OnMouseDown as a real press would, raising its handlers.
        /// </summary>
        private static void Press(Control c, MouseButtons button, int x, int y)
        {
            Ui.Call(c, "OnMouseDown", Mouse(button, x, y));
        }

        [Fact]
        public void Cancel_at_the_password_closes_the_program()
        {
            Pro5Remote form = new Pro5Remote();
            // The password dialog's last button cancels, and the whole form must then be disposed.
            Ui.OnDialog<AskForNewPassword>(d => d.Controls.OfType<Button>().Last().PerformClick());
            form.Show();
            Ui.Until(() => form.IsDisposed);
        }

        [Fact]
        public void Keyboard_sends_characters_and_special_keys()
        {
            using(Device device = new Device())
            using(Pro5Remote form = Ui.Connected(device))
            {
                // The device logs X keysyms, each key as a down then an up: 'a' is 0x61, backspace
                // 0xff08 and F5 0xffc2.
                Ui.Call(form, "OnKeyPress", new KeyPressEventArgs('a'));
                Ui.Call(form, "OnKeyPress", new KeyPressEventArgs('\b'));
                Ui.Call(form, "OnKeyDown", new KeyEventArgs(Keys.F5));
                device.Expect("key down 0x61", "key up 0x61", "key down 0xff08", "key up 0xff08", "key down 0xffc2", "key up 0xffc2");
                // Enter is sent once, as its keysym: the character that follows it is not sent.
                KeyEventArgs enter = new KeyEventArgs(Keys.Return);
                Ui.Call(form, "OnKeyDown", enter);
                // SuppressKeyPress set to true stops a KeyPress from following, so Enter is not
                // sent twice.
                Assert.True(enter.SuppressKeyPress);
                device.Expect("key down 0xff0d", "key up 0xff0d");
            }
        }

        [Fact]
        public void Keypad_sends_cursor_keys_and_holds_ctrl_and_alt()
        {
            using(Device device = new Device())
            using(Pro5Remote form = Ui.Connected(device))
            {
                // button53 sends 0xff51, the Left arrow keysym.
                Ui.Click(Ui.Field<Mybutton>(form, "button53"));
                device.Expect("key down 0xff51", "key up 0xff51");

                // button60 and button63 act as Ctrl and Alt latches: clicking them only colours
                // them and sends nothing yet.
                Mybutton ctrl = Ui.Field<Mybutton>(form, "button60");
                Mybutton alt = Ui.Field<Mybutton>(form, "button63");
                Ui.Click(ctrl);
                Ui.Click(alt);
                Assert.Equal(Color.YellowGreen, ctrl.BackColor);
                Assert.Equal(Color.YellowGreen, alt.BackColor);
                device.ExpectNothing();
                // The next key is wrapped in the latched modifiers: Ctrl (0xffe3) and Alt (0xffe9)
                // go down first and up last, in reverse order, and both latches return to their
                // normal colour.
                Ui.Click(Ui.Field<Mybutton>(form, "button59"));
                device.Expect("key down 0xffe3", "key down 0xffe9", "key down 0xff1b", "key up 0xff1b", "key up 0xffe9", "key up 0xffe3");
                Assert.Equal(Color.Moccasin, ctrl.BackColor);
                Assert.Equal(Color.Moccasin, alt.BackColor);
            }
        }

        [Fact]
        public void Letter_keys_send_the_case_they_show()
        {
            using(Device device = new Device())
            using(Pro5Remote form = Ui.Connected(device))
            {
                // button3 shows "G" and sends what it shows, 0x47.
                Mybutton g = Ui.Field<Mybutton>(form, "button3");
                Assert.Equal("G", g.Text);
                Ui.Click(g);
                device.Expect("key down 0x47", "key up 0x47");
                // button66 switches the letter keys to lower case.
                Ui.Click(Ui.Field<Mybutton>(form, "button66"));
                Assert.Equal("g", g.Text);
                Ui.Click(g);
                // WaitFor passes over anything the case key itself sent, then the lower-case key
                // gives 0x67.
                device.WaitFor("key down 0x67");
                device.Expect("key up 0x67");
            }
        }

        [Fact]
        public void Mouse_presses_and_releases_reach_the_device()
        {
            using(Device device = new Device())
            using(Pro5Remote form = Ui.Connected(device))
            {
                // Panel coordinates reach the device unchanged; the press is buttons=1 and the
                // release buttons=0.
                MyPanel panel = Ui.Field<MyPanel>(form, "panelPro5");
                Press(panel, MouseButtons.Left, 300, 450);
                Ui.Call(panel, "OnMouseUp", Mouse(MouseButtons.Left, 300, 450));
                device.Expect("pointer x=300 y=450 buttons=1", "pointer x=300 y=450 buttons=0");
            }
        }

        [Fact]
        public void Maintenance_mode_keeps_presses_off_the_alert_bar()
        {
            using(Device device = new Device())
            {
                Pro5Remote form = Ui.Viewer(device);
                // The device's maintenance bar reaches the form as MaintenanceModeFlag.
                device.Server.SetAlert(true);
                Ui.Until(() => Ui.Field<bool>(form, "MaintenanceModeFlag"));
                MyPanel panel = Ui.Field<MyPanel>(form, "panelPro5");
                // At y=450 the pointer is over the alert bar: the cursor becomes No and a press
                // sends nothing.
                Ui.Call(panel, "OnMouseMove", Mouse(MouseButtons.None, 300, 450));
                Assert.Equal(Cursors.No, form.Cursor);
                Press(panel, MouseButtons.Left, 300, 450);
                device.ExpectNothing();
                Ui.Call(panel, "OnMouseMove", Mouse(MouseButtons.None, 300, 350));
                Assert.Equal(Cursors.Default, form.Cursor);
                // At y=350 the cursor is normal again and the press is passed through.
                Press(panel, MouseButtons.Left, 300, 350);
                device.Expect("pointer x=300 y=350 buttons=1");
                form.Close();
            }
        }

        [Fact]
        public void Screen_capture_saves_the_remote_screen()
        {
            // The folder is emptied first so Single finds only the file saved by this test.
            if(Directory.Exists("screencapture"))
            {
                Directory.Delete("screencapture", true);
            }
            using(Device device = new Device())
            {
                Pro5Remote form = Ui.Viewer(device);
                bool told = false;
                // The timer catches the confirmation box by its title; because it is modal, told
                // is already set when PerformClick returns.
                Ui.OnDialog(f => f.Text == "Screen Capture", f => { told = true; f.Close(); });
                Ui.Field<ToolStripMenuItem>(form, "windowScreenCaptureMenu").PerformClick();
                Assert.True(told);
                // Exactly one file, named after the device: "MCW001_Image_" then the rest.
                string file = Directory.GetFiles("screencapture").Single();
                Assert.StartsWith("MCW001_Image_", Path.GetFileName(file));
                using(Bitmap bmp = new Bitmap(file))
                {
                    // The saved image is the remote screen at its own 800x600 size, title band
                    // included.
                    Assert.Equal(new Size(800, 600), bmp.Size);
                    Assert.Equal(Color.SteelBlue.ToArgb(), bmp.GetPixel(400, 2).ToArgb());
                }
                form.Close();
            }
        }

        [Fact]
        public void File_transfer_shows_progress_and_greys_the_menus_while_it_runs()
        {
            // Forty 4096-byte steps, 60 ms apart, take about 2.4 s, long enough to see the running
            // state.
            using(Device device = new Device(fileSize: 40 * 4096, chunkDelay: 60))
            {
                Pro5Remote form = Ui.Viewer(device);
                ToolStripMenuItem[] menus = { Ui.Field<ToolStripMenuItem>(form, "windowNewMenu"),
                    Ui.Field<ToolStripMenuItem>(form, "windowFileTransferMenu"), Ui.Field<ToolStripMenuItem>(form, "windowExit") };
                FileUploadStatus overlay = Ui.Field<FileUploadStatus>(form, "fileUploadStatus1");
                menus[1].PerformClick();
                // During the transfer the overlay shows and all three menus are greyed; the second
                // wait is for both to return once it ends.
                Ui.Until(() => overlay.Visible && menus.All(m => !m.Enabled));
                Ui.Until(() => !overlay.Visible && menus.All(m => m.Enabled));
                Assert.Equal(device.FileData, device.Received());
                form.Close();
            }
        }

        [Fact]
        public void New_connection_switches_to_another_device()
        {
            using(Device first = new Device("MCW001"))
            using(Device second = new Device("MCW002"))
            {
                Pro5Remote form = Ui.Viewer(first);
                // Registered before the click, because the New menu opens the connect dialog
                // modally; the answer points at the second device.
                Ui.OnDialog<DlgConnectOptions>(d => Ui.Answer(d, "127.0.0.1", second.Port.ToString()));
                Ui.Field<ToolStripMenuItem>(form, "windowNewMenu").PerformClick();
                // When PerformClick returns the form already shows the second device's name, and
                // the first device sees its client close.
                Assert.Equal("MCW002", Ui.Field<Label>(form, "lblmachine").Text);
                first.WaitFor("client closed");
                second.WaitFor("client connected");
                form.Close();
            }
        }

        [Fact]
        public void Title_pictures_change_with_the_pointer_open_the_menu_and_exit()
        {
            Pro5Remote form = Ui.Viewer(null);
            PictureBox exit = Ui.Field<PictureBox>(form, "pictureExit");
            // Reads the exit picture's top-left pixel: hover gives #8a3a3a, a press #4e1a1a and
            // leaving #6e2a2a.
            Func<Color> shown = () => ((Bitmap)exit.Image).GetPixel(0, 0);
            Ui.Call(exit, "OnMouseEnter", EventArgs.Empty);
            Assert.Equal(ColorTranslator.FromHtml("#8a3a3a").ToArgb(), shown().ToArgb());
            Press(exit, MouseButtons.Left, 5, 5);
            Assert.Equal(ColorTranslator.FromHtml("#4e1a1a").ToArgb(), shown().ToArgb());
            Ui.Call(exit, "OnMouseUp", Mouse(MouseButtons.Left, 5, 5));
            Ui.Call(exit, "OnMouseLeave", EventArgs.Empty);
            Assert.Equal(ColorTranslator.FromHtml("#6e2a2a").ToArgb(), shown().ToArgb());

            ContextMenuStrip menu = Ui.Field<ContextMenuStrip>(form, "_Context");
            // A click on the info picture opens the _Context menu; a click on the exit picture
            // closes the form.
            Ui.Call(Ui.Field<PictureBox>(form, "pictureInfo"), "OnMouseClick", Mouse(MouseButtons.Left, 5, 5));
            Ui.Until(() => menu.Visible);
            menu.Close();
            Ui.Call(exit, "OnMouseClick", Mouse(MouseButtons.Left, 5, 5));
            Ui.Until(() => form.IsDisposed);
        }

        [Fact]
        public void Float_panel_moves_the_keypad_into_a_tool_window()
        {
            Pro5Remote form = Ui.Viewer(null);
            Panel keypad = Ui.Field<Panel>(form, "panel1");
            // Item 5 of the context menu floats the keypad: the panel's parent becomes a visible
            // ToolForm and the form shrinks to 700 high.
            Ui.Field<ContextMenuStrip>(form, "_Context").Items[5].PerformClick();
            ToolForm floater = Assert.IsType<ToolForm>(keypad.Parent);
            Assert.True(floater.Visible);
            Assert.Equal(700, form.Height);
            form.Close();
            // Closing the main form also disposes the floating window.
            Assert.True(floater.IsDisposed);
        }

        [Fact]
        public void Dragging_moves_the_window_with_either_button()
        {
            Pro5Remote form = Ui.Viewer(null);
            Point start = form.Location;
            // A right-button drag from (10,300) to (60,330) moves the window by (50,30).
            Press(form, MouseButtons.Right, 10, 300);
            Ui.Call(form, "OnMouseMove", Mouse(MouseButtons.Right, 60, 330));
            Ui.Call(form, "OnMouseUp", Mouse(MouseButtons.Right, 60, 330));
            Assert.Equal(new Point(start.X + 50, start.Y + 30), form.Location);

            start = form.Location;
            Press(form, MouseButtons.Left, 10, 300);
            Ui.Call(form, "OnMouseMove", Mouse(MouseButtons.Left, 110, 350));
            // The button held still for a few ticks, then released: the window moves once.
            Ui.Until(() => false, 400, false);
            Ui.Call(form, "OnMouseUp", Mouse(MouseButtons.Left, 110, 350));
            // Messages are pumped for another 300 ms after the release before Location is read, so
            // a second move after it would show as an offset beyond (100,50).
            Ui.Until(() => false, 300, false);
            Assert.Equal(new Point(start.X + 100, start.Y + 50), form.Location);
            form.Close();
        }

        [Fact]
        public void Exit_waits_for_a_running_transfer_and_stops_the_connection()
        {
            // Thirty 4096-byte steps at 50 ms take about 1.5 s, so the exit click lands while the
            // download runs.
            using(Device device = new Device(fileSize: 30 * 4096, chunkDelay: 50))
            {
                Pro5Remote form = Ui.Viewer(device);
                // Kept before exit so the connection can still be checked after the form is
                // disposed.
                Conn conn = Ui.Field<Conn>(form, "conn");
                Ui.Field<ToolStripMenuItem>(form, "windowFileTransferMenu").PerformClick();
                // The flag is set once the download is running; clicking before it would not test
                // the wait.
                Ui.Until(() => Ui.Field<bool>(form, "downloading_flag"));
                Ui.Call(Ui.Field<PictureBox>(form, "pictureExit"), "OnMouseClick", Mouse(MouseButtons.Left, 5, 5));
                // The exit click returns only after the form is disposed, and the whole file has
                // been written by then.
                Assert.True(form.IsDisposed);
                Assert.Equal(device.FileData, device.Received());
                Assert.False(conn.IsConected);
                // The log is closed, where it could be opened beside the test host.
                StreamWriter log = Ui.Field<StreamWriter>(form, "sw");
                Assert.True(log == null || log.BaseStream == null);
                device.WaitFor("client closed");
            }
            // A transfer that the device stops sending is waited for 10 s, not for ever.
            using(Device device = new Device(fileSize: 3 * 4096, chunkDelay: 60000))
            {
                Pro5Remote form = Ui.Viewer(device);
                Ui.Field<ToolStripMenuItem>(form, "windowFileTransferMenu").PerformClick();
                Ui.Until(() => Ui.Field<bool>(form, "downloading_flag"));
                Stopwatch waited = Stopwatch.StartNew();
                Ui.Call(Ui.Field<PictureBox>(form, "pictureExit"), "OnMouseClick", Mouse(MouseButtons.Left, 5, 5));
                Assert.True(form.IsDisposed);
                // The bounds allow for the 10 s wait plus time to close, and fail if exit waited
                // for the full minute.
                Assert.InRange(waited.ElapsedMilliseconds, 8000, 20000);
                device.WaitFor("client closed");
            }
        }
    }
}
