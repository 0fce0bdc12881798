namespace Vnc.RfbProto
{
    /// <summary>
    /// Builds the client messages that the viewer sends while connected. Multi-byte fields are
    /// big-endian, as everywhere in RFB.
    /// </summary>
    public static class RfbProtoUtil
    {
        /// <summary>
        /// KeyEvent: type, down flag, 2 padding bytes, keysym.
        /// </summary>
        public static byte[] GetKeyEventMsg(bool down, uint key)
        {
            return new byte[] {
                (byte)RfbCliMsgType.KeyEvent, (byte)(down ? 1 : 0), 0, 0,
                (byte)(key >> 24), (byte)(key >> 16), (byte)(key >> 8), (byte)key };
        }

        /// <summary>
        /// PointerEvent: type, button mask (left = 1, right = 4), x, y.
        /// </summary>
        public static byte[] GetPointerEventMsg(ushort x, ushort y, bool left, bool right)
        {
            byte mask = (byte)((left ? 1 : 0) | (right ? 4 : 0));
            return new byte[] {
                (byte)RfbCliMsgType.PointerEvent, mask,
                (byte)(x >> 8), (byte)x, (byte)(y >> 8), (byte)y };
        }

        /// <summary>
        /// FileTransferReq: type and 3 padding bytes. The device answers with FileBufUpd messages.
        /// </summary>
        public static byte[] GetFileTransferEventMsg()
        {
            return new byte[] { (byte)RfbCliMsgType.FileTransferReq, 0, 0, 0 };
        }
    }
}
