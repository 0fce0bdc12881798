/*
 * Runs a borderless Windows Forms viewer that shows a remote RFB screen inside panelPro5 and
 * forwards keyboard, on-screen keypad and mouse input to it through one shared Conn object. On
 * load the form asks for a password, opens a log file, builds its menus and takes host and port
 * from the command line or a connect dialog; timer1 then starts the connection a few seconds
 * later. Physical keys go through KeyDown, which translates special keys to keysyms, and KeyPress,
 * which sends printable characters, while keypad buttons carry numeric Tag values that
 * button_Click dispatches to the same senders. Conn raises events for screen updates,
 * file-transfer progress and an alert flag; progress is kept in shared fields that
 * FileDownloadTimer polls and that FormClosing waits on before the connection is stopped. The
 * on-screen Ctrl and Alt buttons keep a hold state that is applied to the next key and then
 * cleared.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Threading;
using Selvotro.Pro5RemoteVNC.Properties;

using Vnc.Display;
using Vnc.RfbProto;

namespace Selvotro.Pro5RemoteVNC
{
    /// <summary>
    /// The window has no border, so its frame is the Frame background image and the exit, minimise
    /// and info picture boxes; areas painted in the TransparencyKey colour show through to the
    /// desktop.
    /// </summary>
    public class Pro5Remote : Form
    {
        /// <summary>
        /// Win32 imports: SendMessage delivers a message synchronously to a window, ReleaseCapture
        /// releases the mouse capture of the current thread.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// X keysym values, the key codes that RFB key events carry; SendKey, SpecKeyUp and the
        /// translators pass these straight to RfbProtoUtil.GetKeyEventMsg.
        /// </summary>
        protected const uint CtrlKey = 0xffe3;
        protected const uint AltKey = 0xffe9;
        protected const uint EnterKey = 0xff0d;
        protected const uint DelKey = 0xffff;
        protected const uint EscKey = 0xff1b;
        protected const uint ShiftKey = 0xffe1;

        /// <summary>
        /// Subtracted from panel coordinates in OnMouseEvent and added into the maintenance
        /// exclusion rectangle; both stay 0, so panel coordinates pass through unchanged.
        /// </summary>
        private static int offset_X = 0;
        private static int offset_Y = 0;

        /// <summary>
        /// Right-button window drag: start_point is the client position where the button went down,
        /// and Form_MouseMove keeps that point under the pointer.
        /// </summary>
        private bool drag = false;
        private Point start_point = new Point(0, 0);

        /// <summary>
        /// The one connection object for the whole form; the constructor also hands it to
        /// panelPro5, so the panel and this form share its state.
        /// </summary>
        private Conn conn = new Conn();
        private MenuStrip ms = new MenuStrip();

        /// <summary>
        /// Set from Conn's alert event; while true, pointer moves inside the exclusion rectangle
        /// turn the cursor into Cursors.No, and that cursor blocks pointer events in OnMouseEvent.
        /// </summary>
        private bool MaintenanceModeFlag = false;
        /// <summary>
        /// Rectangle takes x, y, width and height, so with zero offsets this is (0, 400, 800, 100):
        /// a band across the full 800-pixel panel width covering rows 400 to 499.
        /// </summary>
        private Rectangle MaintenanceModemouseExclusionRect = new Rectangle(offset_X, 400 + offset_Y, 800 + offset_X, 100);

        /// <summary>
        /// Created in Pro5Remote_Load with mousetimer; left-button presses on the form start it and
        /// each mousetimer tick advances it.
        /// </summary>
        private MouseMove mMove;
        /// <summary>
        /// Log writer; stays null when the log file cannot be opened, and every user checks for
        /// null first.
        /// </summary>
        private StreamWriter sw;

        private ToolStripMenuItem windowMenu;
        private ToolStripMenuItem windowAboutMenu;
        private ToolStripMenuItem windowNewMenu;
        private ToolStripMenuItem windowScreenCaptureMenu;
        private ToolStripMenuItem windowFileTransferMenu;
        private ToolStripMenuItem windowExit;
        /// <summary>
        /// Items 0 to 3 must stay About, New Connection, Screen Capture and File Transfer, because
        /// pictureInfo_MouseClick copies the enabled state onto those indexes.
        /// </summary>
        private ContextMenuStrip _Context;

        /// <summary>
        /// Transfer progress shared by OnFileTransferUpdate (writer), FileDownloadTimer_Tick
        /// (display) and Pro5Remote_FormClosing (wait loop); last_transfer_update drives the
        /// 10-second close timeout.
        /// </summary>
        private bool downloading_flag = false;
        private int percent_complete = 0;
        private DateTime last_transfer_update = DateTime.MinValue;

        /// <summary>
        /// When set, SpecKeyUp sends a release for Ctrl or Alt after the next key and clears the
        /// flag.
        /// </summary>
        private bool toKeyUpCtrl = false;
        private bool toKeyUpAlt = false;
        /// <summary>
        /// Tells MDIPanelCapsLock_Click which case to show next; it starts true and the
        /// constructor's first call flips it, so letters start upper case with the flag false.
        /// </summary>
        private bool capslockon = true;

        private IContainer components = null;
        private Panel panel1;
        private Mybutton button89;
        private Mybutton button88;
        private Mybutton button87;
        private Mybutton button86;
        private Mybutton button85;
        private Mybutton button84;
        private Mybutton button83;
        private Mybutton button82;
        private Mybutton button65;
        private Mybutton button66;
        private Mybutton button67;
        private Mybutton button53;
        private Mybutton button55;
        private Mybutton button57;
        private Mybutton button56;
        private Mybutton button63;
        private Mybutton button49;
        private Mybutton button62;
        private Mybutton button50;
        private Mybutton button61;
        private Mybutton button51;
        private Mybutton button60;
        private Mybutton button52;
        private Mybutton button59;
        private Mybutton button48;
        private Mybutton button58;
        private Mybutton button47;
        private Mybutton button46;
        private Mybutton button45;
        private Mybutton button44;
        private Mybutton button43;
        private Mybutton button42;
        private Mybutton button41;
        private Mybutton button33;
        private Mybutton button34;
        private Mybutton button35;
        private Mybutton button25;
        private Mybutton button26;
        private Mybutton button27;
        private Mybutton button17;
        private Mybutton button18;
        private Mybutton button19;
        private Mybutton button9;
        private Mybutton button10;
        private Mybutton button11;
        private Mybutton button8;
        private Mybutton button7;
        private Mybutton button6;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer mousetimer;
        private Mybutton button77;
        private Mybutton button73;
        private Mybutton button69;
        private Mybutton button64;
        private Mybutton button12;
        private Mybutton button37;
        private Mybutton button38;
        private Mybutton button39;
        private Mybutton button40;
        private Mybutton button29;
        private Mybutton button30;
        private Mybutton button31;
        private Mybutton button32;
        private Mybutton button21;
        private Mybutton button22;
        private Mybutton button23;
        private Mybutton button24;
        private Mybutton button13;
        private Mybutton button14;
        private Mybutton button15;
        private Mybutton button16;
        private Mybutton button4;
        private Mybutton button3;
        private Mybutton button2;
        private Mybutton button1;
        private Label lblmachine;
        private FileUploadStatus fileUploadStatus1;
        private System.Windows.Forms.Timer FileDownloadTimer;
        private Mybutton button72;
        private PictureBox pictureExit;
        private PictureBox pictureInfo;
        private MyPanel panelPro5;
        private PictureBox pictureMin;
        private Mybutton mybutton2;
        private Mybutton mybutton1;
        private Mybutton mybutton7;
        private Mybutton mybutton6;
        private Mybutton mybutton5;
        private Mybutton mybutton4;
        private Mybutton mybutton3;
        private Mybutton mybutton11;
        private Mybutton mybutton10;
        private Mybutton mybutton9;
        private Mybutton mybutton8;
        private Mybutton mybutton14;
        private Mybutton mybutton13;
        private Mybutton mybutton12;

        /// <summary>
        /// Builds the designer layout, attaches the shared connection to panelPro5 and wires the
        /// keypad buttons; the mybutton* symbol keys are wired to button_Click inside
        /// InitializeComponent instead.
        /// </summary>
        public Pro5Remote()
        {
            this.InitializeComponent();
            this._Context = new ContextMenuStrip();
            this._Context.ShowImageMargin = false;
            this._Context.ShowCheckMargin = false;
            this.panelPro5.Pro5Controler = this.conn;

            // Every button here reads its key value from Tag in button_Click; letter buttons get
            // int tags from the caps handler, the others keep the designer's numeric strings.
            this.button1.Click += new EventHandler(this.button_Click);
            this.button2.Click += new EventHandler(this.button_Click);
            this.button3.Click += new EventHandler(this.button_Click);
            this.button4.Click += new EventHandler(this.button_Click);
            this.button6.Click += new EventHandler(this.button_Click);
            this.button7.Click += new EventHandler(this.button_Click);
            this.button8.Click += new EventHandler(this.button_Click);
            this.button9.Click += new EventHandler(this.button_Click);
            this.button10.Click += new EventHandler(this.button_Click);
            this.button11.Click += new EventHandler(this.button_Click);
            this.button12.Click += new EventHandler(this.button_Click);
            this.button13.Click += new EventHandler(this.button_Click);
            this.button14.Click += new EventHandler(this.button_Click);
            this.button15.Click += new EventHandler(this.button_Click);
            this.button16.Click += new EventHandler(this.button_Click);
            this.button17.Click += new EventHandler(this.button_Click);
            this.button18.Click += new EventHandler(this.button_Click);
            this.button19.Click += new EventHandler(this.button_Click);
            this.button21.Click += new EventHandler(this.button_Click);
            this.button22.Click += new EventHandler(this.button_Click);
            this.button23.Click += new EventHandler(this.button_Click);
            this.button24.Click += new EventHandler(this.button_Click);
            this.button25.Click += new EventHandler(this.button_Click);
            this.button26.Click += new EventHandler(this.button_Click);
            this.button27.Click += new EventHandler(this.button_Click);
            this.button29.Click += new EventHandler(this.button_Click);
            this.button30.Click += new EventHandler(this.button_Click);
            this.button31.Click += new EventHandler(this.button_Click);
            this.button32.Click += new EventHandler(this.button_Click);
            this.button33.Click += new EventHandler(this.button_Click);
            this.button34.Click += new EventHandler(this.button_Click);
            this.button35.Click += new EventHandler(this.button_Click);
            this.button37.Click += new EventHandler(this.button_Click);
            this.button38.Click += new EventHandler(this.button_Click);
            this.button39.Click += new EventHandler(this.button_Click);
            this.button40.Click += new EventHandler(this.button_Click);
            this.button41.Click += new EventHandler(this.button_Click);
            this.button42.Click += new EventHandler(this.button_Click);
            this.button43.Click += new EventHandler(this.button_Click);
            this.button44.Click += new EventHandler(this.button_Click);
            this.button45.Click += new EventHandler(this.button_Click);
            this.button46.Click += new EventHandler(this.button_Click);
            this.button47.Click += new EventHandler(this.button_Click);
            this.button48.Click += new EventHandler(this.button_Click);
            this.button49.Click += new EventHandler(this.button_Click);
            this.button50.Click += new EventHandler(this.button_Click);
            this.button51.Click += new EventHandler(this.button_Click);
            this.button52.Click += new EventHandler(this.button_Click);
            this.button53.Click += new EventHandler(this.button_Click);
            this.button55.Click += new EventHandler(this.button_Click);
            this.button56.Click += new EventHandler(this.button_Click);
            this.button57.Click += new EventHandler(this.button_Click);
            this.button58.Click += new EventHandler(this.button_Click);
            this.button59.Click += new EventHandler(this.button_Click);
            this.button60.Click += new EventHandler(this.button_Click);
            this.button61.Click += new EventHandler(this.button_Click);
            this.button62.Click += new EventHandler(this.button_Click);
            this.button63.Click += new EventHandler(this.button_Click);
            this.button64.Click += new EventHandler(this.button_Click);
            this.button65.Click += new EventHandler(this.button_Click);
            this.button66.Click += new EventHandler(this.button_Click);
            this.button67.Click += new EventHandler(this.button_Click);
            this.button69.Click += new EventHandler(this.button_Click);
            this.button72.Click += new EventHandler(this.button_Click);
            this.button73.Click += new EventHandler(this.button_Click);
            this.button77.Click += new EventHandler(this.button_Click);
            this.button82.Click += new EventHandler(this.button_Click);
            this.button84.Click += new EventHandler(this.button_Click);
            this.button85.Click += new EventHandler(this.button_Click);
            this.button86.Click += new EventHandler(this.button_Click);
            this.button87.Click += new EventHandler(this.button_Click);
            this.button88.Click += new EventHandler(this.button_Click);
            this.button89.Click += new EventHandler(this.button_Click);

            // These nine buttons also send the key wrapped in a Shift press and release; those
            // that are in the list above as well run button_Click first and ShiftedButton_Click
            // second, in the order attached, while button83 runs only the shifted handler.
            this.button82.Click += new EventHandler(this.ShiftedButton_Click); //1
            this.button83.Click += new EventHandler(this.ShiftedButton_Click); //2
            this.button84.Click += new EventHandler(this.ShiftedButton_Click); //3
            this.button85.Click += new EventHandler(this.ShiftedButton_Click); //4
            this.button86.Click += new EventHandler(this.ShiftedButton_Click); //5
            this.button87.Click += new EventHandler(this.ShiftedButton_Click); //6
            this.button88.Click += new EventHandler(this.ShiftedButton_Click); //7
            this.button89.Click += new EventHandler(this.ShiftedButton_Click); //8
            this.button65.Click += new EventHandler(this.ShiftedButton_Click); //9



            // Runs the caps toggle once so the letter keys start upper case with int tags, which
            // leaves capslockon false.
            this.MDIPanelCapsLock_Click(null, null);

            // The transfer status box stays hidden until FileDownloadTimer_Tick sees
            // downloading_flag set.
            this.fileUploadStatus1.Visible = false;
        }
                
        /// <summary>
        /// Make sure the container ends up visible and not too stretched out horizontally.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                // Moves the keypad below the screen area; the form height then follows from it:
                // 680 + 254 (the designer height) + 8 gives 942.
                this.panel1.Top = 680;
                this.Size = new Size(Resources.Frame.Width, this.panel1.Bottom + 8);
                this.BackgroundImageLayout = ImageLayout.None;
                this.BackgroundImage = Resources.Frame;
                this.lblmachine.Left = (this.Width - this.lblmachine.Width) / 2;
                this.panelPro5.Location = new Point(39, 60);
                // Places the three caption images right to left: exit 23 pixels in from the
                // frame's right edge, minimise and info each one pixel to the left of the previous
                // image.
                this.pictureExit.SetBounds(Resources.Frame.Width - (Resources.ExitN.Width + 23), 0, Resources.ExitN.Width, Resources.ExitN.Height, BoundsSpecified.All);
                this.pictureMin.SetBounds(this.pictureExit.Left - (Resources.MinN.Width + 1), 0, Resources.MinN.Width, Resources.MinN.Height, BoundsSpecified.All);
                this.pictureInfo.SetBounds(this.pictureMin.Left - (Resources.InfN.Width + 1), 0, Resources.InfN.Width, Resources.InfN.Height, BoundsSpecified.All);
                this.CenterToScreen();
            }
            catch(Exception)
            {
            }
            finally
            {
                // Runs even if a resource lookup throws above; base.OnLoad raises Load, so
                // Pro5Remote_Load runs only after this sizing is done.
                base.OnLoad(e);
            }
        }

        /// <summary>
        /// Call any supplementary logic of releasing popup forms.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            try
            {
                // The floating panel window is owned by this form; it is closed and dropped here
                // before base.OnFormClosed raises FormClosed, which runs Pro5Remote_FormClosed.
                if(this._Floater != null)
                {
                    this._Floater.Close();
                    this._Floater = null;
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                base.OnFormClosed(e);
            }
        }

        /// <summary>
        /// Start-up sequence: password, log file, menus, then connection target from the command
        /// line or the dialog; any cancel closes the form before timer1 is enabled, so no
        /// connection is attempted.
        /// </summary>
        private void Pro5Remote_Load(object sender, EventArgs e)
        {
            AskForNewPassword newpassword = new AskForNewPassword();
            newpassword.ShowDialog();
            // Anything other than OK closes the form; returning here leaves the menus, log and
            // event handlers unset.
            if(newpassword.result != DialogResult.OK)
            {
                this.Close();
                return;
            }
            this.conn.Password = newpassword.Password;

            // The log goes to a "log" folder beside the executable, named after the executable: a
            // program "viewer.exe" writes log\viewer.log, replacing any earlier file of that name.
            string directory = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "log");
            string fileName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
            try
            {
                if(!Directory.Exists(directory))
                {
                    Directory.CreateDirectory(directory);
                }
                this.sw = new StreamWriter(Path.Combine(directory, fileName) + ".log");
            }
            catch(Exception )
            {
                this.sw = null;
            }

            this.windowMenu = new ToolStripMenuItem("Professional 5 Viewer");
            this.windowAboutMenu = new ToolStripMenuItem("About", null, new EventHandler(this.About_Click));
            this.windowNewMenu = new ToolStripMenuItem("New Connection", null, new EventHandler(this.NewConnection_Click));
            this.windowScreenCaptureMenu = new ToolStripMenuItem("Screen Capture", null, new EventHandler(this.ScreenCapture_Click));
            this.windowFileTransferMenu = new ToolStripMenuItem("File Transfer", null, new EventHandler(this.FileTransfer_Click));
            this.windowExit = new ToolStripMenuItem("Exit", null, new EventHandler(this.Exit_Click));

            this.windowMenu.DropDownItems.Add(this.windowAboutMenu);
            this.windowMenu.DropDownItems.Add(this.windowNewMenu);
            this.windowMenu.DropDownItems.Add(this.windowScreenCaptureMenu);
            this.windowMenu.DropDownItems.Add(this.windowFileTransferMenu);
            // A "-" entry is created as a separator by the tool strip, so the Exit item is set
            // apart from the rest.
            this.windowMenu.DropDownItems.Add("-");
            this.windowMenu.DropDownItems.Add(this.windowExit);
            ((ToolStripDropDownMenu)this.windowMenu.DropDown).ShowImageMargin = false;
            ((ToolStripDropDownMenu)this.windowMenu.DropDown).ShowCheckMargin = false;
            ((ToolStripDropDownMenu)this.windowFileTransferMenu.DropDown).ShowCheckMargin = false;

            // Separate item objects from the main menu, so their enabled state must be copied
            // across before showing; see pictureInfo_MouseClick.
            this._Context.Items.Add(new ToolStripMenuItem("About", null, new EventHandler(this.About_Click)));
            this._Context.Items.Add(new ToolStripMenuItem("New Connection", null, new EventHandler(this.NewConnection_Click)));
            this._Context.Items.Add(new ToolStripMenuItem("Screen Capture", null, new EventHandler(this.ScreenCapture_Click)));
            this._Context.Items.Add(new ToolStripMenuItem("File Transfer", null, new EventHandler(this.FileTransfer_Click)));
            this._Context.Items.Add("-");
            this._Context.Items.Add(new ToolStripMenuItem("Float Panel", null, new EventHandler(this.FloatPanel_Click)));

            this.ms.BackColor = Color.Black;
            this.ms.ForeColor = Color.White;
            this.ms.Top = 20;
            this.ms.Left = 20;

            this.ms.Items.Add(this.windowMenu);
            this.ms.Dock = DockStyle.None;
            this.MainMenuStrip = this.ms;
            this.Controls.Add(this.ms);
            this.ms.BringToFront();

            // args[0] is the program path, so scanning starts at 1.
            string[] args = Environment.GetCommandLineArgs();
            bool showHelp = false;
            string address = null;
            int? port = null;
            // "-?" anywhere stops the scan. The first non-empty argument is the address and the
            // first later one that parses as an integer is the port; other arguments are skipped.
            // For "viewer host abc 5901" the address is "host" and the port 5901.
            for(int index = 1; index < args.Length; index++)
            {
                if(string.Compare(args[index], "-?", true) == 0)
                {
                    showHelp = true;
                    break;
                }
                if(!string.IsNullOrEmpty(args[index]))
                {
                    if(address == null)
                    {
                        address = args[index];
                    }
                    else if(!port.HasValue)
                    {
                        int portNo;
                        if(int.TryParse(args[index], out portNo))
                        {
                            port = portNo;
                        }
                    }
                }
            }
            // Help only shows the usage text and closes; no connection is made.
            if(showHelp)
            {
                string programName = Path.GetFileNameWithoutExtension(Application.ExecutablePath);
                string message = string.Format("Usage : {0} [-?] [Address] [Port]", programName);
                message += string.Format("\n-? : Shown this message box.");
                message += string.Format("\nAddress : Connection IP address.");
                message += string.Format("\nPort : Connection TCP port.");
                MessageBox.Show(message, this.windowMenu.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                this.ResetMenus();
                return;
            }
            else if(!string.IsNullOrEmpty(address))
            {
                this.conn.Host = address;
                // 5900 is the usual RFB port, used when only an address is given.
                this.conn.Port = port ?? 5900;
            }
            else
            {
                /* Connect Settings */
                DialogResult result = DialogResult.None;
                // Without an address the dialog is shown with the shared connection; any result
                // other than OK closes the form.
                DlgConnectOptions dlg = new DlgConnectOptions(this.conn);
                result = dlg.ShowDialog();
                dlg.Dispose();
                if(result != DialogResult.OK)
                {
                    this.Close();
                    this.ResetMenus();
                    return;
                }
            }
            // The connection is not opened here; timer1_Tick opens it after the keypad has been
            // shown.
            this.timer1.Enabled = true;

            this.Cursor = Cursors.WaitCursor;
                        
            // These Conn events drive the screen refresh, transfer progress and maintenance mode;
            // IsPainting is subscribed but does nothing.
            this.conn.IsPainting += new Conn.IsPaintingUpdateEventHandler(this.IsPainting);
            this.conn.ScreenUpdate += new Conn.ScreenUpdateEventHandler(this.OnChanged);
            this.conn.FileTransferUpdate += new Conn.FileUploadUpdateEventHandler(this.OnFileTransferUpdate);
            this.conn.AlertUpdate += new Conn.AlertModeEventHandler(this.OnAlertUpdate);
            this.mMove = new MouseMove(this.mousetimer);
            this.panel1.Left = 198;
        }

        private void ResetMenus()
        {
            // Screen capture and file transfer need a live connection, so both menu items follow
            // conn.IsConected each time this runs.
            this.windowFileTransferMenu.Enabled = this.conn.IsConected;
            this.windowScreenCaptureMenu.Enabled = this.conn.IsConected;
        }

        public void OnChanged(Rectangle r)
        {
            // The changed rectangle is not used; the whole panel is flushed on every update.
            this.panelPro5.FlushScreen();
        }

        public void IsPainting(bool wait)
        {
        }

        public void OnAlertUpdate(Boolean flag)
        {
            // Read by Pro5Remote_MouseMove and OnMouseEvent to block pointer input inside the
            // exclusion band.
            this.MaintenanceModeFlag = flag;
        }

        public void OnFileTransferUpdate(int percent)
        {
            // Every report, whatever its value, restarts the 10-second wait that
            // Pro5Remote_FormClosing allows for a stalled transfer.
            this.last_transfer_update = DateTime.Now;
            // Values above 100 are clamped so the progress bar never gets more than its maximum;
            // values below 0 are passed on unchanged.
            if(percent > 100)
                percent = 100;

            this.percent_complete = percent;

            // A report of exactly 0 marks a transfer as running; values between 1 and 99 only
            // update the percentage and leave the flag as it is.
            if(this.percent_complete == 0)
            {
                this.downloading_flag = true;
            }

            // At 100 the transfer is over: the flag clears, which also ends the wait loop in
            // FormClosing, and the menus that the timer disabled are enabled again.
            if(this.percent_complete == 100)
            {
                this.downloading_flag = false;
                try
                {
                    this.windowNewMenu.Enabled = true;
                    this.windowFileTransferMenu.Enabled = true;
                    this.windowExit.Enabled = true;
                }
                catch(Exception)
                {
                }
            }
        }

        private void BlackoutRFB(bool AttemptReconnect)
        {
            // Repaints the form, blanks the server name and turns off the menus that need a
            // connection; the parameter is not used.
            this.Invalidate();
            this.lblmachine.Text = "";
            this.ResetMenus();
        }

        public void About_Click(Object Sender, EventArgs e)
        {
            AboutPro5Remote dlg = new AboutPro5Remote();
            dlg.ShowDialog();
        }

        public void Exit_Click(Object Sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            this.Close();
        }

        private void lblmachine_Click(object sender, EventArgs e)
        {
            this.NewConnection_Click(sender, e);
        }

        public void ScreenCapture_Click(Object Sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DateTime dtTime = DateTime.Now;
                if (!Directory.Exists("screencapture"))
                    Directory.CreateDirectory("screencapture");
                // The name is the server name, the culture-formatted date and the long time;
                // colons and slashes are removed and " AM" or " PM" dropped so the text is a valid
                // file name.
                String fileName = this.conn.RemoteServerName + "_Image_" + dtTime.ToShortDateString();
                fileName += "_" + dtTime.ToLongTimeString() + ".bmp";
                fileName = fileName.Replace(":", "");
                fileName = fileName.Replace("/", "");
                fileName = fileName.Replace(" AM", "");
                fileName = fileName.Replace(" PM", "");
                // "screencapture" is a relative path, so it resolves against the current working
                // directory, not the executable's folder as the log does.
                this.conn.SaveImage("screencapture\\" + fileName);
                MessageBox.Show("Image saved as " + fileName, "Screen Capture", MessageBoxButtons.OK);
                this.Cursor = Cursors.Default;
            }
            catch(Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Screen Capture", MessageBoxButtons.OK);
            }
        }

        public void FileTransfer_Click(Object Sender, EventArgs e)
        {
            // Does nothing without a connection; the menu item is normally disabled then anyway.
            if(!this.conn.IsConected)
            {
                return;
            }
            this.percent_complete = 0;

            // downloading_flag is not set here; it becomes true only when Conn reports 0 percent
            // through OnFileTransferUpdate, while the timer started below polls progress from now
            // on.
            byte[] PointerEventMsg = RfbProtoUtil.GetFileTransferEventMsg();

            try
            {
                this.conn.WriteBytes(PointerEventMsg, RfbCliMsgType.SetEncodings);
                this.FileDownloadTimer.Enabled = true;
            }
            catch(Exception ex)
            {
                // On a failed write, the flag stays false so closing does not wait, progress is
                // marked as done, and the user is told.
                this.downloading_flag = false;
                this.percent_complete = 100;
                MessageBox.Show(ex.Message, "File Transfer", MessageBoxButtons.OK);
            }
        }

        public void NewConnection_Click(Object Sender, EventArgs e)
        {
            /* Connect Settings */
            if(e != null)
            {
                DialogResult result = DialogResult.None;
                DlgConnectOptions dlg = new DlgConnectOptions(this.conn);
                result = dlg.ShowDialog();
                if(result == DialogResult.OK)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Reconnect order: stop the old session, clear the screen state, wait 750 ms,
                    // start again, then send a left press and release at (1, 1) 50 ms apart, the
                    // same steps timer1_Tick uses for the first connection.
                    this.conn.Stop();
                    this.BlackoutRFB(false);
                    System.Threading.Thread.Sleep(750);
                    this.lblmachine.Text = "";
                    this.conn.Run();
                    System.Threading.Thread.Sleep(50);
                    this.OnMouseEvent(1, 1, true, false);
                    System.Threading.Thread.Sleep(50);
                    this.OnMouseEvent(1, 1, false, false);
                    this.lblmachine.Text = this.conn.RemoteServerName;
                    this.lblmachine.Visible = true;
                    this.Cursor = Cursors.Default;
                }
                // The dialog is closed and disposed whether or not it returned OK, and the menus
                // are updated either way.
                dlg.Close();
                dlg.Dispose();
                this.ResetMenus();
            }
        }

        private void Pro5Remote_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // FormClosing has already waited for any running transfer; the 1-second pause
                // after Stop comes before the log writer is closed.
                this.conn.Stop();
                Thread.Sleep(1000);
                if(this.sw != null)
                {
                    this.sw.Close();
                }
            }
            catch(Exception)
            {
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // The first tick only finds panel1 disabled, so it shows and enables the keypad and
            // sets a 3-second interval; the next tick connects. With the designer's 1500 ms
            // interval the connection starts about 4.5 s after load.
            if(this.panel1.Enabled==true)
            {
                this.timer1.Enabled = false;
                
                this.Cursor = Cursors.WaitCursor;
                // The timer is already stopped, so this runs once; reconnecting later goes through
                // NewConnection_Click.
                this.conn.Run();
                System.Threading.Thread.Sleep(50);
                this.OnMouseEvent(1, 1, true, false);
                System.Threading.Thread.Sleep(50);
                this.OnMouseEvent(1, 1, false, false);
                this.Cursor = Cursors.Default;
                this.lblmachine.Text = this.conn.RemoteServerName;
                this.lblmachine.Visible = true;
                this.Cursor = Cursors.Default;
                this.ResetMenus();
            }
            if (this.panel1.Enabled == false)
            {
                this.timer1.Interval = 3000;
                this.panel1.Enabled = true;
                this.panel1.Visible = true;
            }
        }

        /// <summary>
        /// Sends a press and then a release of one keysym, without the Ctrl/Alt hold handling of
        /// the int translator.
        /// </summary>
        private void SendSimplekey(uint KeyVal)
        {
            // send the key
            this.SendKey(KeyVal, true);
            // send key up event
            this.SendKey(KeyVal, false);
        }

        private void Pro5Remote_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The character code is sent directly as the keysym; for Latin-1 characters the X
                // keysym equals the character code, so 'a' goes out as 97.
                if(char.IsLetterOrDigit(e.KeyChar) ||
                char.IsPunctuation(e.KeyChar) ||
                char.IsWhiteSpace(e.KeyChar) ||
                e.KeyChar == '~' ||
                e.KeyChar == '`' ||
                e.KeyChar == '<' ||
                e.KeyChar == '>' ||
                e.KeyChar == '|' ||
                e.KeyChar == '=' ||
                e.KeyChar == '+' ||
                e.KeyChar == '$' ||
                e.KeyChar == '[' ||
                e.KeyChar == ']' ||
                e.KeyChar == '(' ||
                e.KeyChar == ')' ||
                e.KeyChar == '&' ||
                e.KeyChar == '#' ||
                e.KeyChar == '=' ||
                e.KeyChar == '*' ||
                e.KeyChar == '@' ||
                e.KeyChar == '/' ||
                e.KeyChar == '.' ||
                e.KeyChar == '-' ||
                e.KeyChar == '^')
                {
                    this.SendKey(e.KeyChar, true);
                    this.SendKey(e.KeyChar, false);
                }
                else
                {
                    if(e.KeyChar == 8)
                    {    //for backspace
                        // Backspace is character 8, and 8 | 0xFF00 gives 0xFF08, the keysym that
                        // is sent instead of the raw control character.
                        uint p = ((uint)e.KeyChar) | 0xFF00;
                        this.SendKey(p, true);
                        this.SendKey(p, false);
                    }
                }
                // Any exception from sending is swallowed so a failed key never escapes the event
                // handler; SendKey already stops the connection on write errors.
                this.SpecKeyUp();
            }
            catch(Exception)
            {
            }
        }

        private void Pro5Remote_KeyDown(object sender, KeyEventArgs e)
        {
            bool alt = e.Alt;
            Keys keycode = e.KeyCode;
            Keys k = e.KeyData;
            int i = e.KeyValue;
            Keys Modifiers = e.Modifiers;
            bool shift = e.Shift;

            // A key sent here as a keysym is not sent again as a character by Pro5Remote_KeyPress.
            e.SuppressKeyPress = TranslateKeyto_VNC_XK_Key(keycode);
        }

        /// <summary>
        /// Maps Windows key codes to keysyms, sends one press and release, and returns false for
        /// keys with no entry so KeyDown lets them reach KeyPress as characters. Keypad buttons
        /// reach this with a negated tag: "-37" becomes Keys.Left (37), sent as 0xff51.
        /// </summary>
        private bool TranslateKeyto_VNC_XK_Key(Keys keyCode)
        {
            // translate special keys to VNC_XK_Key equivalents
            uint vk = 0;
            // vk keeps 0 for unhandled keys, but it is sent only when keyHandled stays true.
            bool keyHandled = true; // Set to false if cannot convert key

            switch(keyCode)
            {
                case (Keys)0xffb1: // Numpad 1
                    vk = 0xffb1;
                    break;
                case (Keys)0xffb2: // Numpad 2
                    vk = 0xffb2;
                    break;
                case (Keys)0xffb3: // Numpad 3
                    vk = 0xffb3;
                    break;
                case (Keys)0xffb4: // Numpad 4
                    vk = 0xffb4;
                    break;
                case (Keys)0xffb5: // Numpad 5
                    vk = 0xffb5;
                    break;
                case (Keys)0xffb6: // Numpad 6
                    vk = 0xffb6;
                    break;
                case (Keys)0xffb7: // Numpad 7
                    vk = 0xffb7;
                    break;
                case (Keys)0xffb9: // Numpad 9
                    vk = 0xffb9;
                    break;
                case Keys.OemQuestion: // Slash /
                    vk = 0xffaf;
                    break;
                case Keys.OemMinus: //Minus -
                    vk = 0xffad;
                    break;
                case Keys.Return:
                    vk = EnterKey;
                    break;
                case Keys.Tab:
                    vk = 0xff09;
                    break;
                case Keys.Escape:
                    vk = EscKey;
                    break;
                case Keys.ShiftKey:
                    vk = ShiftKey;
                    break;
                case Keys.ControlKey:
                    vk = CtrlKey;
                    break;
                case Keys.Menu: // Alt key
                    vk = AltKey;
                    break;
                case Keys.Insert:
                    vk = 0xff63;
                    break;
                case Keys.Delete:
                    vk = DelKey;
                    break;
                case Keys.Home:
                    vk = 0xff50;
                    break;
                case Keys.End:
                    vk = 0xff57;
                    break;
                case Keys.Prior: // Page Up
                    vk = 0xff55;
                    break;
                case Keys.Next: // Page Down
                    vk = 0xff56;
                    break;
                case Keys.Left:
                    vk = 0xff51;
                    break;
                case Keys.Up:
                    vk = 0xff52;
                    break;
                case Keys.Right:
                    vk = 0xff53;
                    break;
                case Keys.Down:
                    vk = 0xff54;
                    break;
                case Keys.Oemtilde:
                    vk = 0xff20;
                    break;
                case Keys.OemQuotes:
                    vk = 0xff21;
                    break;
                case Keys.Oemcomma:
                    vk = 0xff22;
                    break;
                case Keys.F1:
                    vk = 0xffbe;
                    break;
                case Keys.F2:
                    vk = 0xffbf;
                    break;
                case Keys.F3:
                    vk = 0xffc0;
                    break;
                case Keys.F4:
                    vk = 0xffc1;
                    break;
                case Keys.F5:
                    vk = 0xffc2;
                    break;
                case Keys.F6:
                    vk = 0xffc3;
                    break;
                case Keys.F7:
                    vk = 0xffc4;
                    break;
                case Keys.F8:
                    vk = 0xffc5;
                    break;
                case Keys.F9:
                    vk = 0xffc6;
                    break;
                case Keys.F10:
                    vk = 0xffc7;
                    break;
                case Keys.F11:
                    vk = 0xffc8;
                    break;
                case Keys.F12:
                    vk = 0xffc9;
                    break;
                default: // Not a special key - Unhandled
                    keyHandled = false;
                    break;
            }

            // Send errors are swallowed here, so a handled key still returns true.
            if(keyHandled)
            {
                try
                {
                    this.SendKey(vk, true);
                    this.SendKey(vk, false);
                    this.SpecKeyUp();
                }
                catch(Exception)
                {
                }
            }
            // Runs for handled and unhandled keys alike, so any physical key press also clears the
            // on-screen Ctrl and Alt holds.
            this._ChangeCtrlAlt(false, false);
            return keyHandled;
        }

        bool _HoldCtrl = false;
        bool _HoldAlt = false;
        /// <summary>
        /// A null argument keeps that hold unchanged; each call also repaints the CTRL (button60)
        /// and ALT (button63) buttons, YellowGreen while held and Moccasin otherwise.
        /// </summary>
        private void _ChangeCtrlAlt(bool? HoldCtrl, bool? HoldAlt)
        {
            this._HoldCtrl = HoldCtrl ?? this._HoldCtrl;
            this.button60.BackColor = this._HoldCtrl ? Color.YellowGreen : Color.Moccasin;
            this._HoldAlt = HoldAlt ?? this._HoldAlt;
            this.button63.BackColor = this._HoldAlt ? Color.YellowGreen : Color.Moccasin;
        }

        /// <summary>
        /// Handles keypad values at or above 0xFF00 that are defined in XK_KEYS. Ctrl and Alt act
        /// as sticky toggles: the first press arms the hold and sends nothing, the second disarms
        /// it and sends the modifier itself. Any other defined key is sent wrapped in the held
        /// modifiers. Values not in XK_KEYS clear both holds and return false.
        /// </summary>
        private bool TranslateKeyto_VNC_XK_Key(int keyCode)
        {
            //Special Key doesn't be handled by GetCharFromKeyCode?
            if(Enum.IsDefined(typeof(XK_KEYS), (uint)keyCode))
            {
                // True only when a second press of a held modifier has just released its hold and
                // the modifier key itself should be sent.
                bool toggleCtrl = false;
                bool toggleAlt = false;
                switch((XK_KEYS)(uint)keyCode)
                {
                case XK_KEYS.Control_L:
                case XK_KEYS.Control_R:
                    // Example: CTRL pressed once arms the hold and returns; a letter key then goes
                    // out between a Ctrl press and release; pressing CTRL again instead sends a
                    // plain Ctrl press and release.
                    if(this._HoldCtrl)
                    {
                        toggleCtrl = true;
                        this._ChangeCtrlAlt(false, null);
                    }
                    else
                    {
                        this._ChangeCtrlAlt(true, null);
                        return true;
                    }
                    break;
                case XK_KEYS.Alt_L:
                case XK_KEYS.Alt_R:
                    if(this._HoldAlt)
                    {
                        toggleAlt = true;
                        this._ChangeCtrlAlt(null, false);
                    }
                    else
                    {
                        this._ChangeCtrlAlt(null, true);
                        return true;
                    }
                    break;
                }
                if(toggleCtrl || toggleAlt)
                {
                    try
                    {
                        this.SendKey((uint)keyCode, true);
                        this.SendKey((uint)keyCode, false);
                        this.SpecKeyUp();
                    }
                    catch(Exception)
                    {
                    }
                }
                else
                {
                    // Order is Ctrl down, Alt down, key down, key up, Alt up, Ctrl up, so the
                    // modifiers enclose the key and are released in reverse order.
                    try
                    {
                        // send modifier key down events
                        if(this._HoldCtrl) 
                        {
                            this.SendKey(CtrlKey, true);
                        }
                        if(this._HoldAlt) 
                        {
                            this.SendKey(AltKey, true);
                        }
                        // send the key
                        this.SendKey((uint)keyCode, true);
                        this.SendKey((uint)keyCode, false);
                        // send modifier key up events
                        if(this._HoldAlt)
                        {
                            this.SendKey(AltKey, false);
                        }
                        if(this._HoldCtrl)
                        {
                            this.SendKey(CtrlKey, false);
                        }
                        this.SpecKeyUp();
                    }
                    catch(Exception)
                    {
                    }
                    // A hold applies to one key only and is cleared even if sending failed.
                    this._ChangeCtrlAlt(false, false);
                }
                return true;
            }
            else
            {
                this._ChangeCtrlAlt(false, false);
            }
            return false;
        }

        /// <summary>
        /// Sends one key event, press when isDown is true and release when false, only while
        /// connected; a failed write stops the connection and blanks the screen, and no exception
        /// reaches the caller.
        /// </summary>
        protected void SendKey(uint keyChar, bool isDown)
        {
            if (this.conn.IsConected)
            {
                try
                {
                    byte[] PointerEventMsg = RfbProtoUtil.GetKeyEventMsg(isDown, keyChar);
                    this.conn.WriteBytes(PointerEventMsg, RfbCliMsgType.KeyEvent);
                }
                catch
                {
                    this.conn.Stop();
                    this.BlackoutRFB(true);
                }
            }
        }

        /// <summary>
        /// Alt is released before Ctrl, each only when its flag is set, and each flag is cleared
        /// after sending.
        /// </summary>
        private void SpecKeyUp()
        {
            if (this.toKeyUpAlt == true)
            {
                this.SendKey(AltKey, false);
                this.toKeyUpAlt = false;
            }
            if (this.toKeyUpCtrl == true)
            {
                this.SendKey(CtrlKey, false);
                this.toKeyUpCtrl = false;
            }
        }

        /// <summary>
        /// Sends the button's key with Shift held. The tag is read through ToString, so string and
        /// int tags both work; a tag that is not a number makes Convert.ToUInt32 throw. Example:
        /// tag "188" is Keys.Oemcomma, so 0xff22 is sent between a Shift press and release.
        /// </summary>
        private void ShiftedButton_Click(object sender, EventArgs e)
        {
            Mybutton btn = (Mybutton)sender;
            if(btn.Tag == null)
                return;

            UInt32 k = Convert.ToUInt32(btn.Tag.ToString());

            this.SendKey(ShiftKey, true);
            // send the key
            this.TranslateKeyto_VNC_XK_Key((Keys)k);
            this.SendKey(ShiftKey, false);
        }

        /// <summary>
        /// Reads the button's Tag as a number and picks a sender from its range; buttons with no
        /// tag, or a tag that does not parse, do nothing.
        /// </summary>
        private void button_Click(Object sender, EventArgs e)
        {
            Mybutton tbtn = sender as Mybutton;
            if(tbtn == null)
                return;

            // The tag is a string from the designer, or a boxed int after MDIPanelCapsLock_Click
            // rewrites a letter button.
            int? value = null;
            string tag = tbtn.Tag as string;
            if(!string.IsNullOrEmpty(tag))
            {
                int num;
                if(int.TryParse(tag, out num))
                {
                    value = num;
                }
            }
            else if(tbtn.Tag is int)
            {
                value = (int)tbtn.Tag;
            }
            if(value.HasValue)
            {
                // 13 is changed to 65293 (0xFF0D, the EnterKey keysym), which is at or above
                // 0xFF00 and so goes to the int translator below.
                if(value.Value == 13)
                {
                    value = 65293;
                }
                // Below 0xFF00: a negative value is a negated Windows key code for the Keys
                // translator, a positive one is a character keysym sent directly, and 0 sends
                // nothing but clears the modifier holds.
                if(value.Value < 0xFF00)
                {
                    if(value.Value < 0)
                        this.TranslateKeyto_VNC_XK_Key((Keys)(-value.Value));
                    else if(value.Value > 0)
                        this.SendSimplekey((uint)value.Value);
                    else
                        this.TranslateKeyto_VNC_XK_Key(Keys.None);
                }
                else
                {
                    // At or above 0xFF00 the value is a keysym; for example the ALT button's 65513
                    // is 0xFFE9, the AltKey value, and the CTRL button's 65507 is 0xFFE3.
                    this.TranslateKeyto_VNC_XK_Key(value.Value);
                }
            }
        }

        /// <summary>
        /// Toggles the letter keys between upper and lower case; the constructor calls it once and
        /// button66 calls it on each click.
        /// </summary>
        private void MDIPanelCapsLock_Click(Object sender, EventArgs e)
        {
            foreach(Control control in this.panel1.Controls)
            {
                Mybutton mybutton;
                mybutton = control as Mybutton;
                // Only single-character buttons in panel1 are touched, so labels such as "ALT",
                // "CTRL" or "EOB" and symbol keys keep their text and tags.
                if(mybutton != null && !string.IsNullOrEmpty(mybutton.Text) && mybutton.Text.Length == 1)
                {
                    // ToUpper lets the test find letters in either case, whichever state the
                    // button is currently in.
                    char keychar = mybutton.Text.ToUpper()[0];
                    if(keychar >= 'A' && keychar <= 'Z')
                    {
                        if(this.capslockon)
                        {
                            mybutton.Text = new string(new char[] { keychar });
                            // The tag becomes a boxed int here rather than the designer's string.
                            // For example, 'A' (65) gets tag 65.
                            mybutton.Tag = (int)keychar; // A->Z
                        }
                        else
                        {
                            // Lower case is the upper-case code plus 32: 'A' (65) becomes 'a'
                            // (97), and char plus int gives an int, so the tag is a boxed int in
                            // this branch too.
                            mybutton.Text = new string(new char[] { (char)(keychar + 32) });
                            mybutton.Tag = keychar + 32; // a->z
                        }
                    }
                }
            }
            // Flipped after the loop, so the flag tells which case the next call will show.
            this.capslockon = !this.capslockon;
        }

        /// <summary>
        /// Right-button press starts a window drag; the left button is handled by mouseDown, which
        /// is attached to the same event.
        /// </summary>
        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.drag = true;
                this.start_point = new Point(e.X, e.Y);
            }
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            this.drag = false;
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.Cursor == Cursors.No)
                this.Cursor = Cursors.Default;

            if (this.drag)
            {
                Point p1 = new Point(e.X, e.Y);
                Point p2 = this.PointToScreen(p1);
                // Keeps the press point under the pointer: pressed at client (100, 50) with the
                // pointer now at screen (600, 400), the window moves to (500, 350).
                Point p3 = new Point(p2.X - this.start_point.X, p2.Y - this.start_point.Y);
                this.Location = p3;
            }
        }

        /// <summary>
        /// Left-button press on the form starts the MouseMove helper and its timer; each tick then
        /// calls ToNewPosition until mouseUp stops both.
        /// </summary>
        private void mouseDown(object sender, MouseEventArgs e)
        {
            Control ctrl = (Control)sender;
            if (e.Button == MouseButtons.Left)
            {
                this.mousetimer.Enabled = true;
                this.mMove.Begin(ctrl, e.X, e.Y);
            }
        }


        private void mouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.mMove.InProgress(e.X, e.Y);
            }
        }


        private void mouseUp(object sender, MouseEventArgs e)
        {
            this.mMove.EndIt();
            this.mousetimer.Enabled=false;
        }

        private void mousetimer_Tick(object sender, EventArgs e)
        {
            this.mMove.ToNewPosition();
        }

        /// <summary>
        /// Every release over the screen panel is sent with both buttons up, whether or not
        /// SendMouseClicks allowed the press.
        /// </summary>
        private void Pro5Remote_MouseUp(object sender, MouseEventArgs e)
        {
            this.OnMouseEvent(e.X, e.Y, false, false);
        }

        /// <summary>
        /// Builds an RFB pointer event and writes it, with 15 ms pauses before and after on the UI
        /// thread; a write failure stops the connection and blanks the screen.
        /// </summary>
        protected void OnMouseEvent(int x, int y, bool leftBtnDown, bool rightBtnDown)
        {

            // && binds tighter than ||, so the event is sent whenever maintenance mode is off;
            // while it is on, only when the frame buffer is unlocked, the connection is up and the
            // cursor is not Cursors.No.
            if(!conn.FrameBufferLocked && conn.IsConected && this.Cursor != Cursors.No
                || !MaintenanceModeFlag)
            {
                // The cast to ushort wraps negative values, so an x of -1 after the offset is sent
                // as 65535.
                byte[] PointerEventMsg = RfbProtoUtil.GetPointerEventMsg((ushort)(x - offset_X), (ushort)(y - offset_Y), leftBtnDown, rightBtnDown);

                try
                {
                    // A press of both buttons at once shows a message and sends nothing.
                    if(leftBtnDown && rightBtnDown)
                        MessageBox.Show("Both left and Right Mouse Buttons are pressed", "Invalid Mouse Event", MessageBoxButtons.OK);
                    else
                    {
                        System.Threading.Thread.Sleep(15);
                        this.conn.WriteBytes(PointerEventMsg, RfbCliMsgType.PointerEvent);
                        System.Threading.Thread.Sleep(15);
                    }
                }
                catch(Exception)
                {
                    this.conn.Stop();
                    this.BlackoutRFB(true);
                }
            }
        }

        private void Pro5Remote_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses are forwarded only when the app setting is exactly "True"; a missing key
            // gives null and a different case does not match, so presses are dropped.
            String sendMouseClicks = ConfigurationManager.AppSettings["SendMouseClicks"];
            
            if (sendMouseClicks == "True")
            {
                this.OnMouseEvent(e.X, e.Y, e.Button == MouseButtons.Left, e.Button == MouseButtons.Right);
            }
        }

        private void Pro5Remote_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Disables the top menu entry first so it cannot be used while the close waits;
                // errors are ignored.
                this.ms.Items[0].Enabled = false;
            }
            catch
            {
            }
            // Blocks the UI thread in 1 s steps while a transfer runs, until OnFileTransferUpdate
            // reaches 100 and clears downloading_flag, or until no progress has come for 10 s.
            // Stopping the connection then cuts a stalled transfer off.
            this.Cursor = Cursors.WaitCursor;

            // Wait on FileTransfer to finish while the device still sends it
            while (downloading_flag == true && DateTime.Now - this.last_transfer_update < TimeSpan.FromSeconds(10))
            {
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Polls the progress once a second. Steps between ticks are never shown. The menus are
        /// disabled while a tick sees the flag set.
        /// </summary>
        private void FileDownloadTimer_Tick(object sender, EventArgs e)
        {
            // percent_complete is at most 100 after OnFileTransferUpdate, so the bar is never set
            // above its usual maximum.
            this.fileUploadStatus1.progressBar1.Value = this.percent_complete;
            this.fileUploadStatus1.Visible = this.downloading_flag;
            this.fileUploadStatus1.Refresh();
            this.fileUploadStatus1.Visible = this.downloading_flag;

            if (downloading_flag == true)
            {
                this.windowNewMenu.Enabled = false;
                this.windowFileTransferMenu.Enabled = false;
                this.windowExit.Enabled = false;
            }
            // At 100 the timer stops itself, hides the status box and resets the percentage to 0,
            // so the next transfer starts from an empty bar.
            if (this.percent_complete == 100)
            {
                this.FileDownloadTimer.Enabled = false;
                this.fileUploadStatus1.Visible = false;
                this.percent_complete = 0;
                this.windowNewMenu.Enabled = true;
                this.windowFileTransferMenu.Enabled = true;
                this.windowExit.Enabled = true;
            }
        }

        /// <summary>
        /// Each line is flushed at once so the file is complete even if the process ends abruptly;
        /// without a writer the call does nothing and write errors are ignored.
        /// </summary>
        private void Logit(string txt)
        {
            try
            {
                if(this.sw != null)
                {
                    this.sw.WriteLine(txt);
                    this.sw.Flush();
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Only while maintenance mode is on does the cursor become Cursors.No inside the exclusion
        /// band; outside the band, or with the mode off, a Cursors.No cursor goes back to the
        /// default.
        /// </summary>
        private void Pro5Remote_MouseMove(object sender, MouseEventArgs e)
        {
            if(this.MaintenanceModeFlag)
            {
                Point mouseLocn = new Point(e.X, e.Y);
                Size sz = new Size(1, 1);
                Rectangle mouseRect = new Rectangle(mouseLocn, sz);

                // The pointer is tested as a 1 by 1 rectangle, so with zero offsets any position
                // with y from 400 to 499 matches.
                if(this.MaintenanceModemouseExclusionRect.IntersectsWith(mouseRect))
                {
                    this.Cursor = Cursors.No;
                }
                else
                {
                    if(this.Cursor == Cursors.No)
                        this.Cursor = Cursors.Default;
                }
            }
            else
            {
                if(this.Cursor == Cursors.No)
                    this.Cursor = Cursors.Default;
            }
        }

        private void pictureExit_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                this.Cursor = Cursors.WaitCursor;
                this.Close();
            }
        }

        private bool _ExitDown = false;
        private bool _ExitFocus = false;
        private void pictureExit_MouseEnter(object sender, EventArgs e)
        {
            this._ExitFocus = true;
            this._UpdateExitButton();
        }

        private void pictureExit_MouseLeave(object sender, EventArgs e)
        {
            this._ExitFocus = false;
            this._UpdateExitButton();
        }

        private void pictureExit_MouseDown(object sender, MouseEventArgs e)
        {
            this._ExitDown = (e.Button == MouseButtons.Left);
            this._UpdateExitButton();
        }

        private void pictureExit_MouseUp(object sender, MouseEventArgs e)
        {
            this._ExitDown = false;
            this._UpdateExitButton();
        }

        /// <summary>
        /// Picks one of three images: ExitD while hovered with the left button down, ExitF while
        /// hovered otherwise, ExitN when the pointer is outside.
        /// </summary>
        private void _UpdateExitButton()
        {
            if(this._ExitFocus)
            {
                if(this._ExitDown)
                {
                    this.pictureExit.Image = Resources.ExitD;
                }
                else
                {
                    this.pictureExit.Image = Resources.ExitF;
                }
            }
            else
            {
                this.pictureExit.Image = Resources.ExitN;
            }
        }

        /// <summary>
        /// The popup items are separate objects from the main menu, so their enabled state is
        /// copied from it by index each time before showing at the click point.
        /// </summary>
        private void pictureInfo_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                this._Context.Items[0].Enabled = this.windowAboutMenu.Enabled;
                this._Context.Items[1].Enabled = this.windowNewMenu.Enabled;
                this._Context.Items[2].Enabled = this.windowScreenCaptureMenu.Enabled;
                this._Context.Items[3].Enabled = this.windowFileTransferMenu.Enabled;
                this._Context.Show(this.pictureInfo, e.Location);
            }
        }

        private bool _OptDown = false;
        private bool _OptFocus = false;
        private void pictureInfo_MouseEnter(object sender, EventArgs e)
        {
            this._OptFocus = true;
            this._UpdateInfoButton();
        }

        private void pictureInfo_MouseLeave(object sender, EventArgs e)
        {
            this._OptFocus = false;
            this._UpdateInfoButton();
        }

        private void pictureInfo_MouseDown(object sender, MouseEventArgs e)
        {
            this._OptDown = (e.Button == MouseButtons.Left);
            this._UpdateInfoButton();
        }

        private void pictureInfo_MouseUp(object sender, MouseEventArgs e)
        {
            this._OptDown = false;
            this._UpdateInfoButton();
        }

        private void _UpdateInfoButton()
        {
            if(this._OptFocus)
            {
                if(this._OptDown)
                {
                    this.pictureInfo.Image = Resources.InfD;
                }
                else
                {
                    this.pictureInfo.Image = Resources.InfF;
                }
            }
            else
            {
                this.pictureInfo.Image = Resources.InfN;
            }
        }

        private void pictureMin_MouseClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
            {
                if(this.WindowState != FormWindowState.Minimized)
                {
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        private bool _MinDown = false;
        private bool _MinFocus = false;
        private void pictureMin_MouseEnter(object sender, EventArgs e)
        {
            this._MinFocus = true;
            this._UpdateMinButton();
        }

        private void pictureMin_MouseLeave(object sender, EventArgs e)
        {
            this._MinFocus = false;
            this._UpdateMinButton();
        }

        /// <summary>
        /// Unlike the exit and info images, any mouse button shows the pressed image here.
        /// </summary>
        private void pictureMin_MouseDown(object sender, MouseEventArgs e)
        {
            this._MinDown = true;
            this._UpdateMinButton();
        }

        private void pictureMin_MouseUp(object sender, MouseEventArgs e)
        {
            this._MinDown = false;
            this._UpdateMinButton();
        }

        private void _UpdateMinButton()
        {
            if(this._MinFocus)
            {
                if(this._MinDown)
                {
                    this.pictureMin.Image = Resources.MinD;
                }
                else
                {
                    this.pictureMin.Image = Resources.MinF;
                }
            }
            else
            {
                this.pictureMin.Image = Resources.MinN;
            }
        }

        /// <summary>
        /// Creates the floating keypad window once, owned by this form, with panel1 passed in; the
        /// form is then shortened to 700 pixels. Later clicks only bring it to the front, and
        /// OnFormClosed closes it.
        /// </summary>
        public void FloatPanel_Click(Object Sender, EventArgs e)
        {
            if(this._Floater == null)
            {
                this._Floater = new ToolForm(this.panel1, "Professional 5 Viewer Panel");
                this._Floater.Show(this);
                this.Height = 700;
            }
            else
            {
                this._Floater.BringToFront();
            }
        }

        private ToolForm _Floater = null;

        /// <summary>
        /// components owns the three timers, so disposing it stops and releases them; other
        /// controls are released through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. panel1 starts disabled and hidden until timer1 shows it, timer1 ticks
        /// every 1500 ms and FileDownloadTimer every 1000 ms, and KeyPreview lets the form's key
        /// handlers see keys first. Each keypad button's Tag holds the value button_Click sends,
        /// and button66 calls the caps toggle instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Pro5Remote));
            this.panel1 = new Panel();
            this.mybutton14 = new Mybutton();
            this.mybutton13 = new Mybutton();
            this.mybutton12 = new Mybutton();
            this.mybutton11 = new Mybutton();
            this.mybutton10 = new Mybutton();
            this.mybutton9 = new Mybutton();
            this.mybutton8 = new Mybutton();
            this.mybutton7 = new Mybutton();
            this.mybutton6 = new Mybutton();
            this.mybutton5 = new Mybutton();
            this.mybutton4 = new Mybutton();
            this.mybutton3 = new Mybutton();
            this.mybutton2 = new Mybutton();
            this.mybutton1 = new Mybutton();
            this.button77 = new Mybutton();
            this.button73 = new Mybutton();
            this.button72 = new Mybutton();
            this.button69 = new Mybutton();
            this.button64 = new Mybutton();
            this.button12 = new Mybutton();
            this.button37 = new Mybutton();
            this.button38 = new Mybutton();
            this.button39 = new Mybutton();
            this.button40 = new Mybutton();
            this.button29 = new Mybutton();
            this.button30 = new Mybutton();
            this.button31 = new Mybutton();
            this.button32 = new Mybutton();
            this.button21 = new Mybutton();
            this.button22 = new Mybutton();
            this.button23 = new Mybutton();
            this.button24 = new Mybutton();
            this.button13 = new Mybutton();
            this.button14 = new Mybutton();
            this.button15 = new Mybutton();
            this.button16 = new Mybutton();
            this.button4 = new Mybutton();
            this.button3 = new Mybutton();
            this.button2 = new Mybutton();
            this.button1 = new Mybutton();
            this.button89 = new Mybutton();
            this.button88 = new Mybutton();
            this.button87 = new Mybutton();
            this.button86 = new Mybutton();
            this.button85 = new Mybutton();
            this.button84 = new Mybutton();
            this.button83 = new Mybutton();
            this.button82 = new Mybutton();
            this.button65 = new Mybutton();
            this.button66 = new Mybutton();
            this.button67 = new Mybutton();
            this.button53 = new Mybutton();
            this.button55 = new Mybutton();
            this.button57 = new Mybutton();
            this.button56 = new Mybutton();
            this.button63 = new Mybutton();
            this.button49 = new Mybutton();
            this.button62 = new Mybutton();
            this.button50 = new Mybutton();
            this.button61 = new Mybutton();
            this.button51 = new Mybutton();
            this.button60 = new Mybutton();
            this.button52 = new Mybutton();
            this.button59 = new Mybutton();
            this.button48 = new Mybutton();
            this.button58 = new Mybutton();
            this.button47 = new Mybutton();
            this.button46 = new Mybutton();
            this.button45 = new Mybutton();
            this.button44 = new Mybutton();
            this.button43 = new Mybutton();
            this.button42 = new Mybutton();
            this.button41 = new Mybutton();
            this.button33 = new Mybutton();
            this.button34 = new Mybutton();
            this.button35 = new Mybutton();
            this.button25 = new Mybutton();
            this.button26 = new Mybutton();
            this.button27 = new Mybutton();
            this.button17 = new Mybutton();
            this.button18 = new Mybutton();
            this.button19 = new Mybutton();
            this.button9 = new Mybutton();
            this.button10 = new Mybutton();
            this.button11 = new Mybutton();
            this.button8 = new Mybutton();
            this.button7 = new Mybutton();
            this.button6 = new Mybutton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mousetimer = new System.Windows.Forms.Timer(this.components);
            this.lblmachine = new Label();
            this.FileDownloadTimer = new System.Windows.Forms.Timer(this.components);
            this.pictureExit = new PictureBox();
            this.pictureInfo = new PictureBox();
            this.pictureMin = new PictureBox();
            this.panelPro5 = new MyPanel();
            this.fileUploadStatus1 = new FileUploadStatus();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.mybutton14)).BeginInit();
            ((ISupportInitialize)(this.mybutton13)).BeginInit();
            ((ISupportInitialize)(this.mybutton12)).BeginInit();
            ((ISupportInitialize)(this.mybutton11)).BeginInit();
            ((ISupportInitialize)(this.mybutton10)).BeginInit();
            ((ISupportInitialize)(this.mybutton9)).BeginInit();
            ((ISupportInitialize)(this.mybutton8)).BeginInit();
            ((ISupportInitialize)(this.mybutton7)).BeginInit();
            ((ISupportInitialize)(this.mybutton6)).BeginInit();
            ((ISupportInitialize)(this.mybutton5)).BeginInit();
            ((ISupportInitialize)(this.mybutton4)).BeginInit();
            ((ISupportInitialize)(this.mybutton3)).BeginInit();
            ((ISupportInitialize)(this.mybutton2)).BeginInit();
            ((ISupportInitialize)(this.mybutton1)).BeginInit();
            ((ISupportInitialize)(this.button77)).BeginInit();
            ((ISupportInitialize)(this.button73)).BeginInit();
            ((ISupportInitialize)(this.button72)).BeginInit();
            ((ISupportInitialize)(this.button69)).BeginInit();
            ((ISupportInitialize)(this.button64)).BeginInit();
            ((ISupportInitialize)(this.button12)).BeginInit();
            ((ISupportInitialize)(this.button37)).BeginInit();
            ((ISupportInitialize)(this.button38)).BeginInit();
            ((ISupportInitialize)(this.button39)).BeginInit();
            ((ISupportInitialize)(this.button40)).BeginInit();
            ((ISupportInitialize)(this.button29)).BeginInit();
            ((ISupportInitialize)(this.button30)).BeginInit();
            ((ISupportInitialize)(this.button31)).BeginInit();
            ((ISupportInitialize)(this.button32)).BeginInit();
            ((ISupportInitialize)(this.button21)).BeginInit();
            ((ISupportInitialize)(this.button22)).BeginInit();
            ((ISupportInitialize)(this.button23)).BeginInit();
            ((ISupportInitialize)(this.button24)).BeginInit();
            ((ISupportInitialize)(this.button13)).BeginInit();
            ((ISupportInitialize)(this.button14)).BeginInit();
            ((ISupportInitialize)(this.button15)).BeginInit();
            ((ISupportInitialize)(this.button16)).BeginInit();
            ((ISupportInitialize)(this.button4)).BeginInit();
            ((ISupportInitialize)(this.button3)).BeginInit();
            ((ISupportInitialize)(this.button2)).BeginInit();
            ((ISupportInitialize)(this.button1)).BeginInit();
            ((ISupportInitialize)(this.button89)).BeginInit();
            ((ISupportInitialize)(this.button88)).BeginInit();
            ((ISupportInitialize)(this.button87)).BeginInit();
            ((ISupportInitialize)(this.button86)).BeginInit();
            ((ISupportInitialize)(this.button85)).BeginInit();
            ((ISupportInitialize)(this.button84)).BeginInit();
            ((ISupportInitialize)(this.button83)).BeginInit();
            ((ISupportInitialize)(this.button82)).BeginInit();
            ((ISupportInitialize)(this.button65)).BeginInit();
            ((ISupportInitialize)(this.button66)).BeginInit();
            ((ISupportInitialize)(this.button67)).BeginInit();
            ((ISupportInitialize)(this.button53)).BeginInit();
            ((ISupportInitialize)(this.button55)).BeginInit();
            ((ISupportInitialize)(this.button57)).BeginInit();
            ((ISupportInitialize)(this.button56)).BeginInit();
            ((ISupportInitialize)(this.button63)).BeginInit();
            ((ISupportInitialize)(this.button49)).BeginInit();
            ((ISupportInitialize)(this.button62)).BeginInit();
            ((ISupportInitialize)(this.button50)).BeginInit();
            ((ISupportInitialize)(this.button61)).BeginInit();
            ((ISupportInitialize)(this.button51)).BeginInit();
            ((ISupportInitialize)(this.button60)).BeginInit();
            ((ISupportInitialize)(this.button52)).BeginInit();
            ((ISupportInitialize)(this.button59)).BeginInit();
            ((ISupportInitialize)(this.button48)).BeginInit();
            ((ISupportInitialize)(this.button58)).BeginInit();
            ((ISupportInitialize)(this.button47)).BeginInit();
            ((ISupportInitialize)(this.button46)).BeginInit();
            ((ISupportInitialize)(this.button45)).BeginInit();
            ((ISupportInitialize)(this.button44)).BeginInit();
            ((ISupportInitialize)(this.button43)).BeginInit();
            ((ISupportInitialize)(this.button42)).BeginInit();
            ((ISupportInitialize)(this.button41)).BeginInit();
            ((ISupportInitialize)(this.button33)).BeginInit();
            ((ISupportInitialize)(this.button34)).BeginInit();
            ((ISupportInitialize)(this.button35)).BeginInit();
            ((ISupportInitialize)(this.button25)).BeginInit();
            ((ISupportInitialize)(this.button26)).BeginInit();
            ((ISupportInitialize)(this.button27)).BeginInit();
            ((ISupportInitialize)(this.button17)).BeginInit();
            ((ISupportInitialize)(this.button18)).BeginInit();
            ((ISupportInitialize)(this.button19)).BeginInit();
            ((ISupportInitialize)(this.button9)).BeginInit();
            ((ISupportInitialize)(this.button10)).BeginInit();
            ((ISupportInitialize)(this.button11)).BeginInit();
            ((ISupportInitialize)(this.button8)).BeginInit();
            ((ISupportInitialize)(this.button7)).BeginInit();
            ((ISupportInitialize)(this.button6)).BeginInit();
            ((ISupportInitialize)(this.pictureExit)).BeginInit();
            ((ISupportInitialize)(this.pictureInfo)).BeginInit();
            ((ISupportInitialize)(this.pictureMin)).BeginInit();
            this.panelPro5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Transparent;
            this.panel1.CausesValidation = false;
            this.panel1.Controls.Add(this.mybutton14);
            this.panel1.Controls.Add(this.mybutton13);
            this.panel1.Controls.Add(this.mybutton12);
            this.panel1.Controls.Add(this.mybutton11);
            this.panel1.Controls.Add(this.mybutton10);
            this.panel1.Controls.Add(this.mybutton9);
            this.panel1.Controls.Add(this.mybutton8);
            this.panel1.Controls.Add(this.mybutton7);
            this.panel1.Controls.Add(this.mybutton6);
            this.panel1.Controls.Add(this.mybutton5);
            this.panel1.Controls.Add(this.mybutton4);
            this.panel1.Controls.Add(this.mybutton3);
            this.panel1.Controls.Add(this.mybutton2);
            this.panel1.Controls.Add(this.mybutton1);
            this.panel1.Controls.Add(this.button77);
            this.panel1.Controls.Add(this.button73);
            this.panel1.Controls.Add(this.button72);
            this.panel1.Controls.Add(this.button69);
            this.panel1.Controls.Add(this.button64);
            this.panel1.Controls.Add(this.button12);
            this.panel1.Controls.Add(this.button37);
            this.panel1.Controls.Add(this.button38);
            this.panel1.Controls.Add(this.button39);
            this.panel1.Controls.Add(this.button40);
            this.panel1.Controls.Add(this.button29);
            this.panel1.Controls.Add(this.button30);
            this.panel1.Controls.Add(this.button31);
            this.panel1.Controls.Add(this.button32);
            this.panel1.Controls.Add(this.button21);
            this.panel1.Controls.Add(this.button22);
            this.panel1.Controls.Add(this.button23);
            this.panel1.Controls.Add(this.button24);
            this.panel1.Controls.Add(this.button13);
            this.panel1.Controls.Add(this.button14);
            this.panel1.Controls.Add(this.button15);
            this.panel1.Controls.Add(this.button16);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button89);
            this.panel1.Controls.Add(this.button88);
            this.panel1.Controls.Add(this.button87);
            this.panel1.Controls.Add(this.button86);
            this.panel1.Controls.Add(this.button85);
            this.panel1.Controls.Add(this.button84);
            this.panel1.Controls.Add(this.button83);
            this.panel1.Controls.Add(this.button82);
            this.panel1.Controls.Add(this.button65);
            this.panel1.Controls.Add(this.button66);
            this.panel1.Controls.Add(this.button67);
            this.panel1.Controls.Add(this.button53);
            this.panel1.Controls.Add(this.button55);
            this.panel1.Controls.Add(this.button57);
            this.panel1.Controls.Add(this.button56);
            this.panel1.Controls.Add(this.button63);
            this.panel1.Controls.Add(this.button49);
            this.panel1.Controls.Add(this.button62);
            this.panel1.Controls.Add(this.button50);
            this.panel1.Controls.Add(this.button61);
            this.panel1.Controls.Add(this.button51);
            this.panel1.Controls.Add(this.button60);
            this.panel1.Controls.Add(this.button52);
            this.panel1.Controls.Add(this.button59);
            this.panel1.Controls.Add(this.button48);
            this.panel1.Controls.Add(this.button58);
            this.panel1.Controls.Add(this.button47);
            this.panel1.Controls.Add(this.button46);
            this.panel1.Controls.Add(this.button45);
            this.panel1.Controls.Add(this.button44);
            this.panel1.Controls.Add(this.button43);
            this.panel1.Controls.Add(this.button42);
            this.panel1.Controls.Add(this.button41);
            this.panel1.Controls.Add(this.button33);
            this.panel1.Controls.Add(this.button34);
            this.panel1.Controls.Add(this.button35);
            this.panel1.Controls.Add(this.button25);
            this.panel1.Controls.Add(this.button26);
            this.panel1.Controls.Add(this.button27);
            this.panel1.Controls.Add(this.button17);
            this.panel1.Controls.Add(this.button18);
            this.panel1.Controls.Add(this.button19);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.button11);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Enabled = false;
            this.panel1.Location = new Point(159, 607);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(482, 254);
            this.panel1.TabIndex = 4;
            this.panel1.Visible = false;
            // 
            // mybutton14
            // 
            this.mybutton14.BackColor = Color.White;
            this.mybutton14.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton14.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton14.ButtonText = "&";
            this.mybutton14.CausesValidation = false;
            this.mybutton14.Location = new Point(160, 138);
            this.mybutton14.Margin = new Padding(0);
            this.mybutton14.Name = "mybutton14";
            this.mybutton14.Size = new Size(20, 22);
            this.mybutton14.TabIndex = 276;
            this.mybutton14.TabStop = false;
            this.mybutton14.Tag = "38";
            this.mybutton14.Text = "&";
            this.mybutton14.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton14.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton14.UseMnemonic = false;
            this.mybutton14.UseVisualStyleBackColor = false;
            this.mybutton14.Click += new EventHandler(this.button_Click);
            // 
            // mybutton13
            // 
            this.mybutton13.BackColor = Color.White;
            this.mybutton13.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton13.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton13.ButtonText = "]";
            this.mybutton13.CausesValidation = false;
            this.mybutton13.Location = new Point(114, 138);
            this.mybutton13.Margin = new Padding(0);
            this.mybutton13.Name = "mybutton13";
            this.mybutton13.Size = new Size(20, 22);
            this.mybutton13.TabIndex = 275;
            this.mybutton13.TabStop = false;
            this.mybutton13.Tag = "93";
            this.mybutton13.Text = "]";
            this.mybutton13.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton13.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton13.UseMnemonic = false;
            this.mybutton13.UseVisualStyleBackColor = false;
            this.mybutton13.Click += new EventHandler(this.button_Click);
            // 
            // mybutton12
            // 
            this.mybutton12.BackColor = Color.White;
            this.mybutton12.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton12.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton12.ButtonText = "[";
            this.mybutton12.CausesValidation = false;
            this.mybutton12.Location = new Point(68, 138);
            this.mybutton12.Margin = new Padding(0);
            this.mybutton12.Name = "mybutton12";
            this.mybutton12.Size = new Size(20, 22);
            this.mybutton12.TabIndex = 274;
            this.mybutton12.TabStop = false;
            this.mybutton12.Tag = "91";
            this.mybutton12.Text = "[";
            this.mybutton12.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton12.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton12.UseMnemonic = false;
            this.mybutton12.UseVisualStyleBackColor = false;
            this.mybutton12.Click += new EventHandler(this.button_Click);
            // 
            // mybutton11
            // 
            this.mybutton11.BackColor = Color.White;
            this.mybutton11.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton11.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton11.ButtonText = "+";
            this.mybutton11.CausesValidation = false;
            this.mybutton11.Location = new Point(206, 104);
            this.mybutton11.Margin = new Padding(0);
            this.mybutton11.Name = "mybutton11";
            this.mybutton11.Size = new Size(20, 22);
            this.mybutton11.TabIndex = 273;
            this.mybutton11.TabStop = false;
            this.mybutton11.Tag = "43";
            this.mybutton11.Text = "+";
            this.mybutton11.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton11.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton11.UseMnemonic = false;
            this.mybutton11.UseVisualStyleBackColor = false;
            this.mybutton11.Click += new EventHandler(this.button_Click);
            // 
            // mybutton10
            // 
            this.mybutton10.BackColor = Color.White;
            this.mybutton10.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton10.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton10.ButtonText = "*";
            this.mybutton10.CausesValidation = false;
            this.mybutton10.Location = new Point(160, 104);
            this.mybutton10.Margin = new Padding(0);
            this.mybutton10.Name = "mybutton10";
            this.mybutton10.Size = new Size(20, 22);
            this.mybutton10.TabIndex = 272;
            this.mybutton10.TabStop = false;
            this.mybutton10.Tag = "42";
            this.mybutton10.Text = "*";
            this.mybutton10.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton10.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton10.UseMnemonic = false;
            this.mybutton10.UseVisualStyleBackColor = false;
            this.mybutton10.Click += new EventHandler(this.button_Click);
            // 
            // mybutton9
            // 
            this.mybutton9.BackColor = Color.White;
            this.mybutton9.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton9.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton9.ButtonText = "=";
            this.mybutton9.CausesValidation = false;
            this.mybutton9.Location = new Point(114, 104);
            this.mybutton9.Margin = new Padding(0);
            this.mybutton9.Name = "mybutton9";
            this.mybutton9.Size = new Size(20, 22);
            this.mybutton9.TabIndex = 271;
            this.mybutton9.TabStop = false;
            this.mybutton9.Tag = "61";
            this.mybutton9.Text = "=";
            this.mybutton9.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton9.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton9.UseMnemonic = false;
            this.mybutton9.UseVisualStyleBackColor = false;
            this.mybutton9.Click += new EventHandler(this.button_Click);
            // 
            // mybutton8
            // 
            this.mybutton8.BackColor = Color.White;
            this.mybutton8.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton8.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton8.ButtonText = "#";
            this.mybutton8.CausesValidation = false;
            this.mybutton8.Location = new Point(68, 104);
            this.mybutton8.Margin = new Padding(0);
            this.mybutton8.Name = "mybutton8";
            this.mybutton8.Size = new Size(20, 22);
            this.mybutton8.TabIndex = 270;
            this.mybutton8.TabStop = false;
            this.mybutton8.Tag = "35";
            this.mybutton8.Text = "#";
            this.mybutton8.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton8.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton8.UseMnemonic = false;
            this.mybutton8.UseVisualStyleBackColor = false;
            this.mybutton8.Click += new EventHandler(this.button_Click);
            // 
            // mybutton7
            // 
            this.mybutton7.BackColor = Color.White;
            this.mybutton7.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton7.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton7.ButtonText = "_";
            this.mybutton7.CausesValidation = false;
            this.mybutton7.Location = new Point(206, 70);
            this.mybutton7.Margin = new Padding(0);
            this.mybutton7.Name = "mybutton7";
            this.mybutton7.Size = new Size(20, 22);
            this.mybutton7.TabIndex = 269;
            this.mybutton7.TabStop = false;
            this.mybutton7.Tag = "95";
            this.mybutton7.Text = "_";
            this.mybutton7.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton7.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton7.UseMnemonic = false;
            this.mybutton7.UseVisualStyleBackColor = false;
            this.mybutton7.Click += new EventHandler(this.button_Click);
            // 
            // mybutton6
            // 
            this.mybutton6.BackColor = Color.White;
            this.mybutton6.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton6.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton6.ButtonText = "@";
            this.mybutton6.CausesValidation = false;
            this.mybutton6.Location = new Point(160, 70);
            this.mybutton6.Margin = new Padding(0);
            this.mybutton6.Name = "mybutton6";
            this.mybutton6.Size = new Size(20, 22);
            this.mybutton6.TabIndex = 268;
            this.mybutton6.TabStop = false;
            this.mybutton6.Tag = "64";
            this.mybutton6.Text = "@";
            this.mybutton6.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton6.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton6.UseMnemonic = false;
            this.mybutton6.UseVisualStyleBackColor = false;
            this.mybutton6.Click += new EventHandler(this.button_Click);
            // 
            // mybutton5
            // 
            this.mybutton5.BackColor = Color.White;
            this.mybutton5.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton5.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton5.ButtonText = ",";
            this.mybutton5.CausesValidation = false;
            this.mybutton5.Location = new Point(68, 70);
            this.mybutton5.Margin = new Padding(0);
            this.mybutton5.Name = "mybutton5";
            this.mybutton5.Size = new Size(20, 22);
            this.mybutton5.TabIndex = 267;
            this.mybutton5.TabStop = false;
            this.mybutton5.Tag = "44";
            this.mybutton5.Text = ",";
            this.mybutton5.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton5.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton5.UseMnemonic = false;
            this.mybutton5.UseVisualStyleBackColor = false;
            this.mybutton5.Click += new EventHandler(this.button_Click);
            // 
            // mybutton4
            // 
            this.mybutton4.BackColor = Color.White;
            this.mybutton4.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton4.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton4.ButtonText = "?";
            this.mybutton4.CausesValidation = false;
            this.mybutton4.Location = new Point(206, 36);
            this.mybutton4.Margin = new Padding(0);
            this.mybutton4.Name = "mybutton4";
            this.mybutton4.Size = new Size(20, 22);
            this.mybutton4.TabIndex = 266;
            this.mybutton4.TabStop = false;
            this.mybutton4.Tag = "63";
            this.mybutton4.Text = "?";
            this.mybutton4.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton4.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton4.UseMnemonic = false;
            this.mybutton4.UseVisualStyleBackColor = false;
            this.mybutton4.Click += new EventHandler(this.button_Click);
            // 
            // mybutton3
            // 
            this.mybutton3.BackColor = Color.White;
            this.mybutton3.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton3.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton3.ButtonText = "";
            this.mybutton3.CausesValidation = false;
            this.mybutton3.Location = new Point(206, 138);
            this.mybutton3.Margin = new Padding(0);
            this.mybutton3.Name = "mybutton3";
            this.mybutton3.Size = new Size(20, 22);
            this.mybutton3.TabIndex = 265;
            this.mybutton3.TabStop = false;
            this.mybutton3.Tag = "32";
            this.mybutton3.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton3.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton3.UseMnemonic = false;
            this.mybutton3.UseVisualStyleBackColor = false;
            this.mybutton3.Click += new EventHandler(this.button_Click);
            // 
            // mybutton2
            // 
            this.mybutton2.BackColor = Color.White;
            this.mybutton2.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton2.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton2.ButtonText = ")";
            this.mybutton2.CausesValidation = false;
            this.mybutton2.Location = new Point(114, 2);
            this.mybutton2.Margin = new Padding(0);
            this.mybutton2.Name = "mybutton2";
            this.mybutton2.Size = new Size(20, 22);
            this.mybutton2.TabIndex = 264;
            this.mybutton2.TabStop = false;
            this.mybutton2.Tag = "41";
            this.mybutton2.Text = ")";
            this.mybutton2.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton2.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton2.UseMnemonic = false;
            this.mybutton2.UseVisualStyleBackColor = false;
            this.mybutton2.Click += new EventHandler(this.button_Click);
            // 
            // mybutton1
            // 
            this.mybutton1.BackColor = Color.White;
            this.mybutton1.BackgroundImageLayout = ImageLayout.Zoom;
            this.mybutton1.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mybutton1.ButtonText = "(";
            this.mybutton1.CausesValidation = false;
            this.mybutton1.Location = new Point(68, 2);
            this.mybutton1.Margin = new Padding(0);
            this.mybutton1.Name = "mybutton1";
            this.mybutton1.Size = new Size(20, 22);
            this.mybutton1.TabIndex = 263;
            this.mybutton1.TabStop = false;
            this.mybutton1.Tag = "40";
            this.mybutton1.Text = "(";
            this.mybutton1.TextAlign = ContentAlignment.MiddleCenter;
            this.mybutton1.TextImageRelation = TextImageRelation.TextAboveImage;
            this.mybutton1.UseMnemonic = false;
            this.mybutton1.UseVisualStyleBackColor = false;
            this.mybutton1.Click += new EventHandler(this.button_Click);
            // 
            // button77
            // 
            this.button77.BackColor = Color.White;
            this.button77.BackgroundImageLayout = ImageLayout.Zoom;
            this.button77.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button77.ButtonText = "C";
            this.button77.CausesValidation = false;
            this.button77.Location = new Point(206, 2);
            this.button77.Margin = new Padding(0);
            this.button77.Name = "button77";
            this.button77.Size = new Size(20, 22);
            this.button77.TabIndex = 245;
            this.button77.TabStop = false;
            this.button77.Tag = "67";
            this.button77.Text = "C";
            this.button77.TextAlign = ContentAlignment.MiddleCenter;
            this.button77.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button77.UseMnemonic = false;
            this.button77.UseVisualStyleBackColor = false;
            // 
            // button73
            // 
            this.button73.BackColor = Color.White;
            this.button73.BackgroundImageLayout = ImageLayout.Zoom;
            this.button73.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button73.ButtonText = "W";
            this.button73.CausesValidation = false;
            this.button73.Location = new Point(160, 36);
            this.button73.Margin = new Padding(0);
            this.button73.Name = "button73";
            this.button73.Size = new Size(20, 22);
            this.button73.TabIndex = 246;
            this.button73.TabStop = false;
            this.button73.Tag = "87";
            this.button73.Text = "W";
            this.button73.TextAlign = ContentAlignment.MiddleCenter;
            this.button73.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button73.UseMnemonic = false;
            this.button73.UseVisualStyleBackColor = false;
            // 
            // button72
            // 
            this.button72.BackColor = Color.White;
            this.button72.BackgroundImageLayout = ImageLayout.Zoom;
            this.button72.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button72.ButtonText = "E";
            this.button72.CausesValidation = false;
            this.button72.Location = new Point(160, 2);
            this.button72.Margin = new Padding(0);
            this.button72.Name = "button72";
            this.button72.Size = new Size(20, 22);
            this.button72.TabIndex = 253;
            this.button72.TabStop = false;
            this.button72.Tag = "69";
            this.button72.Text = "E";
            this.button72.TextAlign = ContentAlignment.MiddleCenter;
            this.button72.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button72.UseMnemonic = false;
            this.button72.UseVisualStyleBackColor = false;
            // 
            // button69
            // 
            this.button69.BackColor = Color.White;
            this.button69.BackgroundImageLayout = ImageLayout.Zoom;
            this.button69.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button69.ButtonText = "A";
            this.button69.CausesValidation = false;
            this.button69.Location = new Point(114, 70);
            this.button69.Margin = new Padding(0);
            this.button69.Name = "button69";
            this.button69.Size = new Size(20, 22);
            this.button69.TabIndex = 262;
            this.button69.TabStop = false;
            this.button69.Tag = "65";
            this.button69.Text = "A";
            this.button69.TextAlign = ContentAlignment.MiddleCenter;
            this.button69.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button69.UseMnemonic = false;
            this.button69.UseVisualStyleBackColor = false;
            // 
            // button64
            // 
            this.button64.BackColor = Color.White;
            this.button64.BackgroundImageLayout = ImageLayout.Zoom;
            this.button64.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button64.ButtonText = "V";
            this.button64.CausesValidation = false;
            this.button64.Location = new Point(114, 36);
            this.button64.Margin = new Padding(0);
            this.button64.Name = "button64";
            this.button64.Size = new Size(20, 22);
            this.button64.TabIndex = 261;
            this.button64.TabStop = false;
            this.button64.Tag = "86";
            this.button64.Text = "V";
            this.button64.TextAlign = ContentAlignment.MiddleCenter;
            this.button64.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button64.UseMnemonic = false;
            this.button64.UseVisualStyleBackColor = false;
            // 
            // button12
            // 
            this.button12.BackColor = Color.White;
            this.button12.BackgroundImageLayout = ImageLayout.Zoom;
            this.button12.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button12.ButtonText = "U";
            this.button12.CausesValidation = false;
            this.button12.Location = new Point(68, 36);
            this.button12.Margin = new Padding(0);
            this.button12.Name = "button12";
            this.button12.Size = new Size(20, 22);
            this.button12.TabIndex = 256;
            this.button12.TabStop = false;
            this.button12.Tag = "85";
            this.button12.Text = "U";
            this.button12.TextAlign = ContentAlignment.MiddleCenter;
            this.button12.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button12.UseMnemonic = false;
            this.button12.UseVisualStyleBackColor = false;
            // 
            // button37
            // 
            this.button37.BackColor = Color.Linen;
            this.button37.BackgroundImageLayout = ImageLayout.Zoom;
            this.button37.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button37.ButtonText = "B";
            this.button37.CausesValidation = false;
            this.button37.Location = new Point(206, 138);
            this.button37.Name = "button37";
            this.button37.Size = new Size(44, 32);
            this.button37.TabIndex = 242;
            this.button37.TabStop = false;
            this.button37.Tag = "66";
            this.button37.Text = "B";
            this.button37.TextAlign = ContentAlignment.BottomRight;
            this.button37.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button37.UseMnemonic = false;
            this.button37.UseVisualStyleBackColor = false;
            // 
            // button38
            // 
            this.button38.BackColor = Color.Linen;
            this.button38.BackgroundImageLayout = ImageLayout.Zoom;
            this.button38.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button38.ButtonText = "H";
            this.button38.CausesValidation = false;
            this.button38.Location = new Point(160, 138);
            this.button38.Name = "button38";
            this.button38.Size = new Size(44, 32);
            this.button38.TabIndex = 241;
            this.button38.TabStop = false;
            this.button38.Tag = "72";
            this.button38.Text = "H";
            this.button38.TextAlign = ContentAlignment.BottomRight;
            this.button38.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button38.UseMnemonic = false;
            this.button38.UseVisualStyleBackColor = false;
            // 
            // button39
            // 
            this.button39.BackColor = Color.Linen;
            this.button39.BackgroundImageLayout = ImageLayout.Zoom;
            this.button39.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button39.ButtonText = "D";
            this.button39.CausesValidation = false;
            this.button39.Location = new Point(114, 138);
            this.button39.Name = "button39";
            this.button39.Size = new Size(44, 32);
            this.button39.TabIndex = 240;
            this.button39.TabStop = false;
            this.button39.Tag = "68";
            this.button39.Text = "D";
            this.button39.TextAlign = ContentAlignment.BottomRight;
            this.button39.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button39.UseMnemonic = false;
            this.button39.UseVisualStyleBackColor = false;
            // 
            // button40
            // 
            this.button40.BackColor = Color.Linen;
            this.button40.BackgroundImageLayout = ImageLayout.Zoom;
            this.button40.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button40.ButtonText = "F";
            this.button40.CausesValidation = false;
            this.button40.Location = new Point(68, 138);
            this.button40.Name = "button40";
            this.button40.Size = new Size(44, 32);
            this.button40.TabIndex = 239;
            this.button40.TabStop = false;
            this.button40.Tag = "70";
            this.button40.Text = "F";
            this.button40.TextAlign = ContentAlignment.BottomRight;
            this.button40.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button40.UseMnemonic = false;
            this.button40.UseVisualStyleBackColor = false;
            // 
            // button29
            // 
            this.button29.BackColor = Color.Linen;
            this.button29.BackgroundImageLayout = ImageLayout.Zoom;
            this.button29.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button29.ButtonText = "L";
            this.button29.CausesValidation = false;
            this.button29.Location = new Point(206, 104);
            this.button29.Name = "button29";
            this.button29.Size = new Size(44, 32);
            this.button29.TabIndex = 238;
            this.button29.TabStop = false;
            this.button29.Tag = "76";
            this.button29.Text = "L";
            this.button29.TextAlign = ContentAlignment.BottomRight;
            this.button29.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button29.UseMnemonic = false;
            this.button29.UseVisualStyleBackColor = false;
            // 
            // button30
            // 
            this.button30.BackColor = Color.Linen;
            this.button30.BackgroundImageLayout = ImageLayout.Zoom;
            this.button30.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button30.ButtonText = "T";
            this.button30.CausesValidation = false;
            this.button30.Location = new Point(160, 104);
            this.button30.Name = "button30";
            this.button30.Size = new Size(44, 32);
            this.button30.TabIndex = 237;
            this.button30.TabStop = false;
            this.button30.Tag = "84";
            this.button30.Text = "T";
            this.button30.TextAlign = ContentAlignment.BottomRight;
            this.button30.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button30.UseMnemonic = false;
            this.button30.UseVisualStyleBackColor = false;
            // 
            // button31
            // 
            this.button31.BackColor = Color.Linen;
            this.button31.BackgroundImageLayout = ImageLayout.Zoom;
            this.button31.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button31.ButtonText = "S";
            this.button31.CausesValidation = false;
            this.button31.Location = new Point(114, 104);
            this.button31.Name = "button31";
            this.button31.Size = new Size(44, 32);
            this.button31.TabIndex = 236;
            this.button31.TabStop = false;
            this.button31.Tag = "83";
            this.button31.Text = "S";
            this.button31.TextAlign = ContentAlignment.BottomRight;
            this.button31.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button31.UseMnemonic = false;
            this.button31.UseVisualStyleBackColor = false;
            // 
            // button32
            // 
            this.button32.BackColor = Color.Linen;
            this.button32.BackgroundImageLayout = ImageLayout.Zoom;
            this.button32.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button32.ButtonText = "M";
            this.button32.CausesValidation = false;
            this.button32.Location = new Point(68, 104);
            this.button32.Name = "button32";
            this.button32.Size = new Size(44, 32);
            this.button32.TabIndex = 235;
            this.button32.TabStop = false;
            this.button32.Tag = "77";
            this.button32.Text = "M";
            this.button32.TextAlign = ContentAlignment.BottomRight;
            this.button32.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button32.UseMnemonic = false;
            this.button32.UseVisualStyleBackColor = false;
            // 
            // button21
            // 
            this.button21.BackColor = Color.Linen;
            this.button21.BackgroundImageLayout = ImageLayout.Zoom;
            this.button21.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button21.ButtonText = "R";
            this.button21.CausesValidation = false;
            this.button21.Location = new Point(206, 70);
            this.button21.Name = "button21";
            this.button21.Size = new Size(44, 32);
            this.button21.TabIndex = 234;
            this.button21.TabStop = false;
            this.button21.Tag = "82";
            this.button21.Text = "R";
            this.button21.TextAlign = ContentAlignment.BottomRight;
            this.button21.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button21.UseMnemonic = false;
            this.button21.UseVisualStyleBackColor = false;
            // 
            // button22
            // 
            this.button22.BackColor = Color.Linen;
            this.button22.BackgroundImageLayout = ImageLayout.Zoom;
            this.button22.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button22.ButtonText = "K";
            this.button22.CausesValidation = false;
            this.button22.Location = new Point(160, 70);
            this.button22.Name = "button22";
            this.button22.Size = new Size(44, 32);
            this.button22.TabIndex = 233;
            this.button22.TabStop = false;
            this.button22.Tag = "75";
            this.button22.Text = "K";
            this.button22.TextAlign = ContentAlignment.BottomRight;
            this.button22.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button22.UseMnemonic = false;
            this.button22.UseVisualStyleBackColor = false;
            // 
            // button23
            // 
            this.button23.BackColor = Color.Linen;
            this.button23.BackgroundImageLayout = ImageLayout.Zoom;
            this.button23.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button23.ButtonText = "J";
            this.button23.CausesValidation = false;
            this.button23.Location = new Point(114, 70);
            this.button23.Name = "button23";
            this.button23.Size = new Size(44, 32);
            this.button23.TabIndex = 232;
            this.button23.TabStop = false;
            this.button23.Tag = "74";
            this.button23.Text = "J";
            this.button23.TextAlign = ContentAlignment.BottomRight;
            this.button23.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button23.UseMnemonic = false;
            this.button23.UseVisualStyleBackColor = false;
            // 
            // button24
            // 
            this.button24.BackColor = Color.Linen;
            this.button24.BackgroundImageLayout = ImageLayout.Zoom;
            this.button24.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button24.ButtonText = "I";
            this.button24.CausesValidation = false;
            this.button24.Location = new Point(68, 70);
            this.button24.Name = "button24";
            this.button24.Size = new Size(44, 32);
            this.button24.TabIndex = 231;
            this.button24.TabStop = false;
            this.button24.Tag = "73";
            this.button24.Text = "I";
            this.button24.TextAlign = ContentAlignment.BottomRight;
            this.button24.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button24.UseMnemonic = false;
            this.button24.UseVisualStyleBackColor = false;
            // 
            // button13
            // 
            this.button13.BackColor = Color.Linen;
            this.button13.BackgroundImageLayout = ImageLayout.Zoom;
            this.button13.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button13.ButtonText = "Q";
            this.button13.CausesValidation = false;
            this.button13.Location = new Point(206, 36);
            this.button13.Name = "button13";
            this.button13.Size = new Size(44, 32);
            this.button13.TabIndex = 230;
            this.button13.TabStop = false;
            this.button13.Tag = "81";
            this.button13.Text = "Q";
            this.button13.TextAlign = ContentAlignment.BottomRight;
            this.button13.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button13.UseMnemonic = false;
            this.button13.UseVisualStyleBackColor = false;
            // 
            // button14
            // 
            this.button14.BackColor = Color.Linen;
            this.button14.BackgroundImageLayout = ImageLayout.Zoom;
            this.button14.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button14.ButtonText = "Z";
            this.button14.CausesValidation = false;
            this.button14.Location = new Point(160, 36);
            this.button14.Name = "button14";
            this.button14.Size = new Size(44, 32);
            this.button14.TabIndex = 229;
            this.button14.TabStop = false;
            this.button14.Tag = "90";
            this.button14.Text = "Z";
            this.button14.TextAlign = ContentAlignment.BottomRight;
            this.button14.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button14.UseMnemonic = false;
            this.button14.UseVisualStyleBackColor = false;
            // 
            // button15
            // 
            this.button15.BackColor = Color.Linen;
            this.button15.BackgroundImageLayout = ImageLayout.Zoom;
            this.button15.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button15.ButtonText = "Y";
            this.button15.CausesValidation = false;
            this.button15.Location = new Point(114, 36);
            this.button15.Name = "button15";
            this.button15.Size = new Size(44, 32);
            this.button15.TabIndex = 228;
            this.button15.TabStop = false;
            this.button15.Tag = "89";
            this.button15.Text = "Y";
            this.button15.TextAlign = ContentAlignment.BottomRight;
            this.button15.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button15.UseMnemonic = false;
            this.button15.UseVisualStyleBackColor = false;
            // 
            // button16
            // 
            this.button16.BackColor = Color.Linen;
            this.button16.BackgroundImageLayout = ImageLayout.Zoom;
            this.button16.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button16.ButtonText = "X";
            this.button16.CausesValidation = false;
            this.button16.Location = new Point(68, 36);
            this.button16.Name = "button16";
            this.button16.Size = new Size(44, 32);
            this.button16.TabIndex = 227;
            this.button16.TabStop = false;
            this.button16.Tag = "88";
            this.button16.Text = "X";
            this.button16.TextAlign = ContentAlignment.BottomRight;
            this.button16.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button16.UseMnemonic = false;
            this.button16.UseVisualStyleBackColor = false;
            // 
            // button4
            // 
            this.button4.BackColor = Color.Linen;
            this.button4.BackgroundImageLayout = ImageLayout.Zoom;
            this.button4.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button4.ButtonText = "P";
            this.button4.CausesValidation = false;
            this.button4.Location = new Point(206, 2);
            this.button4.Name = "button4";
            this.button4.Size = new Size(44, 32);
            this.button4.TabIndex = 226;
            this.button4.TabStop = false;
            this.button4.Tag = "80";
            this.button4.Text = "P";
            this.button4.TextAlign = ContentAlignment.BottomRight;
            this.button4.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button4.UseMnemonic = false;
            this.button4.UseVisualStyleBackColor = false;
            // 
            // button3
            // 
            this.button3.BackColor = Color.Linen;
            this.button3.BackgroundImageLayout = ImageLayout.Zoom;
            this.button3.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button3.ButtonText = "G";
            this.button3.CausesValidation = false;
            this.button3.Location = new Point(160, 2);
            this.button3.Name = "button3";
            this.button3.Size = new Size(44, 32);
            this.button3.TabIndex = 225;
            this.button3.TabStop = false;
            this.button3.Tag = "71";
            this.button3.Text = "G";
            this.button3.TextAlign = ContentAlignment.BottomRight;
            this.button3.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button3.UseMnemonic = false;
            this.button3.UseVisualStyleBackColor = false;
            // 
            // button2
            // 
            this.button2.BackColor = Color.Linen;
            this.button2.BackgroundImageLayout = ImageLayout.Zoom;
            this.button2.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button2.ButtonText = "N";
            this.button2.CausesValidation = false;
            this.button2.Location = new Point(114, 2);
            this.button2.Name = "button2";
            this.button2.Size = new Size(44, 32);
            this.button2.TabIndex = 224;
            this.button2.TabStop = false;
            this.button2.Tag = "78";
            this.button2.Text = "N";
            this.button2.TextAlign = ContentAlignment.BottomRight;
            this.button2.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button2.UseMnemonic = false;
            this.button2.UseVisualStyleBackColor = false;
            // 
            // button1
            // 
            this.button1.BackColor = Color.Linen;
            this.button1.BackgroundImageLayout = ImageLayout.Zoom;
            this.button1.ButtonFont = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.ButtonText = "O";
            this.button1.CausesValidation = false;
            this.button1.Location = new Point(68, 2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(44, 32);
            this.button1.TabIndex = 223;
            this.button1.TabStop = false;
            this.button1.Tag = "79";
            this.button1.Text = "O";
            this.button1.TextAlign = ContentAlignment.BottomRight;
            this.button1.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button1.UseMnemonic = false;
            this.button1.UseVisualStyleBackColor = false;
            // 
            // button89
            // 
            this.button89.BackColor = Color.White;
            this.button89.BackgroundImage = ((Image)(resources.GetObject("button89.BackgroundImage")));
            this.button89.BackgroundImageLayout = ImageLayout.Zoom;
            this.button89.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button89.ButtonText = "";
            this.button89.CausesValidation = false;
            this.button89.Location = new Point(367, 70);
            this.button89.Margin = new Padding(0);
            this.button89.Name = "button89";
            this.button89.Size = new Size(20, 22);
            this.button89.TabIndex = 222;
            this.button89.TabStop = false;
            this.button89.Tag = "54";
            this.button89.TextAlign = ContentAlignment.MiddleCenter;
            this.button89.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button89.UseMnemonic = false;
            this.button89.UseVisualStyleBackColor = false;
            this.button89.Visible = false;
            // 
            // button88
            // 
            this.button88.BackColor = Color.White;
            this.button88.BackgroundImage = ((Image)(resources.GetObject("button88.BackgroundImage")));
            this.button88.BackgroundImageLayout = ImageLayout.Zoom;
            this.button88.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button88.ButtonText = "";
            this.button88.CausesValidation = false;
            this.button88.Location = new Point(367, 36);
            this.button88.Margin = new Padding(0);
            this.button88.Name = "button88";
            this.button88.Size = new Size(20, 22);
            this.button88.TabIndex = 221;
            this.button88.TabStop = false;
            this.button88.Tag = "192";
            this.button88.TextAlign = ContentAlignment.MiddleCenter;
            this.button88.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button88.UseMnemonic = false;
            this.button88.UseVisualStyleBackColor = false;
            this.button88.Visible = false;
            // 
            // button87
            // 
            this.button87.BackColor = Color.White;
            this.button87.BackgroundImage = ((Image)(resources.GetObject("button87.BackgroundImage")));
            this.button87.BackgroundImageLayout = ImageLayout.Zoom;
            this.button87.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button87.ButtonText = "";
            this.button87.CausesValidation = false;
            this.button87.Location = new Point(367, 2);
            this.button87.Margin = new Padding(0);
            this.button87.Name = "button87";
            this.button87.Size = new Size(20, 22);
            this.button87.TabIndex = 212;
            this.button87.TabStop = false;
            this.button87.Tag = "190";
            this.button87.TextAlign = ContentAlignment.MiddleCenter;
            this.button87.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button87.UseMnemonic = false;
            this.button87.UseVisualStyleBackColor = false;
            this.button87.Visible = false;
            // 
            // button86
            // 
            this.button86.BackColor = Color.White;
            this.button86.BackgroundImage = ((Image)(resources.GetObject("button86.BackgroundImage")));
            this.button86.BackgroundImageLayout = ImageLayout.Zoom;
            this.button86.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button86.ButtonText = "";
            this.button86.CausesValidation = false;
            this.button86.Location = new Point(321, 70);
            this.button86.Margin = new Padding(0);
            this.button86.Name = "button86";
            this.button86.Size = new Size(20, 22);
            this.button86.TabIndex = 211;
            this.button86.TabStop = false;
            this.button86.Tag = "222";
            this.button86.TextAlign = ContentAlignment.MiddleCenter;
            this.button86.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button86.UseMnemonic = false;
            this.button86.UseVisualStyleBackColor = false;
            this.button86.Visible = false;
            // 
            // button85
            // 
            this.button85.BackColor = Color.White;
            this.button85.BackgroundImage = ((Image)(resources.GetObject("button85.BackgroundImage")));
            this.button85.BackgroundImageLayout = ImageLayout.Zoom;
            this.button85.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button85.ButtonText = "";
            this.button85.CausesValidation = false;
            this.button85.Location = new Point(321, 36);
            this.button85.Margin = new Padding(0);
            this.button85.Name = "button85";
            this.button85.Size = new Size(20, 22);
            this.button85.TabIndex = 210;
            this.button85.TabStop = false;
            this.button85.Tag = "53";
            this.button85.TextAlign = ContentAlignment.MiddleCenter;
            this.button85.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button85.UseMnemonic = false;
            this.button85.UseVisualStyleBackColor = false;
            this.button85.Visible = false;
            // 
            // button84
            // 
            this.button84.BackColor = Color.White;
            this.button84.BackgroundImage = ((Image)(resources.GetObject("button84.BackgroundImage")));
            this.button84.BackgroundImageLayout = ImageLayout.Zoom;
            this.button84.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button84.ButtonText = "";
            this.button84.CausesValidation = false;
            this.button84.Location = new Point(321, 2);
            this.button84.Margin = new Padding(0);
            this.button84.Name = "button84";
            this.button84.Size = new Size(20, 22);
            this.button84.TabIndex = 213;
            this.button84.TabStop = false;
            this.button84.Tag = "188";
            this.button84.TextAlign = ContentAlignment.MiddleCenter;
            this.button84.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button84.UseMnemonic = false;
            this.button84.UseVisualStyleBackColor = false;
            this.button84.Visible = false;
            // 
            // button83
            // 
            this.button83.BackColor = Color.White;
            this.button83.BackgroundImage = ((Image)(resources.GetObject("button83.BackgroundImage")));
            this.button83.BackgroundImageLayout = ImageLayout.Zoom;
            this.button83.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button83.ButtonText = "";
            this.button83.CausesValidation = false;
            this.button83.Location = new Point(275, 70);
            this.button83.Margin = new Padding(0);
            this.button83.Name = "button83";
            this.button83.Size = new Size(20, 22);
            this.button83.TabIndex = 216;
            this.button83.TabStop = false;
            this.button83.Tag = "49";
            this.button83.TextAlign = ContentAlignment.MiddleCenter;
            this.button83.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button83.UseMnemonic = false;
            this.button83.UseVisualStyleBackColor = false;
            this.button83.Visible = false;
            // 
            // button82
            // 
            this.button82.BackColor = Color.White;
            this.button82.BackgroundImage = ((Image)(resources.GetObject("button82.BackgroundImage")));
            this.button82.BackgroundImageLayout = ImageLayout.Zoom;
            this.button82.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button82.ButtonText = "";
            this.button82.CausesValidation = false;
            this.button82.Location = new Point(275, 36);
            this.button82.Margin = new Padding(0);
            this.button82.Name = "button82";
            this.button82.Size = new Size(20, 22);
            this.button82.TabIndex = 215;
            this.button82.TabStop = false;
            this.button82.Tag = "52";
            this.button82.TextAlign = ContentAlignment.MiddleCenter;
            this.button82.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button82.UseMnemonic = false;
            this.button82.UseVisualStyleBackColor = false;
            this.button82.Visible = false;
            // 
            // button65
            // 
            this.button65.BackColor = Color.White;
            this.button65.BackgroundImage = ((Image)(resources.GetObject("button65.BackgroundImage")));
            this.button65.BackgroundImageLayout = ImageLayout.Zoom;
            this.button65.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button65.ButtonText = "";
            this.button65.CausesValidation = false;
            this.button65.Location = new Point(275, 2);
            this.button65.Margin = new Padding(0);
            this.button65.Name = "button65";
            this.button65.Size = new Size(20, 22);
            this.button65.TabIndex = 214;
            this.button65.TabStop = false;
            this.button65.Tag = "222";
            this.button65.TextAlign = ContentAlignment.MiddleCenter;
            this.button65.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button65.UseMnemonic = false;
            this.button65.UseVisualStyleBackColor = false;
            this.button65.Visible = false;
            // 
            // button66
            // 
            this.button66.BackColor = Color.Moccasin;
            this.button66.BackgroundImage = ((Image)(resources.GetObject("button66.BackgroundImage")));
            this.button66.BackgroundImageLayout = ImageLayout.Zoom;
            this.button66.ButtonFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button66.ButtonText = "";
            this.button66.CausesValidation = false;
            this.button66.Location = new Point(2, 104);
            this.button66.Name = "button66";
            this.button66.Size = new Size(44, 32);
            this.button66.TabIndex = 208;
            this.button66.TabStop = false;
            this.button66.Tag = "20";
            this.button66.TextAlign = ContentAlignment.MiddleCenter;
            this.button66.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button66.UseMnemonic = false;
            this.button66.UseVisualStyleBackColor = false;
            this.button66.Click += new EventHandler(this.MDIPanelCapsLock_Click);
            // 
            // button67
            // 
            this.button67.BackColor = Color.Moccasin;
            this.button67.BackgroundImage = ((Image)(resources.GetObject("button67.BackgroundImage")));
            this.button67.BackgroundImageLayout = ImageLayout.Zoom;
            this.button67.ButtonFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button67.ButtonText = "";
            this.button67.CausesValidation = false;
            this.button67.Location = new Point(2, 53);
            this.button67.Name = "button67";
            this.button67.Size = new Size(44, 32);
            this.button67.TabIndex = 207;
            this.button67.TabStop = false;
            this.button67.Tag = "-35";
            this.button67.TextAlign = ContentAlignment.MiddleCenter;
            this.button67.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button67.UseMnemonic = false;
            this.button67.UseVisualStyleBackColor = false;
            // 
            // button53
            // 
            this.button53.BackColor = Color.Moccasin;
            this.button53.BackgroundImage = ((Image)(resources.GetObject("button53.BackgroundImage")));
            this.button53.BackgroundImageLayout = ImageLayout.Zoom;
            this.button53.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button53.ButtonText = "";
            this.button53.CausesValidation = false;
            this.button53.Location = new Point(150, 201);
            this.button53.Name = "button53";
            this.button53.Size = new Size(44, 32);
            this.button53.TabIndex = 206;
            this.button53.TabStop = false;
            this.button53.Tag = "-37";
            this.button53.TextAlign = ContentAlignment.MiddleCenter;
            this.button53.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button53.UseMnemonic = false;
            this.button53.UseVisualStyleBackColor = false;
            // 
            // button55
            // 
            this.button55.BackColor = Color.Moccasin;
            this.button55.BackgroundImage = ((Image)(resources.GetObject("button55.BackgroundImage")));
            this.button55.BackgroundImageLayout = ImageLayout.Zoom;
            this.button55.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button55.ButtonText = "";
            this.button55.CausesValidation = false;
            this.button55.Location = new Point(242, 201);
            this.button55.Name = "button55";
            this.button55.Size = new Size(44, 32);
            this.button55.TabIndex = 205;
            this.button55.TabStop = false;
            this.button55.Tag = "-39";
            this.button55.TextAlign = ContentAlignment.MiddleCenter;
            this.button55.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button55.UseMnemonic = false;
            this.button55.UseVisualStyleBackColor = false;
            // 
            // button57
            // 
            this.button57.BackColor = Color.Moccasin;
            this.button57.BackgroundImage = ((Image)(resources.GetObject("button57.BackgroundImage")));
            this.button57.BackgroundImageLayout = ImageLayout.Zoom;
            this.button57.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button57.ButtonText = "";
            this.button57.CausesValidation = false;
            this.button57.Location = new Point(196, 184);
            this.button57.Name = "button57";
            this.button57.Size = new Size(44, 32);
            this.button57.TabIndex = 203;
            this.button57.TabStop = false;
            this.button57.Tag = "-38";
            this.button57.TextAlign = ContentAlignment.MiddleCenter;
            this.button57.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button57.UseMnemonic = false;
            this.button57.UseVisualStyleBackColor = false;
            // 
            // button56
            // 
            this.button56.BackColor = Color.Moccasin;
            this.button56.BackgroundImage = ((Image)(resources.GetObject("button56.BackgroundImage")));
            this.button56.BackgroundImageLayout = ImageLayout.Zoom;
            this.button56.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button56.ButtonText = "";
            this.button56.CausesValidation = false;
            this.button56.Location = new Point(196, 218);
            this.button56.Name = "button56";
            this.button56.Size = new Size(44, 32);
            this.button56.TabIndex = 204;
            this.button56.TabStop = false;
            this.button56.Tag = "-40";
            this.button56.TextAlign = ContentAlignment.MiddleCenter;
            this.button56.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button56.UseMnemonic = false;
            this.button56.UseVisualStyleBackColor = false;
            // 
            // button63
            // 
            this.button63.BackColor = Color.Moccasin;
            this.button63.BackgroundImageLayout = ImageLayout.Zoom;
            this.button63.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button63.ButtonText = "ALT";
            this.button63.CausesValidation = false;
            this.button63.Location = new Point(2, 218);
            this.button63.Name = "button63";
            this.button63.Size = new Size(44, 32);
            this.button63.TabIndex = 201;
            this.button63.TabStop = false;
            this.button63.Tag = "65513";
            this.button63.Text = "ALT";
            this.button63.TextAlign = ContentAlignment.MiddleCenter;
            this.button63.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button63.UseMnemonic = false;
            this.button63.UseVisualStyleBackColor = false;
            // 
            // button49
            // 
            this.button49.BackColor = Color.Moccasin;
            this.button49.BackgroundImage = ((Image)(resources.GetObject("button49.BackgroundImage")));
            this.button49.BackgroundImageLayout = ImageLayout.Zoom;
            this.button49.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button49.ButtonText = "";
            this.button49.CausesValidation = false;
            this.button49.Location = new Point(298, 218);
            this.button49.Name = "button49";
            this.button49.Size = new Size(44, 32);
            this.button49.TabIndex = 202;
            this.button49.TabStop = false;
            this.button49.Tag = "65460";
            this.button49.TextAlign = ContentAlignment.MiddleCenter;
            this.button49.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button49.UseMnemonic = false;
            this.button49.UseVisualStyleBackColor = false;
            // 
            // button62
            // 
            this.button62.BackColor = Color.Moccasin;
            this.button62.BackgroundImage = ((Image)(resources.GetObject("button62.BackgroundImage")));
            this.button62.BackgroundImageLayout = ImageLayout.Zoom;
            this.button62.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button62.ButtonText = "";
            this.button62.CausesValidation = false;
            this.button62.Location = new Point(48, 218);
            this.button62.Name = "button62";
            this.button62.Size = new Size(44, 32);
            this.button62.TabIndex = 199;
            this.button62.TabStop = false;
            this.button62.Tag = "65289";
            this.button62.TextAlign = ContentAlignment.MiddleCenter;
            this.button62.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button62.UseMnemonic = false;
            this.button62.UseVisualStyleBackColor = false;
            // 
            // button50
            // 
            this.button50.BackColor = Color.Moccasin;
            this.button50.BackgroundImage = ((Image)(resources.GetObject("button50.BackgroundImage")));
            this.button50.BackgroundImageLayout = ImageLayout.Zoom;
            this.button50.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button50.ButtonText = "";
            this.button50.CausesValidation = false;
            this.button50.Location = new Point(344, 218);
            this.button50.Name = "button50";
            this.button50.Size = new Size(44, 32);
            this.button50.TabIndex = 200;
            this.button50.TabStop = false;
            this.button50.Tag = "65461";
            this.button50.TextAlign = ContentAlignment.MiddleCenter;
            this.button50.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button50.UseMnemonic = false;
            this.button50.UseVisualStyleBackColor = false;
            // 
            // button61
            // 
            this.button61.BackColor = Color.Moccasin;
            this.button61.BackgroundImage = ((Image)(resources.GetObject("button61.BackgroundImage")));
            this.button61.BackgroundImageLayout = ImageLayout.Zoom;
            this.button61.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button61.ButtonText = "";
            this.button61.CausesValidation = false;
            this.button61.Location = new Point(104, 218);
            this.button61.Name = "button61";
            this.button61.Size = new Size(44, 32);
            this.button61.TabIndex = 197;
            this.button61.TabStop = false;
            this.button61.Tag = "-34";
            this.button61.TextAlign = ContentAlignment.MiddleCenter;
            this.button61.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button61.UseMnemonic = false;
            this.button61.UseVisualStyleBackColor = false;
            // 
            // button51
            // 
            this.button51.BackColor = Color.Moccasin;
            this.button51.BackgroundImage = ((Image)(resources.GetObject("button51.BackgroundImage")));
            this.button51.BackgroundImageLayout = ImageLayout.Zoom;
            this.button51.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button51.ButtonText = "";
            this.button51.CausesValidation = false;
            this.button51.Location = new Point(390, 218);
            this.button51.Name = "button51";
            this.button51.Size = new Size(44, 32);
            this.button51.TabIndex = 198;
            this.button51.TabStop = false;
            this.button51.Tag = "65462";
            this.button51.TextAlign = ContentAlignment.MiddleCenter;
            this.button51.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button51.UseMnemonic = false;
            this.button51.UseVisualStyleBackColor = false;
            // 
            // button60
            // 
            this.button60.BackColor = Color.Moccasin;
            this.button60.BackgroundImageLayout = ImageLayout.Zoom;
            this.button60.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button60.ButtonText = "CTRL";
            this.button60.CausesValidation = false;
            this.button60.Location = new Point(2, 184);
            this.button60.Name = "button60";
            this.button60.Size = new Size(44, 32);
            this.button60.TabIndex = 194;
            this.button60.TabStop = false;
            this.button60.Tag = "65507";
            this.button60.Text = "CTRL";
            this.button60.TextAlign = ContentAlignment.MiddleCenter;
            this.button60.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button60.UseMnemonic = false;
            this.button60.UseVisualStyleBackColor = false;
            // 
            // button52
            // 
            this.button52.BackColor = Color.Moccasin;
            this.button52.BackgroundImage = ((Image)(resources.GetObject("button52.BackgroundImage")));
            this.button52.BackgroundImageLayout = ImageLayout.Zoom;
            this.button52.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button52.ButtonText = "";
            this.button52.CausesValidation = false;
            this.button52.Location = new Point(436, 218);
            this.button52.Name = "button52";
            this.button52.Size = new Size(44, 32);
            this.button52.TabIndex = 196;
            this.button52.TabStop = false;
            this.button52.Tag = "65465";
            this.button52.TextAlign = ContentAlignment.MiddleCenter;
            this.button52.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button52.UseMnemonic = false;
            this.button52.UseVisualStyleBackColor = false;
            // 
            // button59
            // 
            this.button59.BackColor = Color.Moccasin;
            this.button59.BackgroundImageLayout = ImageLayout.Zoom;
            this.button59.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button59.ButtonText = "AUX";
            this.button59.CausesValidation = false;
            this.button59.Location = new Point(48, 184);
            this.button59.Name = "button59";
            this.button59.Size = new Size(44, 32);
            this.button59.TabIndex = 193;
            this.button59.TabStop = false;
            this.button59.Tag = "65307";
            this.button59.Text = "AUX";
            this.button59.TextAlign = ContentAlignment.MiddleCenter;
            this.button59.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button59.UseMnemonic = false;
            this.button59.UseVisualStyleBackColor = false;
            // 
            // button48
            // 
            this.button48.BackColor = Color.Moccasin;
            this.button48.BackgroundImage = ((Image)(resources.GetObject("button48.BackgroundImage")));
            this.button48.BackgroundImageLayout = ImageLayout.Zoom;
            this.button48.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button48.ButtonText = "";
            this.button48.CausesValidation = false;
            this.button48.Location = new Point(298, 184);
            this.button48.Name = "button48";
            this.button48.Size = new Size(44, 32);
            this.button48.TabIndex = 195;
            this.button48.TabStop = false;
            this.button48.Tag = "65457";
            this.button48.TextAlign = ContentAlignment.MiddleCenter;
            this.button48.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button48.UseMnemonic = false;
            this.button48.UseVisualStyleBackColor = false;
            // 
            // button58
            // 
            this.button58.BackColor = Color.Moccasin;
            this.button58.BackgroundImage = ((Image)(resources.GetObject("button58.BackgroundImage")));
            this.button58.BackgroundImageLayout = ImageLayout.Zoom;
            this.button58.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button58.ButtonText = "";
            this.button58.CausesValidation = false;
            this.button58.Location = new Point(104, 184);
            this.button58.Name = "button58";
            this.button58.Size = new Size(44, 32);
            this.button58.TabIndex = 190;
            this.button58.TabStop = false;
            this.button58.Tag = "-33";
            this.button58.TextAlign = ContentAlignment.MiddleCenter;
            this.button58.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button58.UseMnemonic = false;
            this.button58.UseVisualStyleBackColor = false;
            // 
            // button47
            // 
            this.button47.BackColor = Color.Moccasin;
            this.button47.BackgroundImage = ((Image)(resources.GetObject("button47.BackgroundImage")));
            this.button47.BackgroundImageLayout = ImageLayout.Zoom;
            this.button47.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button47.ButtonText = "";
            this.button47.CausesValidation = false;
            this.button47.Location = new Point(344, 184);
            this.button47.Name = "button47";
            this.button47.Size = new Size(44, 32);
            this.button47.TabIndex = 192;
            this.button47.TabStop = false;
            this.button47.Tag = "65458";
            this.button47.TextAlign = ContentAlignment.MiddleCenter;
            this.button47.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button47.UseMnemonic = false;
            this.button47.UseVisualStyleBackColor = false;
            // 
            // button46
            // 
            this.button46.BackColor = Color.Moccasin;
            this.button46.BackgroundImage = ((Image)(resources.GetObject("button46.BackgroundImage")));
            this.button46.BackgroundImageLayout = ImageLayout.Zoom;
            this.button46.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button46.ButtonText = "";
            this.button46.CausesValidation = false;
            this.button46.Location = new Point(390, 184);
            this.button46.Name = "button46";
            this.button46.Size = new Size(44, 32);
            this.button46.TabIndex = 191;
            this.button46.TabStop = false;
            this.button46.Tag = "65459";
            this.button46.TextAlign = ContentAlignment.MiddleCenter;
            this.button46.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button46.UseMnemonic = false;
            this.button46.UseVisualStyleBackColor = false;
            // 
            // button45
            // 
            this.button45.BackColor = Color.Moccasin;
            this.button45.BackgroundImage = ((Image)(resources.GetObject("button45.BackgroundImage")));
            this.button45.BackgroundImageLayout = ImageLayout.Zoom;
            this.button45.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button45.ButtonText = "";
            this.button45.CausesValidation = false;
            this.button45.Location = new Point(436, 184);
            this.button45.Name = "button45";
            this.button45.Size = new Size(44, 32);
            this.button45.TabIndex = 189;
            this.button45.TabStop = false;
            this.button45.Tag = "65463";
            this.button45.TextAlign = ContentAlignment.MiddleCenter;
            this.button45.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button45.UseMnemonic = false;
            this.button45.UseVisualStyleBackColor = false;
            // 
            // button44
            // 
            this.button44.BackColor = Color.Moccasin;
            this.button44.BackgroundImage = ((Image)(resources.GetObject("button44.BackgroundImage")));
            this.button44.BackgroundImageLayout = ImageLayout.Zoom;
            this.button44.ButtonFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button44.ButtonText = "";
            this.button44.CausesValidation = false;
            this.button44.Location = new Point(436, 138);
            this.button44.Name = "button44";
            this.button44.Size = new Size(44, 32);
            this.button44.TabIndex = 188;
            this.button44.TabStop = false;
            this.button44.Tag = "65293";
            this.button44.TextAlign = ContentAlignment.MiddleCenter;
            this.button44.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button44.UseMnemonic = false;
            this.button44.UseVisualStyleBackColor = false;
            // 
            // button43
            // 
            this.button43.BackColor = Color.Moccasin;
            this.button43.BackgroundImage = ((Image)(resources.GetObject("button43.BackgroundImage")));
            this.button43.BackgroundImageLayout = ImageLayout.Zoom;
            this.button43.ButtonFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button43.ButtonText = "";
            this.button43.CausesValidation = false;
            this.button43.Location = new Point(436, 70);
            this.button43.Name = "button43";
            this.button43.Size = new Size(44, 32);
            this.button43.TabIndex = 187;
            this.button43.TabStop = false;
            this.button43.Tag = "-46";
            this.button43.TextAlign = ContentAlignment.MiddleCenter;
            this.button43.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button43.UseMnemonic = false;
            this.button43.UseVisualStyleBackColor = false;
            // 
            // button42
            // 
            this.button42.BackColor = Color.Moccasin;
            this.button42.BackgroundImage = ((Image)(resources.GetObject("button42.BackgroundImage")));
            this.button42.BackgroundImageLayout = ImageLayout.Zoom;
            this.button42.ButtonFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button42.ButtonText = "";
            this.button42.CausesValidation = false;
            this.button42.Location = new Point(436, 36);
            this.button42.Name = "button42";
            this.button42.Size = new Size(44, 32);
            this.button42.TabIndex = 186;
            this.button42.TabStop = false;
            this.button42.Tag = "-45";
            this.button42.TextAlign = ContentAlignment.MiddleCenter;
            this.button42.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button42.UseMnemonic = false;
            this.button42.UseVisualStyleBackColor = false;
            // 
            // button41
            // 
            this.button41.BackColor = Color.Moccasin;
            this.button41.BackgroundImage = ((Image)(resources.GetObject("button41.BackgroundImage")));
            this.button41.BackgroundImageLayout = ImageLayout.Zoom;
            this.button41.ButtonFont = new Font("MS UI Gothic", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(128)));
            this.button41.ButtonText = "";
            this.button41.CausesValidation = false;
            this.button41.Location = new Point(436, 2);
            this.button41.Name = "button41";
            this.button41.Size = new Size(44, 32);
            this.button41.TabIndex = 185;
            this.button41.TabStop = false;
            this.button41.Tag = "-36";
            this.button41.TextAlign = ContentAlignment.MiddleCenter;
            this.button41.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button41.UseMnemonic = false;
            this.button41.UseVisualStyleBackColor = false;
            // 
            // button33
            // 
            this.button33.BackColor = Color.Moccasin;
            this.button33.BackgroundImage = ((Image)(resources.GetObject("button33.BackgroundImage")));
            this.button33.BackgroundImageLayout = ImageLayout.Zoom;
            this.button33.ButtonFont = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button33.ButtonText = "";
            this.button33.CausesValidation = false;
            this.button33.Location = new Point(367, 138);
            this.button33.Name = "button33";
            this.button33.Size = new Size(44, 32);
            this.button33.TabIndex = 184;
            this.button33.TabStop = false;
            this.button33.Tag = "65288";
            this.button33.TextAlign = ContentAlignment.MiddleCenter;
            this.button33.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button33.UseMnemonic = false;
            this.button33.UseVisualStyleBackColor = false;
            // 
            // button34
            // 
            this.button34.BackColor = Color.Linen;
            this.button34.BackgroundImageLayout = ImageLayout.Zoom;
            this.button34.ButtonFont = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button34.ButtonText = "EOB";
            this.button34.CausesValidation = false;
            this.button34.Location = new Point(321, 138);
            this.button34.Name = "button34";
            this.button34.Size = new Size(44, 32);
            this.button34.TabIndex = 183;
            this.button34.TabStop = false;
            this.button34.Tag = "59";
            this.button34.Text = "EOB";
            this.button34.TextAlign = ContentAlignment.MiddleCenter;
            this.button34.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button34.UseMnemonic = false;
            this.button34.UseVisualStyleBackColor = false;
            // 
            // button35
            // 
            this.button35.BackColor = Color.Linen;
            this.button35.BackgroundImageLayout = ImageLayout.Zoom;
            this.button35.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button35.ButtonText = "/";
            this.button35.CausesValidation = false;
            this.button35.Location = new Point(275, 138);
            this.button35.Name = "button35";
            this.button35.Size = new Size(44, 32);
            this.button35.TabIndex = 182;
            this.button35.TabStop = false;
            this.button35.Tag = "47";
            this.button35.Text = "/";
            this.button35.TextAlign = ContentAlignment.MiddleCenter;
            this.button35.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button35.UseMnemonic = false;
            this.button35.UseVisualStyleBackColor = false;
            // 
            // button25
            // 
            this.button25.BackColor = Color.Linen;
            this.button25.BackgroundImageLayout = ImageLayout.Zoom;
            this.button25.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button25.ButtonText = ".";
            this.button25.CausesValidation = false;
            this.button25.Location = new Point(367, 104);
            this.button25.Name = "button25";
            this.button25.Size = new Size(44, 32);
            this.button25.TabIndex = 177;
            this.button25.TabStop = false;
            this.button25.Tag = "46";
            this.button25.Text = ".";
            this.button25.TextAlign = ContentAlignment.TopCenter;
            this.button25.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button25.UseMnemonic = false;
            this.button25.UseVisualStyleBackColor = false;
            // 
            // button26
            // 
            this.button26.BackColor = Color.Linen;
            this.button26.BackgroundImageLayout = ImageLayout.Zoom;
            this.button26.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button26.ButtonText = "0";
            this.button26.CausesValidation = false;
            this.button26.Location = new Point(321, 104);
            this.button26.Name = "button26";
            this.button26.Size = new Size(44, 32);
            this.button26.TabIndex = 176;
            this.button26.TabStop = false;
            this.button26.Tag = "48";
            this.button26.Text = "0";
            this.button26.TextAlign = ContentAlignment.MiddleCenter;
            this.button26.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button26.UseMnemonic = false;
            this.button26.UseVisualStyleBackColor = false;
            // 
            // button27
            // 
            this.button27.BackColor = Color.Linen;
            this.button27.BackgroundImageLayout = ImageLayout.Zoom;
            this.button27.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button27.ButtonText = "-";
            this.button27.CausesValidation = false;
            this.button27.Location = new Point(275, 104);
            this.button27.Name = "button27";
            this.button27.Size = new Size(44, 32);
            this.button27.TabIndex = 175;
            this.button27.TabStop = false;
            this.button27.Tag = "45";
            this.button27.Text = "-";
            this.button27.TextAlign = ContentAlignment.MiddleCenter;
            this.button27.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button27.UseMnemonic = false;
            this.button27.UseVisualStyleBackColor = false;
            // 
            // button17
            // 
            this.button17.BackColor = Color.Linen;
            this.button17.BackgroundImageLayout = ImageLayout.Zoom;
            this.button17.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button17.ButtonText = "3";
            this.button17.CausesValidation = false;
            this.button17.Location = new Point(367, 70);
            this.button17.Name = "button17";
            this.button17.Size = new Size(44, 32);
            this.button17.TabIndex = 170;
            this.button17.TabStop = false;
            this.button17.Tag = "51";
            this.button17.Text = "3";
            this.button17.TextAlign = ContentAlignment.MiddleCenter;
            this.button17.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button17.UseMnemonic = false;
            this.button17.UseVisualStyleBackColor = false;
            // 
            // button18
            // 
            this.button18.BackColor = Color.Linen;
            this.button18.BackgroundImageLayout = ImageLayout.Zoom;
            this.button18.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button18.ButtonText = "2";
            this.button18.CausesValidation = false;
            this.button18.Location = new Point(321, 70);
            this.button18.Name = "button18";
            this.button18.Size = new Size(44, 32);
            this.button18.TabIndex = 169;
            this.button18.TabStop = false;
            this.button18.Tag = "50";
            this.button18.Text = "2";
            this.button18.TextAlign = ContentAlignment.MiddleCenter;
            this.button18.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button18.UseMnemonic = false;
            this.button18.UseVisualStyleBackColor = false;
            // 
            // button19
            // 
            this.button19.BackColor = Color.Linen;
            this.button19.BackgroundImageLayout = ImageLayout.Zoom;
            this.button19.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button19.ButtonText = "1";
            this.button19.CausesValidation = false;
            this.button19.Location = new Point(275, 70);
            this.button19.Name = "button19";
            this.button19.Size = new Size(44, 32);
            this.button19.TabIndex = 168;
            this.button19.TabStop = false;
            this.button19.Tag = "49";
            this.button19.Text = "1";
            this.button19.TextAlign = ContentAlignment.MiddleCenter;
            this.button19.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button19.UseMnemonic = false;
            this.button19.UseVisualStyleBackColor = false;
            // 
            // button9
            // 
            this.button9.BackColor = Color.Linen;
            this.button9.BackgroundImageLayout = ImageLayout.Zoom;
            this.button9.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button9.ButtonText = "6";
            this.button9.CausesValidation = false;
            this.button9.Location = new Point(367, 36);
            this.button9.Name = "button9";
            this.button9.Size = new Size(44, 32);
            this.button9.TabIndex = 163;
            this.button9.TabStop = false;
            this.button9.Tag = "54";
            this.button9.Text = "6";
            this.button9.TextAlign = ContentAlignment.MiddleCenter;
            this.button9.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button9.UseMnemonic = false;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // button10
            // 
            this.button10.BackColor = Color.Linen;
            this.button10.BackgroundImageLayout = ImageLayout.Zoom;
            this.button10.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button10.ButtonText = "5";
            this.button10.CausesValidation = false;
            this.button10.Location = new Point(321, 36);
            this.button10.Name = "button10";
            this.button10.Size = new Size(44, 32);
            this.button10.TabIndex = 162;
            this.button10.TabStop = false;
            this.button10.Tag = "53";
            this.button10.Text = "5";
            this.button10.TextAlign = ContentAlignment.MiddleCenter;
            this.button10.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button10.UseMnemonic = false;
            this.button10.UseVisualStyleBackColor = false;
            // 
            // button11
            // 
            this.button11.BackColor = Color.Linen;
            this.button11.BackgroundImageLayout = ImageLayout.Zoom;
            this.button11.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button11.ButtonText = "4";
            this.button11.CausesValidation = false;
            this.button11.Location = new Point(275, 36);
            this.button11.Name = "button11";
            this.button11.Size = new Size(44, 32);
            this.button11.TabIndex = 161;
            this.button11.TabStop = false;
            this.button11.Tag = "52";
            this.button11.Text = "4";
            this.button11.TextAlign = ContentAlignment.MiddleCenter;
            this.button11.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button11.UseMnemonic = false;
            this.button11.UseVisualStyleBackColor = false;
            // 
            // button8
            // 
            this.button8.BackColor = Color.Linen;
            this.button8.BackgroundImageLayout = ImageLayout.Zoom;
            this.button8.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button8.ButtonText = "9";
            this.button8.CausesValidation = false;
            this.button8.Location = new Point(367, 2);
            this.button8.Name = "button8";
            this.button8.Size = new Size(44, 32);
            this.button8.TabIndex = 156;
            this.button8.TabStop = false;
            this.button8.Tag = "57";
            this.button8.Text = "9";
            this.button8.TextAlign = ContentAlignment.MiddleCenter;
            this.button8.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button8.UseMnemonic = false;
            this.button8.UseVisualStyleBackColor = false;
            // 
            // button7
            // 
            this.button7.BackColor = Color.Linen;
            this.button7.BackgroundImageLayout = ImageLayout.Zoom;
            this.button7.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button7.ButtonText = "8";
            this.button7.CausesValidation = false;
            this.button7.Location = new Point(321, 2);
            this.button7.Name = "button7";
            this.button7.Size = new Size(44, 32);
            this.button7.TabIndex = 155;
            this.button7.TabStop = false;
            this.button7.Tag = "56";
            this.button7.Text = "8";
            this.button7.TextAlign = ContentAlignment.MiddleCenter;
            this.button7.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button7.UseMnemonic = false;
            this.button7.UseVisualStyleBackColor = false;
            // 
            // button6
            // 
            this.button6.BackColor = Color.Linen;
            this.button6.BackgroundImageLayout = ImageLayout.Zoom;
            this.button6.ButtonFont = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button6.ButtonText = "7";
            this.button6.CausesValidation = false;
            this.button6.Location = new Point(275, 2);
            this.button6.Name = "button6";
            this.button6.Size = new Size(44, 32);
            this.button6.TabIndex = 154;
            this.button6.TabStop = false;
            this.button6.Tag = "55";
            this.button6.Text = "7";
            this.button6.TextAlign = ContentAlignment.MiddleCenter;
            this.button6.TextImageRelation = TextImageRelation.TextAboveImage;
            this.button6.UseMnemonic = false;
            this.button6.UseVisualStyleBackColor = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1500;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // mousetimer
            // 
            this.mousetimer.Tick += new EventHandler(this.mousetimer_Tick);
            // 
            // lblmachine
            // 
            this.lblmachine.Anchor = AnchorStyles.Top;
            this.lblmachine.BackColor = Color.Transparent;
            this.lblmachine.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblmachine.ForeColor = Color.White;
            this.lblmachine.Location = new Point(288, 18);
            this.lblmachine.Name = "lblmachine";
            this.lblmachine.Size = new Size(264, 25);
            this.lblmachine.TabIndex = 5;
            this.lblmachine.Text = "MCW001";
            this.lblmachine.TextAlign = ContentAlignment.MiddleCenter;
            this.lblmachine.Visible = false;
            this.lblmachine.Click += new EventHandler(this.lblmachine_Click);
            // 
            // FileDownloadTimer
            // 
            this.FileDownloadTimer.Interval = 1000;
            this.FileDownloadTimer.Tick += new EventHandler(this.FileDownloadTimer_Tick);
            // 
            // pictureExit
            // 
            this.pictureExit.BackColor = Color.Transparent;
            this.pictureExit.Image = Resources.ExitN;
            this.pictureExit.Location = new Point(720, 0);
            this.pictureExit.Name = "pictureExit";
            this.pictureExit.Size = new Size(128, 40);
            this.pictureExit.TabIndex = 11;
            this.pictureExit.TabStop = false;
            this.pictureExit.MouseLeave += new EventHandler(this.pictureExit_MouseLeave);
            this.pictureExit.MouseClick += new MouseEventHandler(this.pictureExit_MouseClick);
            this.pictureExit.MouseDown += new MouseEventHandler(this.pictureExit_MouseDown);
            this.pictureExit.MouseUp += new MouseEventHandler(this.pictureExit_MouseUp);
            this.pictureExit.MouseEnter += new EventHandler(this.pictureExit_MouseEnter);
            // 
            // pictureInfo
            // 
            this.pictureInfo.BackColor = Color.Transparent;
            this.pictureInfo.Image = Resources.InfN;
            this.pictureInfo.Location = new Point(568, 0);
            this.pictureInfo.Name = "pictureInfo";
            this.pictureInfo.Size = new Size(80, 40);
            this.pictureInfo.TabIndex = 12;
            this.pictureInfo.TabStop = false;
            this.pictureInfo.MouseLeave += new EventHandler(this.pictureInfo_MouseLeave);
            this.pictureInfo.MouseClick += new MouseEventHandler(this.pictureInfo_MouseClick);
            this.pictureInfo.MouseDown += new MouseEventHandler(this.pictureInfo_MouseDown);
            this.pictureInfo.MouseUp += new MouseEventHandler(this.pictureInfo_MouseUp);
            this.pictureInfo.MouseEnter += new EventHandler(this.pictureInfo_MouseEnter);
            // 
            // pictureMin
            // 
            this.pictureMin.BackColor = Color.Transparent;
            this.pictureMin.Image = Resources.MinN;
            this.pictureMin.Location = new Point(656, 0);
            this.pictureMin.Name = "pictureMin";
            this.pictureMin.Size = new Size(48, 40);
            this.pictureMin.TabIndex = 14;
            this.pictureMin.TabStop = false;
            this.pictureMin.MouseLeave += new EventHandler(this.pictureMin_MouseLeave);
            this.pictureMin.MouseClick += new MouseEventHandler(this.pictureMin_MouseClick);
            this.pictureMin.MouseDown += new MouseEventHandler(this.pictureMin_MouseDown);
            this.pictureMin.MouseUp += new MouseEventHandler(this.pictureMin_MouseUp);
            this.pictureMin.MouseEnter += new EventHandler(this.pictureMin_MouseEnter);
            // 
            // panelPro5
            // 
            this.panelPro5.BackgroundImageLayout = ImageLayout.None;
            this.panelPro5.Controls.Add(this.fileUploadStatus1);
            this.panelPro5.Location = new Point(24, 72);
            this.panelPro5.Name = "panelPro5";
            this.panelPro5.Pro5Controler = null;
            this.panelPro5.Size = new Size(800, 600);
            this.panelPro5.TabIndex = 13;
            this.panelPro5.MouseMove += new MouseEventHandler(this.Pro5Remote_MouseMove);
            this.panelPro5.MouseDown += new MouseEventHandler(this.Pro5Remote_MouseDown);
            this.panelPro5.MouseUp += new MouseEventHandler(this.Pro5Remote_MouseUp);
            // 
            // fileUploadStatus1
            // 
            this.fileUploadStatus1.BackColor = Color.FromArgb(180, 255, 255, 255);
            this.fileUploadStatus1.Location = new Point(320, 64);
            this.fileUploadStatus1.Margin = new Padding(3, 4, 3, 4);
            this.fileUploadStatus1.Name = "fileUploadStatus1";
            this.fileUploadStatus1.Size = new Size(288, 112);
            this.fileUploadStatus1.TabIndex = 6;
            // 
            // Pro5Remote
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImageLayout = ImageLayout.None;
            this.ClientSize = new Size(879, 881);
            this.Controls.Add(this.pictureMin);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureInfo);
            this.Controls.Add(this.pictureExit);
            this.Controls.Add(this.lblmachine);
            this.Controls.Add(this.panelPro5);
            this.Cursor = Cursors.Arrow;
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Pro5Remote";
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Professional 5 Viewer";
            this.TransparencyKey = Color.Purple;
            this.Load += new EventHandler(this.Pro5Remote_Load);
            this.MouseUp += new MouseEventHandler(this.Form_MouseUp);
            this.MouseUp += new MouseEventHandler(this.mouseUp);
            this.FormClosed += new FormClosedEventHandler(this.Pro5Remote_FormClosed);
            this.MouseDown += new MouseEventHandler(this.Form_MouseDown);
            this.MouseDown += new MouseEventHandler(this.mouseDown);
            this.KeyPress += new KeyPressEventHandler(this.Pro5Remote_KeyPress);
            this.FormClosing += new FormClosingEventHandler(this.Pro5Remote_FormClosing);
            this.MouseMove += new MouseEventHandler(this.Form_MouseMove);
            this.MouseMove += new MouseEventHandler(this.mouseMove);
            this.KeyDown += new KeyEventHandler(this.Pro5Remote_KeyDown);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.mybutton14)).EndInit();
            ((ISupportInitialize)(this.mybutton13)).EndInit();
            ((ISupportInitialize)(this.mybutton12)).EndInit();
            ((ISupportInitialize)(this.mybutton11)).EndInit();
            ((ISupportInitialize)(this.mybutton10)).EndInit();
            ((ISupportInitialize)(this.mybutton9)).EndInit();
            ((ISupportInitialize)(this.mybutton8)).EndInit();
            ((ISupportInitialize)(this.mybutton7)).EndInit();
            ((ISupportInitialize)(this.mybutton6)).EndInit();
            ((ISupportInitialize)(this.mybutton5)).EndInit();
            ((ISupportInitialize)(this.mybutton4)).EndInit();
            ((ISupportInitialize)(this.mybutton3)).EndInit();
            ((ISupportInitialize)(this.mybutton2)).EndInit();
            ((ISupportInitialize)(this.mybutton1)).EndInit();
            ((ISupportInitialize)(this.button77)).EndInit();
            ((ISupportInitialize)(this.button73)).EndInit();
            ((ISupportInitialize)(this.button72)).EndInit();
            ((ISupportInitialize)(this.button69)).EndInit();
            ((ISupportInitialize)(this.button64)).EndInit();
            ((ISupportInitialize)(this.button12)).EndInit();
            ((ISupportInitialize)(this.button37)).EndInit();
            ((ISupportInitialize)(this.button38)).EndInit();
            ((ISupportInitialize)(this.button39)).EndInit();
            ((ISupportInitialize)(this.button40)).EndInit();
            ((ISupportInitialize)(this.button29)).EndInit();
            ((ISupportInitialize)(this.button30)).EndInit();
            ((ISupportInitialize)(this.button31)).EndInit();
            ((ISupportInitialize)(this.button32)).EndInit();
            ((ISupportInitialize)(this.button21)).EndInit();
            ((ISupportInitialize)(this.button22)).EndInit();
            ((ISupportInitialize)(this.button23)).EndInit();
            ((ISupportInitialize)(this.button24)).EndInit();
            ((ISupportInitialize)(this.button13)).EndInit();
            ((ISupportInitialize)(this.button14)).EndInit();
            ((ISupportInitialize)(this.button15)).EndInit();
            ((ISupportInitialize)(this.button16)).EndInit();
            ((ISupportInitialize)(this.button4)).EndInit();
            ((ISupportInitialize)(this.button3)).EndInit();
            ((ISupportInitialize)(this.button2)).EndInit();
            ((ISupportInitialize)(this.button1)).EndInit();
            ((ISupportInitialize)(this.button89)).EndInit();
            ((ISupportInitialize)(this.button88)).EndInit();
            ((ISupportInitialize)(this.button87)).EndInit();
            ((ISupportInitialize)(this.button86)).EndInit();
            ((ISupportInitialize)(this.button85)).EndInit();
            ((ISupportInitialize)(this.button84)).EndInit();
            ((ISupportInitialize)(this.button83)).EndInit();
            ((ISupportInitialize)(this.button82)).EndInit();
            ((ISupportInitialize)(this.button65)).EndInit();
            ((ISupportInitialize)(this.button66)).EndInit();
            ((ISupportInitialize)(this.button67)).EndInit();
            ((ISupportInitialize)(this.button53)).EndInit();
            ((ISupportInitialize)(this.button55)).EndInit();
            ((ISupportInitialize)(this.button57)).EndInit();
            ((ISupportInitialize)(this.button56)).EndInit();
            ((ISupportInitialize)(this.button63)).EndInit();
            ((ISupportInitialize)(this.button49)).EndInit();
            ((ISupportInitialize)(this.button62)).EndInit();
            ((ISupportInitialize)(this.button50)).EndInit();
            ((ISupportInitialize)(this.button61)).EndInit();
            ((ISupportInitialize)(this.button51)).EndInit();
            ((ISupportInitialize)(this.button60)).EndInit();
            ((ISupportInitialize)(this.button52)).EndInit();
            ((ISupportInitialize)(this.button59)).EndInit();
            ((ISupportInitialize)(this.button48)).EndInit();
            ((ISupportInitialize)(this.button58)).EndInit();
            ((ISupportInitialize)(this.button47)).EndInit();
            ((ISupportInitialize)(this.button46)).EndInit();
            ((ISupportInitialize)(this.button45)).EndInit();
            ((ISupportInitialize)(this.button44)).EndInit();
            ((ISupportInitialize)(this.button43)).EndInit();
            ((ISupportInitialize)(this.button42)).EndInit();
            ((ISupportInitialize)(this.button41)).EndInit();
            ((ISupportInitialize)(this.button33)).EndInit();
            ((ISupportInitialize)(this.button34)).EndInit();
            ((ISupportInitialize)(this.button35)).EndInit();
            ((ISupportInitialize)(this.button25)).EndInit();
            ((ISupportInitialize)(this.button26)).EndInit();
            ((ISupportInitialize)(this.button27)).EndInit();
            ((ISupportInitialize)(this.button17)).EndInit();
            ((ISupportInitialize)(this.button18)).EndInit();
            ((ISupportInitialize)(this.button19)).EndInit();
            ((ISupportInitialize)(this.button9)).EndInit();
            ((ISupportInitialize)(this.button10)).EndInit();
            ((ISupportInitialize)(this.button11)).EndInit();
            ((ISupportInitialize)(this.button8)).EndInit();
            ((ISupportInitialize)(this.button7)).EndInit();
            ((ISupportInitialize)(this.button6)).EndInit();
            ((ISupportInitialize)(this.pictureExit)).EndInit();
            ((ISupportInitialize)(this.pictureInfo)).EndInit();
            ((ISupportInitialize)(this.pictureMin)).EndInit();
            this.panelPro5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
