using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Selvotro.Pro5RemoteVNC.Properties;
using Vnc.RfbProto;

namespace Vnc.Display
{
    /// <summary>
    /// The viewer's RFB (VNC) client for the Pro5 device: version 3.3, no authentication or VNC
    /// password, Raw rectangles in a 32-bit framebuffer, and the device's file transfer. Events
    /// are raised on the receive thread.
    /// </summary>
    public class Conn
    {
        public delegate void IsPaintingUpdateEventHandler(bool wait);
        public delegate void ScreenUpdateEventHandler(Rectangle r);
        public delegate void FileUploadUpdateEventHandler(int percent);
        public delegate void AlertModeEventHandler(bool flag);

        public event IsPaintingUpdateEventHandler IsPainting;
        public event ScreenUpdateEventHandler ScreenUpdate;
        public event FileUploadUpdateEventHandler FileTransferUpdate;
        public event AlertModeEventHandler AlertUpdate;

        public string Host { get; set; }
        public int Port { get; set; }
        public string Password { get; set; }
        public bool IsConected { get; private set; }
        public bool FrameBufferLocked { get; private set; }
        public string RemoteServerName { get; private set; }

        private TcpClient client;
        private NetworkStream stream;
        private Thread receiver;
        private Bitmap frame;
        private readonly object frameLock = new object();
        private readonly object writeLock = new object();
        private bool alertMode;

        // The file being received, its size and how much of it has come.
        private FileStream transferFile;
        private long transferSize;
        private long transferReceived;

        public Conn()
        {
            this.Port = 5900;
            this.RemoteServerName = "";
        }

        /// <summary>
        /// Connects to Host:Port and starts the receive thread. Never throws: a refused
        /// connection, handshake or password leaves IsConected false and RemoteServerName empty.
        /// </summary>
        public void Run()
        {
            this.Stop();
            this.RemoteServerName = "";
            this.alertMode = false;
            TcpClient c = new TcpClient();
            try
            {
                c.Connect(this.Host, this.Port);
                NetworkStream s = c.GetStream();
                this.Handshake(s);
                this.client = c;
                this.stream = s;
                this.IsConected = true;
                this.receiver = new Thread(this.Receive);
                this.receiver.IsBackground = true;
                this.receiver.Start();
            }
            catch(Exception)
            {
                c.Close();
                this.client = null;
                this.stream = null;
                this.IsConected = false;
                this.RemoteServerName = "";
            }
        }

        /// <summary>
        /// Closes the socket and waits for the receive thread to end. Harmless before any Run.
        /// </summary>
        public void Stop()
        {
            TcpClient c = this.client;
            Thread t = this.receiver;
            this.client = null;
            this.receiver = null;
            this.IsConected = false;
            if(c != null)
            {
                c.Close();
            }
            if(t != null && t != Thread.CurrentThread)
            {
                t.Join();
            }
        }

        /// <summary>
        /// Writes a whole client message, one writer at a time. The message's own first byte is
        /// its type. Throws when not connected or when the write fails.
        /// </summary>
        public void WriteBytes(byte[] msg, RfbCliMsgType type)
        {
            lock(this.writeLock)
            {
                NetworkStream s = this.stream;
                if(!this.IsConected || s == null)
                {
                    throw new InvalidOperationException("Not connected");
                }
                s.Write(msg, 0, msg.Length);
            }
        }

        /// <summary>
        /// Draws the framebuffer 1:1 at r's top-left. Nothing is drawn before the first
        /// ServerInit.
        /// </summary>
        public void DrawImage(Graphics g, Rectangle r)
        {
            lock(this.frameLock)
            {
                if(this.frame != null)
                {
                    g.DrawImage(this.frame, r.Left, r.Top, this.frame.Width, this.frame.Height);
                }
            }
        }

        /// <summary>
        /// Saves the framebuffer as BMP. The path goes through a FileStream, so that Mono's
        /// MONO_IOMAP maps a backslash path.
        /// </summary>
        public void SaveImage(string path)
        {
            lock(this.frameLock)
            {
                using(FileStream fs = new FileStream(path, FileMode.Create))
                {
                    this.frame.Save(fs, ImageFormat.Bmp);
                }
            }
        }

