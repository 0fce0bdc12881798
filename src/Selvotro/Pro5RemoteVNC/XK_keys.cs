//***** XKeys.h の内容を C# で記述鳥したもの *******
namespace Selvotro.Pro5RemoteVNC
{
	/// <summary>
	/// Backed by uint so each member converts to a four-byte key code. Several members share a
	/// value, so turning a number back into a name with ToString or Enum.GetName yields only one of
	/// the matching names.
	/// </summary>
	public enum XK_KEYS : uint
	{
		BackQuote					= 0xFF20,
		Apostrophe					= 0xFF21,
		Comma						= 0xFF22,
		/// <summary>
		/// Divide, Subtract and Period reuse the values of KP_Divide, KP_Subtract and KP_Decimal,
		/// so once converted to a number they cannot be told apart.
		/// </summary>
		Divide						= 0xFFAF,	// = XK_KP_Divide
		Period						= 0xFFAE,
		Subtract					= 0xFFAD,	// = XK_KP_Subtract
		space						= 0x0020,
		dead_grave					= 0xFE50,
		dead_acute					= 0xFE51,
		dead_circumflex				= 0xFE52,
		dead_tilde					= 0xFE53,

		//misc key
		BackSpace					= 0xFF08,
		Tab							= 0xFF09,
		Linefeed					= 0xFF0A,
		Clear						= 0xFF0B,
		Return						= 0xFF0D,
		Pause						= 0xFF13,
		Scroll_Lock					= 0xFF14,
		Sys_Req						= 0xFF15,
		Escape						= 0xFF1B,
		Delete						= 0xFFFF,
		Home						= 0xFF50,
		Left						= 0xFF51,
		Up							= 0xFF52,
		Right						= 0xFF53,
		Down						= 0xFF54,
		Page_Up						= 0xFF55,
		Page_Down					= 0xFF56,
		End							= 0xFF57,
		Begin						= 0xFF58,
		Select						= 0xFF60,
		Print						= 0xFF61,
		Execute						= 0xFF62,
		Insert						= 0xFF63,
		Cancel						= 0xFF69,
		Help						= 0xFF6A,
		Break						= 0xFF6B,
		Num_Lock					= 0xFF7F,
		KP_Space					= 0xFF80,
		KP_Tab						= 0xFF89,
		/// <summary>
		/// KP_Enter equals Return, so a comparison against Return also matches KP_Enter.
		/// </summary>
		KP_Enter					= 0xFF0D,	// = XK_Return
		KP_Home						= 0xFF95,
		KP_Left						= 0xFF96,
		KP_Up						= 0xFF97,
		KP_Right					= 0xFF98,
		KP_Down						= 0xFF99,
		KP_Prior					= 0xFF9A,
		/// <summary>
		/// KP_Prior and KP_Page_Up are two names for one value; KP_Next and KP_Page_Down below are
		/// too.
		/// </summary>
		KP_Page_Up					= 0xFF9A,
		KP_Next						= 0xFF9B,
		KP_Page_Down				= 0xFF9B,
		KP_End						= 0xFF9C,
		KP_Begin					= 0xFF9D,
		KP_Insert					= 0xFF9E,
		KP_Delete					= 0xFF9F,
		KP_Equal					= 0xFFBD,
		KP_Multiply					= 0xFFAA,
		KP_Add						= 0xFFAB,
		KP_Separator				= 0xFFAC,
		KP_Subtract					= 0xFFAD,
		KP_Decimal					= 0xFFAE,
		KP_Divide					= 0xFFAF,
		KP_F1						= 0xFF91,
		KP_F2						= 0xFF92,
		KP_F3						= 0xFF93,
		KP_F4						= 0xFF94,
		/// <summary>
		/// KP_0 to KP_9 are consecutive, so digit d maps to KP_0 + d; for example, 7 gives 0xFFB7.
		/// </summary>
		KP_0						= 0xFFB0,
		KP_1						= 0xFFB1,
		KP_2						= 0xFFB2,
		KP_3						= 0xFFB3,
		KP_4						= 0xFFB4,
		KP_5						= 0xFFB5,
		KP_6						= 0xFFB6,
		KP_7						= 0xFFB7,
		KP_8						= 0xFFB8,
		KP_9						= 0xFFB9,

		/// <summary>
		/// F1 to F12 are consecutive, so Fn is F1 + (n - 1); F12 is 0xFFBE + 11 = 0xFFC9.
		/// </summary>
		F1							= 0xFFBE,
		F2							= 0xFFBF,
		F3							= 0xFFC0,
		F4							= 0xFFC1,
		F5							= 0xFFC2,
		F6							= 0xFFC3,
		F7							= 0xFFC4,
		F8							= 0xFFC5,
		F9							= 0xFFC6,
		F10							= 0xFFC7,
		F11							= 0xFFC8,
		F12							= 0xFFC9,

		//modifiers
		Shift_L						= 0xFFE1,
		Shift_R						= 0xFFE2,
		Control_L					= 0xFFE3,
		Control_R					= 0xFFE4,
		Caps_Lock					= 0xFFE5,
		Shift_Lock					= 0xFFE6,
		Meta_L						= 0xFFE7,
		Meta_R						= 0xFFE8,
		Alt_L						= 0xFFE9,
		Alt_R						= 0xFFEA,
	}
}
