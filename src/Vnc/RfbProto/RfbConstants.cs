/*
 * Names the numeric codes of the RFB protocol for security types, authentication results, client
 * and server message types, encodings and hextile sub-encodings. The byte-backed enums fit
 * one-byte message fields, and the uint-backed ones fit four-byte fields.
 */
namespace Vnc.RfbProto
{
	public enum RfbAuthScheme : uint
    {
        /// <summary>
        /// Should never be returned as server communication stil continues
        /// </summary>
        ConnFailed = 0,
        NoAuth,
        VncAuth
    };


    public enum RfbAuthResult : uint
    {
        Ok,
        Failed,
        TooMany
	}


	public enum RfbCliMsgType : byte
    {
        SetPixelFormat = 0,
        SetEncodings = 2,
        FrameBufUpdReq = 3,
        KeyEvent = 4,
        PointerEvent = 5,
        FileTransferReq = 15
	}


	public enum RfbServMsgType : byte
    {
        FrameBufUpd = 0,
        SetColorMapEntries = 1,
        Bell = 2,
        ServCutTxt = 3,
        FileBufUpd = 4
	}

	public enum RfbEncoding : uint
    {
        Raw = 0,
        CopyRect = 1,
        Rre = 2,
        CoRre = 4,
        Hex = 5
	}

	/// <summary>
	/// Each value is a single bit, so several sub-encodings combine with bitwise OR into one byte;
	/// for example, BgSpec | FgSpec = 6.
	/// </summary>
	public enum RfbHexSubEncoding : byte
    {
        Raw = 1,
        BgSpec = 2,
        FgSpec = 4,
        AnySubRects = 8,
        SubRectsColored = 16
	}
}