        private void Handshake(NetworkStream s)
        {
            ReadBytes(s, 12);
            Write(s, Encoding.ASCII.GetBytes("RFB 003.003\n"));
            switch((RfbAuthScheme)ReadU32(s))
            {
            case RfbAuthScheme.NoAuth:
                break;
            case RfbAuthScheme.VncAuth:
                byte[] challenge = ReadBytes(s, 16);
                Write(s, EncryptChallenge(challenge, this.Password ?? ""));
                if((RfbAuthResult)ReadU32(s) != RfbAuthResult.Ok)
                {
                    throw new IOException("Authentication failed");
                }
                break;
            case RfbAuthScheme.ConnFailed:
                // A reason follows.
                throw new IOException(Encoding.ASCII.GetString(ReadBytes(s, (int)ReadU32(s))));
            default:
                throw new IOException("Unknown security type");
            }
            // ClientInit: share the desktop with other clients.
            Write(s, new byte[] { 1 });
            // ServerInit: width, height, the server's pixel format (16 bytes) and the name.
            int width = ReadU16(s);
            int height = ReadU16(s);
            ReadBytes(s, 16);
            string name = Encoding.UTF8.GetString(ReadBytes(s, (int)ReadU32(s)));
            lock(this.frameLock)
            {
                if(this.frame != null)
                {
                    this.frame.Dispose();
                }
                this.frame = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            }
            // SetPixelFormat: 32 bpp, depth 24, little-endian true colour, each maximum 255,
            // red shift 16, green 8, blue 0: the byte layout of a Format32bppRgb bitmap.
            Write(s, new byte[] {
                (byte)RfbCliMsgType.SetPixelFormat, 0, 0, 0,
                32, 24, 0, 1, 0, 255, 0, 255, 0, 255, 16, 8, 0, 0, 0, 0 });
            // SetEncodings: Raw only.
            Write(s, new byte[] { (byte)RfbCliMsgType.SetEncodings, 0, 0, 1, 0, 0, 0, (byte)RfbEncoding.Raw });
            Write(s, UpdateRequest(false, width, height));
            this.RemoteServerName = name;
        }

        /// <summary>
        /// VNC authentication: the challenge encrypted with DES, keyed by the password's first 8
        /// bytes, zero-padded, with each byte's bits reversed.
        /// </summary>
        private static byte[] EncryptChallenge(byte[] challenge, string password)
        {
            byte[] key = new byte[8];
            byte[] pw = Encoding.ASCII.GetBytes(password);
            for(int i = 0; i < key.Length && i < pw.Length; i++)
            {
                byte b = pw[i];
                byte r = 0;
                for(int bit = 0; bit < 8; bit++)
                {
                    r = (byte)((r << 1) | ((b >> bit) & 1));
                }
                key[i] = r;
            }
            using(DES des = DES.Create())
            {
                des.Mode = CipherMode.ECB;
                des.Padding = PaddingMode.None;
                using(ICryptoTransform enc = des.CreateEncryptor(key, new byte[8]))
                {
                    return enc.TransformFinalBlock(challenge, 0, challenge.Length);
                }
            }
        }

        private static byte[] UpdateRequest(bool incremental, int width, int height)
        {
            return new byte[] {
                (byte)RfbCliMsgType.FrameBufUpdReq, (byte)(incremental ? 1 : 0), 0, 0, 0, 0,
                (byte)(width >> 8), (byte)width, (byte)(height >> 8), (byte)height };
        }

