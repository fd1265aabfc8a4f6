/*
 * Holds numeric Win32 values for button styles, child-window lookup flags, common file dialog
 * messages and notifications, view modes, hit-test codes and list-view messages. Several members
 * share values, so converting such a value back to a name may give either alias.
 */
using System;

namespace devDept.CustomControls.Win32Types
{
	internal enum ButtonStyle : uint
	{
		/// <summary>
		/// BS_TEXT shares 0 with BS_PUSHBUTTON, and BS_RIGHTBUTTON shares 32 with BS_LEFTTEXT.
		/// </summary>
		BS_PUSHBUTTON = 0,
		BS_DEFPUSHBUTTON = 1,
		BS_CHECKBOX = 2,
		BS_AUTOCHECKBOX = 3,
		BS_RADIOBUTTON = 4,
		BS_3STATE = 5,
		BS_AUTO3STATE = 6,
		BS_GROUPBOX = 7,
		BS_USERBUTTON = 8,
		BS_AUTORADIOBUTTON = 9,
		BS_PUSHBOX = 10,
		BS_OWNERDRAW = 11,
		BS_TYPEMASK = 15,
		BS_LEFTTEXT = 32,
		BS_TEXT = 0,
		BS_ICON = 64,
		BS_BITMAP = 128,
		BS_LEFT = 256,
		BS_RIGHT = 512,
		BS_CENTER = 768,
		BS_TOP = 1024,
		BS_BOTTOM = 2048,
		BS_VCENTER = 3072,
		BS_PUSHLIKE = 4096,
		BS_MULTILINE = 8192,
		BS_NOTIFY = 16384,
		BS_FLAT = 32768,
		BS_RIGHTBUTTON = 32,
	}

	/// <summary>
	/// The Flags attribute allows bitwise combinations, for example CWP_SKIPINVISIBLE |
	/// CWP_SKIPDISABLED gives 3.
	/// </summary>
	[Flags]
	internal enum ChildFromPointFlags
	{
		None = 0,
		CWP_SKIPINVISIBLE = 1,
		CWP_SKIPDISABLED = 2,
		CWP_SKIPTRANSPARENT = 4,
	}

	/// <summary>
	/// These values equal the FolderViewMode members Icon, List, Details, Thumbnails and Title, so
	/// an integer cast carries a value across unchanged.
	/// </summary>
	internal enum DefaultViewType
	{
		Icons = 28713,
		List = 28715,
		Details = 28716,
		Thumbnails = 28717,
		Tiles = 28718,
	}

	internal enum DialogChangeProperties : uint
	{
		/// <summary>
		/// CDM_FIRST and CDM_GETSPEC share 1124, and the others count up from it by one.
		/// </summary>
		CDM_FIRST = 1124,
		CDM_GETSPEC = 1124,
		CDM_GETFILEPATH = 1125,
		CDM_GETFOLDERPATH = 1126,
		CDM_GETFOLDERIDLIST = 1127,
		CDM_SETCONTROLTEXT = 1128,
		CDM_HIDECONTROL = 1129,
		CDM_SETDEFEXT = 1130,
	}

	internal enum DialogChangeStatus : uint
	{
		/// <summary>
		/// These are unsigned forms of small negative codes: CDN_FIRST is 2^32 minus 601, and each
		/// following member is one lower.
		/// </summary>
		CDN_FIRST = 4294966695,
		CDN_INITDONE = 4294966695,
		CDN_SELCHANGE = 4294966694,
		CDN_FOLDERCHANGE = 4294966693,
		CDN_SHAREVIOLATION = 4294966692,
		CDN_HELP = 4294966691,
		CDN_FILEOK = 4294966690,
		CDN_TYPECHANGE = 4294966689,
		CDN_INCLUDEITEM = 4294966688,
	}

	public enum FileDialogType
	{
		OpenFileDlg,
		SaveFileDlg,
	}

	public enum FolderViewMode
	{
		Default = 28712,
		Icon = 28713,
		SmallIcon = 28714,
		List = 28715,
		Details = 28716,
		Thumbnails = 28717,
		Title = 28718,
		Thumbstrip = 28719,
	}

	internal enum HitTest
	{
		HTERROR = -2,
		HTTRANSPARENT = -1,
		HTNOWHERE = 0,
		HTCLIENT = 1,
		HTCAPTION = 2,
		HTSYSMENU = 3,
		HTGROWBOX = 4,
		/// <summary>
		/// HTSIZE aliases HTGROWBOX, HTREDUCE and HTZOOM alias the minimize and maximize buttons,
		/// and HTSIZEFIRST to HTSIZELAST span 10 through 17.
		/// </summary>
		HTSIZE = 4,
		HTMENU = 5,
		HTHSCROLL = 6,
		HTVSCROLL = 7,
		HTMINBUTTON = 8,
		HTMAXBUTTON = 9,
		HTLEFT = 10,
		HTRIGHT = 11,
		HTTOP = 12,
		HTTOPLEFT = 13,
		HTTOPRIGHT = 14,
		HTBOTTOM = 15,
		HTBOTTOMLEFT = 16,
		HTBOTTOMRIGHT = 17,
		HTBORDER = 18,
		HTREDUCE = 8,
		HTZOOM = 9,
		HTSIZEFIRST = 10,
		HTSIZELAST = 17,
		HTOBJECT = 19,
		HTCLOSE = 20,
		HTHELP = 21,
	}

	internal enum ListViewMsg : uint
	{
		/// <summary>
		/// The other messages are offsets from LVM_FIRST, for example LVM_GETHEADER is 4096 plus
		/// 31.
		/// </summary>
		LVM_FIRST = 4096,
		LVM_GETHEADER = 4127,
		LVM_SETITEM = 4172,
		LVM_INSERTITEM = 4173,
	}
}
