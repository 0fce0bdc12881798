/*
 * Tests the three small dialogs inside the test process. Ui.Answer fills a dialog's text boxes in
 * order and presses its first button, and Ui.Message reads the last label, where these dialogs
 * show their complaint. A modal dialog is driven by registering Ui.OnDialog before ShowDialog, so
 * the action runs from a timer inside the dialog's own message loop.
 */
using System.Linq;
using System.Windows.Forms;
using Selvotro.Pro5RemoteVNC;
using Vnc.Display;
using Xunit;

namespace Pro5RemoteVNC.Tests
{
    public class DialogTests
    {
        [Fact]
        public void Password_dialog_refuses_empty_and_mismatched_entries()
        {
            using(AskForNewPassword dialog = new AskForNewPassword())
            {
                // Shown without a modal loop, so the test can answer it directly, one attempt
                // after another.
                dialog.Show();
                Ui.Answer(dialog, "", "");
                Assert.Equal("Type a password.", Ui.Message(dialog));
                Ui.Answer(dialog, "secret", "secreT");
                Assert.Equal("The two entries differ.", Ui.Message(dialog));
                // After refused entries the dialog stays open and its result is still not OK.
                Assert.True(dialog.Visible);
                Assert.NotEqual(DialogResult.OK, dialog.result);
                Ui.Answer(dialog, "secret", "secret");
                Assert.Equal(DialogResult.OK, dialog.result);
                Assert.Equal("secret", dialog.Password);
            }
        }

        [Fact]
        public void Connect_dialog_refuses_bad_entries_and_sets_the_connection()
        {
            Conn conn = new Conn();
            string[] seen = null;
            using(DlgConnectOptions dialog = new DlgConnectOptions(conn))
            {
                Ui.OnDialog<DlgConnectOptions>(d => {
                    // The last text box is the port; read before anything is typed, it shows 5900
                    // for a new Conn.
                    string port = d.Controls.OfType<TextBox>().Last().Text;
                    Ui.Answer(d, "", "5900");
                    string noAddress = Ui.Message(d);
                    Ui.Answer(d, "127.0.0.1", "abc");
                    seen = new[] { port, noAddress, Ui.Message(d) };
                    Ui.Answer(d, "127.0.0.1", "5901");
                });
                // ShowDialog only returns once the third, valid answer closes the dialog with OK.
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
            }
            Assert.Equal(new[] { "5900", "Type the address.", "The port is a number from 1 to 65535." }, seen);
            // The accepted address and port are written into the Conn passed to the constructor.
            Assert.Equal("127.0.0.1", conn.Host);
            Assert.Equal(5901, conn.Port);
            using(DlgConnectOptions dialog = new DlgConnectOptions(conn))
            {
                // The last button is Cancel, and it closes the dialog without OK.
                Ui.OnDialog<DlgConnectOptions>(d => d.Controls.OfType<Button>().Last().PerformClick());
                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
            }
        }

        [Fact]
        public void About_shows_the_name_and_version()
        {
            string[] texts = null;
            Ui.OnDialog<AboutPro5Remote>(d => {
                texts = d.Controls.OfType<Label>().Select(l => l.Text).ToArray();
                d.Close();
            });
            // The private click handler is called with null sender and arguments; it shows the
            // About box modally, and the timer reads its labels and closes it.
            Ui.Call(new Pro5Remote(), "About_Click", null, null);
            Assert.Equal(new[] { "Professional 5 Viewer", "Version 1.0" }, texts);
        }
    }
}