        /// <summary>
        /// Reads server messages until Stop or until the socket closes.
        /// </summary>
        private void Receive()
        {
            NetworkStream s = this.stream;
            try
            {
                while(true)
                {
                    switch((RfbServMsgType)ReadBytes(s, 1)[0])
                    {
                    case RfbServMsgType.FrameBufUpd:
                        this.ReadFrameBufferUpdate(s);
                        break;
                    case RfbServMsgType.SetColorMapEntries:
                        ReadBytes(s, 3);
                        ReadBytes(s, ReadU16(s) * 6);
                        break;
                    case RfbServMsgType.Bell:
                        break;
                    case RfbServMsgType.ServCutTxt:
                        ReadBytes(s, 3);
                        ReadBytes(s, (int)ReadU32(s));
                        break;
                    case RfbServMsgType.FileBufUpd:
                        this.ReadFileBufferUpdate(s);
                        break;
                    default:
                        throw new IOException("Unknown server message");
                    }
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                this.IsConected = false;
                this.FrameBufferLocked = false;
                if(this.transferFile != null)
                {
                    // Cut off in mid-transfer: the form stops waiting at 100.
                    this.transferFile.Close();
                    this.transferFile = null;
                    this.RaiseFileTransferUpdate(100);
                }
            }
        }

        private void ReadFrameBufferUpdate(NetworkStream s)
        {
            ReadBytes(s, 1);
            int count = ReadU16(s);
            for(int i = 0; i < count; i++)
            {
                Rectangle r = new Rectangle(ReadU16(s), ReadU16(s), ReadU16(s), ReadU16(s));
                if((RfbEncoding)ReadU32(s) != RfbEncoding.Raw)
                {
                    throw new IOException("Unsupported encoding");
                }
                byte[] pixels = ReadBytes(s, r.Width * r.Height * 4);
                if(r.Width == 0 || r.Height == 0)
                {
                    continue;
                }
                this.FrameBufferLocked = true;
                IsPaintingUpdateEventHandler painting = this.IsPainting;
                if(painting != null)
                {
                    painting(true);
                }
                lock(this.frameLock)
                {
                    BitmapData data = this.frame.LockBits(r, ImageLockMode.WriteOnly, PixelFormat.Format32bppRgb);
                    for(int y = 0; y < r.Height; y++)
                    {
                        Marshal.Copy(pixels, y * r.Width * 4, data.Scan0 + y * data.Stride, r.Width * 4);
                    }
                    this.frame.UnlockBits(data);
                }
                this.FrameBufferLocked = false;
                if(painting != null)
                {
                    painting(false);
                }
                ScreenUpdateEventHandler update = this.ScreenUpdate;
                if(update != null)
                {
                    update(r);
                }
            }
            this.CheckAlert();
            this.WriteBytes(UpdateRequest(true, this.frame.Width, this.frame.Height), RfbCliMsgType.FrameBufUpdReq);
        }

        /// <summary>
        /// The device shows maintenance mode as a bar in blue or yellow: row 400 from x 0 is
        /// compared with both patterns, and AlertUpdate is raised when the answer changes.
        /// </summary>
        private void CheckAlert()
        {
            byte[] blue = Resources.AlertPatternBlue;
            byte[] row = new byte[blue.Length];
            lock(this.frameLock)
            {
                Rectangle r = new Rectangle(0, 400, row.Length / 4, 1);
                if(!new Rectangle(Point.Empty, this.frame.Size).Contains(r))
                {
                    return;
                }
                BitmapData data = this.frame.LockBits(r, ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
                Marshal.Copy(data.Scan0, row, 0, row.Length);
                this.frame.UnlockBits(data);
            }
            bool alert = SameBytes(row, blue) || SameBytes(row, Resources.AlertPatternYellow);
            if(alert != this.alertMode)
            {
                this.alertMode = alert;
                AlertModeEventHandler handler = this.AlertUpdate;
                if(handler != null)
                {
                    handler(alert);
                }
            }
        }

        /// <summary>
        /// Compares blue, green and red of each pixel; the fourth byte is padding, which GDI+ may
        /// read back as 255.
        /// </summary>
        private static bool SameBytes(byte[] row, byte[] pattern)
        {
            for(int i = 0; i < row.Length; i++)
            {
                if(i % 4 != 3 && row[i] != pattern[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// FileBufUpd: padding, name length, file size, chunk length, the name, then the chunk.
        /// The file is written to filetransfer/ under the current directory.
        /// </summary>
        private void ReadFileBufferUpdate(NetworkStream s)
        {
            ReadBytes(s, 1);
            int nameLength = ReadU16(s);
            long size = ReadU32(s);
            int chunkLength = (int)ReadU32(s);
            string name = Encoding.UTF8.GetString(ReadBytes(s, nameLength));
            byte[] chunk = ReadBytes(s, chunkLength);
            if(this.transferFile == null)
            {
                this.RaiseFileTransferUpdate(0);
                Directory.CreateDirectory("filetransfer");
                this.transferFile = new FileStream(Path.Combine("filetransfer", Path.GetFileName(name.Replace('\\', '/'))), FileMode.Create);
                this.transferSize = size;
                this.transferReceived = 0;
            }
            this.transferFile.Write(chunk, 0, chunk.Length);
            this.transferReceived += chunk.Length;
            if(this.transferReceived >= this.transferSize)
            {
                this.transferFile.Close();
                this.transferFile = null;
                this.RaiseFileTransferUpdate(100);
            }
            else
            {
                this.RaiseFileTransferUpdate((int)(this.transferReceived * 100 / this.transferSize));
            }
        }

        private void RaiseFileTransferUpdate(int percent)
        {
            FileUploadUpdateEventHandler handler = this.FileTransferUpdate;
            if(handler != null)
            {
                handler(percent);
            }
        }

        private static void Write(NetworkStream s, byte[] msg)
        {
            s.Write(msg, 0, msg.Length);
        }

        private static byte[] ReadBytes(NetworkStream s, int count)
        {
            byte[] buffer = new byte[count];
            int done = 0;
            while(done < count)
            {
                int n = s.Read(buffer, done, count - done);
                if(n <= 0)
                {
                    throw new EndOfStreamException();
                }
                done += n;
            }
            return buffer;
        }

        private static int ReadU16(NetworkStream s)
        {
            byte[] b = ReadBytes(s, 2);
            return (b[0] << 8) | b[1];
        }

        private static uint ReadU32(NetworkStream s)
        {
            byte[] b = ReadBytes(s, 4);
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }
    }
}
