using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Pro5Device;
using Xunit;

namespace Pro5RemoteVNC.Tests
{
    /// <summary>
    /// The device stand-in, started in the test process on a free port, with its output kept as
    /// lines.
    /// </summary>
    public sealed class Device : TextWriter
    {
        public readonly Pro5DeviceServer Server;
        private readonly List<string> lines = new List<string>();
        private int seen;

        /// <summary>
        /// The file the device sends on request: fileSize random bytes in a temporary file.
        /// </summary>
        public readonly byte[] FileData;

        public Device(string name = "MCW001", string password = null, int fileSize = -1, int chunkDelay = 0)
        {
            this.Server = new Pro5DeviceServer(this);
            this.Server.Name = name;
            this.Server.Password = password;
            if(fileSize >= 0)
            {
                this.FileData = new byte[fileSize];
                new Random(fileSize).NextBytes(this.FileData);
                this.Server.FilePath = Path.GetTempFileName();
                File.WriteAllBytes(this.Server.FilePath, this.FileData);
            }
            this.Server.ChunkDelay = chunkDelay;
            this.Server.Start(0);
        }

        /// <summary>
        /// What the viewer wrote of the device's file.
        /// </summary>
        public byte[] Received()
        {
            return File.ReadAllBytes(Path.Combine("filetransfer", Path.GetFileName(this.Server.FilePath)));
        }

        public int Port
        {
            get { return this.Server.Port; }
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }

        public override void WriteLine(string value)
        {
            lock(this.lines)
            {
                this.lines.Add(value);
            }
        }

        /// <summary>
        /// The next lines of output are exactly these.
        /// </summary>
        public void Expect(params string[] expected)
        {
            Ui.Until(() => this.New().Length >= expected.Length);
            string[] got = this.New();
            this.seen += expected.Length;
            Assert.Equal(expected, got.Take(expected.Length));
        }

        /// <summary>
        /// Waits for this line, and passes over what came before it.
        /// </summary>
        public void WaitFor(string line)
        {
            Ui.Until(() => this.New().Contains(line), 20000);
            this.seen += Array.IndexOf(this.New(), line) + 1;
        }

        /// <summary>
        /// Nothing more than what has come so far, after a pause for stragglers.
        /// </summary>
        public void ExpectNothing()
        {
            Ui.Until(() => false, 500, false);
            Assert.Empty(this.New());
        }

        private string[] New()
        {
            lock(this.lines)
            {
                return this.lines.Skip(this.seen).ToArray();
            }
        }

        protected override void Dispose(bool disposing)
        {
            this.Server.Stop();
            if(this.FileData != null)
            {
                File.Delete(this.Server.FilePath);
            }
            base.Dispose(disposing);
        }
    }
}
