// Stand-in for the Pro5 device, which is not here: a small RFB 3.3 server on 127.0.0.1 that
// shows an 800x600 screen, prints the key and pointer events it receives, paints a square where
// the pointer presses, shows the maintenance alert bar on demand and sends a file on request.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace Pro5Device
{
    public class Pro5DeviceServer
    {
        public const int Width = 800;
        public const int Height = 600;
        private const int AlertRow = 400;

        public string Name = "MCW001";
        public string Password;
        public string FilePath;
        public int ChunkDelay;

        private readonly TextWriter output;
        private readonly uint[] screen = new uint[Width * Height];
        private readonly uint[] alertPattern;
        private uint[] underAlert;
        private readonly object sync = new object();
        private TcpListener listener;
        private Session current;

        private class Session
        {
            public TcpClient Client;
            public NetworkStream Stream;
            public int RedShift = 16, GreenShift = 8, BlueShift = 0;
            public bool BigEndian;
            public bool Pending;
            public Rectangle Dirty = Rectangle.Empty;
        }

        public Pro5DeviceServer(TextWriter output)
        {
            this.output = output;
            byte[] bytes;
            using(Stream s = typeof(Pro5DeviceServer).Assembly.GetManifestResourceStream("AlertPatternBlue.bin"))
            {
                bytes = new byte[s.Length];
                s.Read(bytes, 0, bytes.Length);
            }
            this.alertPattern = new uint[bytes.Length / 4];
            for(int i = 0; i < this.alertPattern.Length; i++)
            {
                this.alertPattern[i] = BitConverter.ToUInt32(bytes, i * 4);
            }
        }

        public int Port
        {
            get { return ((IPEndPoint)this.listener.LocalEndpoint).Port; }
        }

        public void Start(int port)
        {
            this.DrawScreen();
            this.listener = new TcpListener(IPAddress.Loopback, port);
            this.listener.Start();
            Thread t = new Thread(this.Accept);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            this.listener.Stop();
            lock(this.sync)
            {
                if(this.current != null)
                {
                    this.current.Client.Close();
                    this.current = null;
                }
            }
        }

        /// <summary>
        /// Shows or hides the maintenance alert bar: the blue pattern at row 400 from x 0, or the
        /// screen's own pixels back.
        /// </summary>
        public void SetAlert(bool on)
        {
            lock(this.sync)
            {
                int offset = AlertRow * Width;
                if(on && this.underAlert == null)
                {
                    this.underAlert = new uint[this.alertPattern.Length];
                    Array.Copy(this.screen, offset, this.underAlert, 0, this.underAlert.Length);
                    Array.Copy(this.alertPattern, 0, this.screen, offset, this.alertPattern.Length);
                }
                else if(!on && this.underAlert != null)
                {
                    Array.Copy(this.underAlert, 0, this.screen, offset, this.underAlert.Length);
                    this.underAlert = null;
                }
                this.Changed(new Rectangle(0, AlertRow, this.alertPattern.Length, 1));
            }
        }

        private void DrawScreen()
        {
            using(Bitmap bmp = new Bitmap(Width, Height, PixelFormat.Format32bppRgb))
            {
                using(Graphics g = Graphics.FromImage(bmp))
                using(Font font = new Font(FontFamily.GenericSansSerif, 28, FontStyle.Bold))
                {
                    g.Clear(Color.FromArgb(0x20, 0x30, 0x50));
                    g.FillRectangle(Brushes.SteelBlue, 0, 0, Width, 60);
                    g.DrawString(this.Name, font, Brushes.White, 20, 10);
                    g.DrawString("Pro5 device stand-in", font, Brushes.LightGray, 20, 260);
                }
                BitmapData data = bmp.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
                int[] pixels = new int[Width * Height];
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                bmp.UnlockBits(data);
                for(int i = 0; i < pixels.Length; i++)
                {
                    this.screen[i] = (uint)pixels[i] & 0xFFFFFF;
                }
            }
        }

        private void Accept()
        {
            while(true)
            {
                TcpClient client;
                try
                {
                    client = this.listener.AcceptTcpClient();
                }
                catch(Exception)
                {
                    return;
                }
                Thread t = new Thread(() => this.Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            Session session = new Session();
            session.Client = client;
            session.Stream = client.GetStream();
            NetworkStream s = session.Stream;
            try
            {
                if(!this.Handshake(s))
                {
                    return;
                }
                lock(this.sync)
                {
                    // One client at a time: a new connection replaces the old one.
                    if(this.current != null)
                    {
                        this.current.Client.Close();
                    }
                    this.current = session;
                }
                this.output.WriteLine("client connected");
                while(true)
                {
                    byte type = ReadBytes(s, 1)[0];
                    switch(type)
                    {
                    case 0:
                        byte[] format = ReadBytes(s, 19);
                        lock(this.sync)
                        {
                            session.BigEndian = format[5] != 0;
                            session.RedShift = format[13];
                            session.GreenShift = format[14];
                            session.BlueShift = format[15];
                        }
                        break;
                    case 2:
                        ReadBytes(s, 1);
                        ReadBytes(s, ReadU16(s) * 4);
                        break;
                    case 3:
                        bool incremental = ReadBytes(s, 1)[0] != 0;
                        ReadBytes(s, 8);
                        lock(this.sync)
                        {
                            if(!incremental)
                            {
                                session.Dirty = new Rectangle(0, 0, Width, Height);
                            }
                            session.Pending = true;
                            this.Flush(session);
                        }
                        break;
                    case 4:
                        byte[] key = ReadBytes(s, 7);
                        this.output.WriteLine("key {0} 0x{1:x}", key[0] != 0 ? "down" : "up", ReadU32(key, 3));
                        break;
                    case 5:
                        byte[] pointer = ReadBytes(s, 5);
                        int x = (pointer[1] << 8) | pointer[2];
                        int y = (pointer[3] << 8) | pointer[4];
                        this.output.WriteLine("pointer x={0} y={1} buttons={2}", x, y, pointer[0]);
                        if(pointer[0] != 0)
                        {
                            this.PaintSquare(x, y);
                        }
                        break;
                    case 6:
                        ReadBytes(s, 3);
                        ReadBytes(s, (int)ReadU32(ReadBytes(s, 4), 0));
                        break;
                    case 15:
                        ReadBytes(s, 3);
                        this.output.WriteLine("file transfer request");
                        if(this.FilePath != null)
                        {
                            Thread t = new Thread(() => this.SendFile(session));
                            t.IsBackground = true;
                            t.Start();
                        }
                        break;
                    default:
                        this.output.WriteLine("unknown message {0}", type);
                        return;
                    }
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                client.Close();
                lock(this.sync)
                {
                    if(this.current == session)
                    {
                        this.current = null;
                    }
                }
                this.output.WriteLine("client closed");
            }
        }

        private bool Handshake(NetworkStream s)
        {
            Write(s, Encoding.ASCII.GetBytes("RFB 003.003\n"));
            ReadBytes(s, 12);
            if(string.IsNullOrEmpty(this.Password))
            {
                Write(s, U32(1));
            }
            else
            {
                Write(s, U32(2));
                byte[] challenge = new byte[16];
                new Random().NextBytes(challenge);
                Write(s, challenge);
                byte[] response = ReadBytes(s, 16);
                bool ok = Convert.ToBase64String(response) == Convert.ToBase64String(this.Encrypt(challenge));
                Write(s, U32(ok ? 0u : 1u));
                if(!ok)
                {
                    this.output.WriteLine("authentication failed");
                    return false;
                }
            }
            ReadBytes(s, 1);
            byte[] name = Encoding.UTF8.GetBytes(this.Name);
            MemoryStream init = new MemoryStream();
            init.Write(new byte[] { Width >> 8, Width & 0xFF, Height >> 8, Height & 0xFF }, 0, 4);
            init.Write(new byte[] { 32, 24, 0, 1, 0, 255, 0, 255, 0, 255, 16, 8, 0, 0, 0, 0 }, 0, 16);
            init.Write(U32((uint)name.Length), 0, 4);
            init.Write(name, 0, name.Length);
            Write(s, init.ToArray());
            return true;
        }

        // VNC authentication: DES with the password's first 8 bytes, each bit-reversed, as key.
        private byte[] Encrypt(byte[] challenge)
        {
            byte[] key = new byte[8];
            byte[] pw = Encoding.ASCII.GetBytes(this.Password);
            for(int i = 0; i < 8 && i < pw.Length; i++)
            {
                for(int bit = 0; bit < 8; bit++)
                {
                    if((pw[i] & (1 << bit)) != 0)
                    {
                        key[i] |= (byte)(0x80 >> bit);
                    }
                }
            }
            DES des = DES.Create();
            des.Mode = CipherMode.ECB;
            des.Padding = PaddingMode.None;
            return des.CreateEncryptor(key, new byte[8]).TransformFinalBlock(challenge, 0, 16);
        }

        private void PaintSquare(int x, int y)
        {
            lock(this.sync)
            {
                Rectangle r = Rectangle.Intersect(new Rectangle(x, y, 8, 8), new Rectangle(0, 0, Width, Height));
                for(int row = r.Top; row < r.Bottom; row++)
                {
                    for(int col = r.Left; col < r.Right; col++)
                    {
                        this.screen[row * Width + col] = 0xFFFFFF;
                    }
                }
                this.Changed(r);
            }
        }

        // Called under sync: marks the change and answers a held request.
        private void Changed(Rectangle r)
        {
            if(this.current != null && r.Width > 0 && r.Height > 0)
            {
                this.current.Dirty = this.current.Dirty.IsEmpty ? r : Rectangle.Union(this.current.Dirty, r);
                this.Flush(this.current);
            }
        }

        // Called under sync: sends what changed as one Raw rectangle, when a request waits for it.
        private void Flush(Session session)
        {
            if(!session.Pending || session.Dirty.IsEmpty)
            {
                return;
            }
            Rectangle r = session.Dirty;
            session.Dirty = Rectangle.Empty;
            session.Pending = false;
            byte[] msg = new byte[16 + r.Width * r.Height * 4];
            msg[3] = 1;
            byte[] header = { (byte)(r.X >> 8), (byte)r.X, (byte)(r.Y >> 8), (byte)r.Y,
                (byte)(r.Width >> 8), (byte)r.Width, (byte)(r.Height >> 8), (byte)r.Height };
            Array.Copy(header, 0, msg, 4, 8);
            int i = 16;
            for(int y = r.Top; y < r.Bottom; y++)
            {
                for(int x = r.Left; x < r.Right; x++)
                {
                    uint p = this.screen[y * Width + x];
                    uint v = ((p >> 16) & 0xFF) << session.RedShift | ((p >> 8) & 0xFF) << session.GreenShift | (p & 0xFF) << session.BlueShift;
                    for(int b = 0; b < 4; b++)
                    {
                        msg[i + b] = (byte)(v >> (session.BigEndian ? 24 - 8 * b : 8 * b));
                    }
                    i += 4;
                }
            }
            try
            {
                Write(session.Stream, msg);
            }
            catch(Exception)
            {
                session.Client.Close();
            }
        }

        /// <summary>
        /// Sends the file in FileBufUpd messages of at most 4096 bytes, waiting ChunkDelay between
        /// them. An empty file is one message with no bytes.
        /// </summary>
        private void SendFile(Session session)
        {
            byte[] data = File.ReadAllBytes(this.FilePath);
            byte[] name = Encoding.UTF8.GetBytes(Path.GetFileName(this.FilePath));
            int offset = 0;
            try
            {
                do
                {
                    int length = Math.Min(4096, data.Length - offset);
                    MemoryStream msg = new MemoryStream();
                    msg.Write(new byte[] { 4, 0, (byte)(name.Length >> 8), (byte)name.Length }, 0, 4);
                    msg.Write(U32((uint)data.Length), 0, 4);
                    msg.Write(U32((uint)length), 0, 4);
                    msg.Write(name, 0, name.Length);
                    msg.Write(data, offset, length);
                    lock(this.sync)
                    {
                        Write(session.Stream, msg.ToArray());
                    }
                    offset += length;
                    if(offset < data.Length)
                    {
                        Thread.Sleep(this.ChunkDelay);
                    }
                }
                while(offset < data.Length);
                this.output.WriteLine("file sent: {0} ({1} bytes)", Path.GetFileName(this.FilePath), data.Length);
            }
            catch(Exception)
            {
                this.output.WriteLine("file transfer cut off after {0} bytes", offset);
            }
        }

        private static void Write(NetworkStream s, byte[] msg)
        {
            s.Write(msg, 0, msg.Length);
        }

        private static byte[] U32(uint v)
        {
            return new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };
        }

        private static uint ReadU32(byte[] b, int i)
        {
            return ((uint)b[i] << 24) | ((uint)b[i + 1] << 16) | ((uint)b[i + 2] << 8) | b[i + 3];
        }

        private static int ReadU16(NetworkStream s)
        {
            byte[] b = ReadBytes(s, 2);
            return (b[0] << 8) | b[1];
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
    }
}
