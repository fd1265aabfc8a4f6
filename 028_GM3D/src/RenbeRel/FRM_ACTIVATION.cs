/*
 * Builds a borderless activation window and moves data between its controls and the
 * Class_WPActivation object held in reg, which must be assigned before the form is shown because
 * the Load handler reads it at once. On load, the stored name, email, activation code and proxy
 * settings are copied into the text boxes. The state that CheckUpdateUserCor returns is then
 * passed to SoftwareAttivato, which picks the open or closed picture, enables or disables buttons
 * and saves through reg. Translate then replaces captions with ModulePub.Lr results. Each
 * event-bearing property setter detaches its handler from the old control and attaches it to the
 * new one, so the control assignments in InitializeComponent are what wire up the events.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.Strings;
using static RenbeRel.My.Resources.Resources;

namespace RenbeRel;

[DesignerGenerated]
internal partial class FRM_ACTIVATION : Form
{
	/// <summary>
	/// Container that owns the ToolTip; Dispose releases it, and it stays null until
	/// InitializeComponent has run.
	/// </summary>
	private IContainer components;

	public ToolTip ToolTip1;

	private CheckBox _ChkProxy;
	private TextBox _TbEmail;
	private Button _BtnDeActive;
	private Button _BtnTrial;
	private Button _btnCgeckUpdates;
	private Button _btnClose;
	private TextBox _TBNameUser;
	private TextBox _TBProxyAdress;
	private TextBox _TBProxyPort;
	private TextBox _TBProxyUser;
	private TextBox _TBProxyPassword;
	private Button _BtnActive;
	private TextBox _TbLicense;
	private Button _PushButton1;
	private Label _Label6;
	private Label _Label5;
	private Label _Label4;
	private Label _Label2;
	private Label _Label1;
	private Label _LabelName;
	private Label _LabelInfoX;
	private PictureBox _ImageOpen;
	private PictureBox _ImgRegNoOk;
	private PictureBox _ImgRegOk;
	private PictureBox _ImgReg1;
	private PictureBox _ImgRegCloseWindow;
	private PictureBox _AlphaImgCtl1;
	private PictureBox _ImageClose;
	private Label _LblCodiceArt;
	private Label _LmblLogActivation;
	private Label _LblNota;
	private Label _LblSoftwareVersion;
	private Label _LblSoftwareTitle;
	private Label _LblLicensekey;
	private Label _Label3;
	private Label _LblMessage1;
	private Label _LblActivation;
	private CheckBox _CB_Licenza;
	private LinkLabel _LL_Licenza;

	/// <summary>
	/// True while the form is at its tall 620-pixel height with the proxy fields visible, and false
	/// at 500 pixels; Load and PushButton1_Click keep it in step with Height.
	/// </summary>
	public bool WindowM;

	/// <summary>
	/// Must be set by the caller before the form loads; every handler below dereferences it without
	/// a null check.
	/// </summary>
	public Class_WPActivation reg;

	private const short PosImageTop = 90;

	private const short PosImageLeft = 25;

	/// <summary>
	/// Code matched against "ITA", "ENG" and "ESP" when the agreement link is clicked, and passed
	/// by ref to Translate.
	/// </summary>
	public string Language;

	/// <summary>
	/// Filled by Translate from ModulePub.Lr index 11; Res_NonActivate below comes from index 12.
	/// </summary>
	public string Res_Activate;

	public string Res_NonActivate;

	[DebuggerNonUserCode]
	protected override void Dispose(bool Disposing)
	{
		// Only the container is disposed here; the controls are released by base.Dispose through
		// the form's Controls collection.
		if (Disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(Disposing);
	}

	[DebuggerNonUserCode]
	public FRM_ACTIVATION()
	{
		// Subscribing before InitializeComponent is harmless because Load fires only when the form
		// is first shown, after construction.
		base.Load += FRM_ACTIVANION_Load;
		InitializeComponent();
	}

	/// <summary>
	/// Every wired control property follows this pattern: the setter removes the handler from the
	/// previous control before storing the new one, so a replaced control no longer calls into this
	/// form.
	/// </summary>
	public virtual CheckBox ChkProxy
	{
		get
		{
			return _ChkProxy;
		}
		// Synchronized locks on the form instance for the duration of the set, so two threads
		// cannot interleave the detach, store and attach steps.
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = ChkProxy_CheckStateChanged;
			CheckBox checkBox = _ChkProxy;
			if (checkBox != null)
			{
				checkBox.CheckStateChanged -= eventHandler;
			}
			_ChkProxy = value;
			checkBox = _ChkProxy;
			if (checkBox != null)
			{
				checkBox.CheckStateChanged += eventHandler;
			}
		}
	}

	public virtual TextBox TbEmail
	{
		get
		{
			return _TbEmail;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TbEmail = value;
		}
	}

	public virtual Button BtnDeActive
	{
		get
		{
			return _BtnDeActive;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = BtnDeActive_Click;
			Button buttonControl = _BtnDeActive;
			if (buttonControl != null)
			{
				buttonControl.Click -= eventHandler;
			}
			_BtnDeActive = value;
			buttonControl = _BtnDeActive;
			if (buttonControl != null)
			{
				buttonControl.Click += eventHandler;
			}
		}
	}

	public virtual Button BtnTrial
	{
		get
		{
			return _BtnTrial;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = BtnTrial_Click;
			Button buttonControl = _BtnTrial;
			if (buttonControl != null)
			{
				buttonControl.Click -= eventHandler;
			}
			_BtnTrial = value;
			buttonControl = _BtnTrial;
			if (buttonControl != null)
			{
				buttonControl.Click += eventHandler;
			}
		}
	}

	public virtual Button btnCgeckUpdates
	{
		get
		{
			return _btnCgeckUpdates;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = btnCgeckUpdates_Click;
			Button buttonControl = _btnCgeckUpdates;
			if (buttonControl != null)
			{
				buttonControl.Click -= eventHandler;
			}
			_btnCgeckUpdates = value;
			buttonControl = _btnCgeckUpdates;
			if (buttonControl != null)
			{
				buttonControl.Click += eventHandler;
			}
		}
	}

	public virtual Button btnClose
	{
		get
		{
			return _btnClose;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = btnClose_Click;
			Button buttonControl = _btnClose;
			if (buttonControl != null)
			{
				buttonControl.Click -= eventHandler;
			}
			_btnClose = value;
			buttonControl = _btnClose;
			if (buttonControl != null)
			{
				buttonControl.Click += eventHandler;
			}
		}
	}

	/// <summary>
	/// Its Validating handler writes the typed name back into reg.NameUser whenever focus leaves
	/// the box.
	/// </summary>
	public virtual TextBox TBNameUser
	{
		get
		{
			return _TBNameUser;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			CancelEventHandler eventHandler = TBNameUser_Validating;
			TextBox control = _TBNameUser;
			if (control != null)
			{
				control.Validating -= eventHandler;
			}
			_TBNameUser = value;
			control = _TBNameUser;
			if (control != null)
			{
				control.Validating += eventHandler;
			}
		}
	}

	public virtual TextBox TBProxyAdress
	{
		get
		{
			return _TBProxyAdress;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TBProxyAdress = value;
		}
	}

	public virtual TextBox TBProxyPort
	{
		get
		{
			return _TBProxyPort;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TBProxyPort = value;
		}
	}

	public virtual TextBox TBProxyUser
	{
		get
		{
			return _TBProxyUser;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TBProxyUser = value;
		}
	}

	public virtual TextBox TBProxyPassword
	{
		get
		{
			return _TBProxyPassword;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TBProxyPassword = value;
		}
	}

	public virtual Button BtnActive
	{
		get
		{
			return _BtnActive;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = BtnActive_Click;
			Button buttonControl = _BtnActive;
			if (buttonControl != null)
			{
				buttonControl.Click -= eventHandler;
			}
			_BtnActive = value;
			buttonControl = _BtnActive;
			if (buttonControl != null)
			{
				buttonControl.Click += eventHandler;
			}
		}
	}

	/// <summary>
	/// Wires two handlers: Enter selects the whole key, and KeyPress reacts to the Enter key.
	/// </summary>
	public virtual TextBox TbLicense
	{
		get
		{
			return _TbLicense;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = TbLicense_Enter;
			KeyPressEventHandler eventHandler2 = TbLicense_KeyPress;
			TextBox control = _TbLicense;
			if (control != null)
			{
				control.Enter -= eventHandler;
				control.KeyPress -= eventHandler2;
			}
			_TbLicense = value;
			control = _TbLicense;
			if (control != null)
			{
				control.Enter += eventHandler;
				control.KeyPress += eventHandler2;
			}
		}
	}

	/// <summary>
	/// Its click toggles the form between the short and the tall height.
	/// </summary>
	public virtual Button PushButton1
	{
		get
		{
			return _PushButton1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = PushButton1_Click;
			Button buttonControl = _PushButton1;
			if (buttonControl != null)
			{
				buttonControl.Click -= eventHandler;
			}
			_PushButton1 = value;
			buttonControl = _PushButton1;
			if (buttonControl != null)
			{
				buttonControl.Click += eventHandler;
			}
		}
	}

	public virtual Label Label6
	{
		get
		{
			return _Label6;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label6 = value;
		}
	}

	public virtual Label Label5
	{
		get
		{
			return _Label5;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label5 = value;
		}
	}

	public virtual Label Label4
	{
		get
		{
			return _Label4;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label4 = value;
		}
	}

	public virtual Label Label2
	{
		get
		{
			return _Label2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label2 = value;
		}
	}

	public virtual Label Label1
	{
		get
		{
			return _Label1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label1 = value;
		}
	}

	public virtual Label LabelName
	{
		get
		{
			return _LabelName;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelName = value;
		}
	}

	public virtual Label LabelInfoX
	{
		get
		{
			return _LabelInfoX;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LabelInfoX = value;
		}
	}

	public virtual PictureBox ImageOpen
	{
		get
		{
			return _ImageOpen;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ImageOpen = value;
		}
	}

	public virtual PictureBox ImgRegNoOk
	{
		get
		{
			return _ImgRegNoOk;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ImgRegNoOk = value;
		}
	}

	public virtual PictureBox ImgRegOk
	{
		get
		{
			return _ImgRegOk;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ImgRegOk = value;
		}
	}

	/// <summary>
	/// Clicking this picture calls reg.VersioneTrial(true).
	/// </summary>
	public virtual PictureBox ImgReg1
	{
		get
		{
			return _ImgReg1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = ImgReg1_Click;
			PictureBox control = _ImgReg1;
			if (control != null)
			{
				control.Click -= eventHandler;
			}
			_ImgReg1 = value;
			control = _ImgReg1;
			if (control != null)
			{
				control.Click += eventHandler;
			}
		}
	}

	public virtual PictureBox ImgRegCloseWindow
	{
		get
		{
			return _ImgRegCloseWindow;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = ImgRegCloseWindow_ClickEvent;
			PictureBox control = _ImgRegCloseWindow;
			if (control != null)
			{
				control.Click -= eventHandler;
			}
			_ImgRegCloseWindow = value;
			control = _ImgRegCloseWindow;
			if (control != null)
			{
				control.Click += eventHandler;
			}
		}
	}

	/// <summary>
	/// Clicking this picture calls reg.settingDelete directly, with no confirmation.
	/// </summary>
	public virtual PictureBox AlphaImgCtl1
	{
		get
		{
			return _AlphaImgCtl1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = AlphaImgCtl1_ClickEvent;
			PictureBox control = _AlphaImgCtl1;
			if (control != null)
			{
				control.Click -= eventHandler;
			}
			_AlphaImgCtl1 = value;
			control = _AlphaImgCtl1;
			if (control != null)
			{
				control.Click += eventHandler;
			}
		}
	}

	public virtual PictureBox ImageClose
	{
		get
		{
			return _ImageClose;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_ImageClose = value;
		}
	}

	public virtual Label LblCodiceArt
	{
		get
		{
			return _LblCodiceArt;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblCodiceArt = value;
		}
	}

	public virtual Label LmblLogActivation
	{
		get
		{
			return _LmblLogActivation;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LmblLogActivation = value;
		}
	}

	public virtual Label LblNota
	{
		get
		{
			return _LblNota;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblNota = value;
		}
	}

	public virtual Label LblSoftwareVersion
	{
		get
		{
			return _LblSoftwareVersion;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblSoftwareVersion = value;
		}
	}

	public virtual Label LblSoftwareTitle
	{
		get
		{
			return _LblSoftwareTitle;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblSoftwareTitle = value;
		}
	}

	public virtual Label LblLicensekey
	{
		get
		{
			return _LblLicensekey;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblLicensekey = value;
		}
	}

	public virtual Label Label3
	{
		get
		{
			return _Label3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Label3 = value;
		}
	}

	public virtual Label LblMessage1
	{
		get
		{
			return _LblMessage1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblMessage1 = value;
		}
	}

	public virtual Label LblActivation
	{
		get
		{
			return _LblActivation;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LblActivation = value;
		}
	}

	/// <summary>
	/// Assigning each control through its property runs the setters above, so creation here also
	/// wires the events. The proxy boxes sit at y 510 and 545, below the 500-pixel height that Load
	/// sets, so they appear only when the form grows to 620.
	/// </summary>
	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		ToolTip1 = new System.Windows.Forms.ToolTip(components);
		ChkProxy = new System.Windows.Forms.CheckBox();
		TbEmail = new System.Windows.Forms.TextBox();
		BtnDeActive = new System.Windows.Forms.Button();
		BtnTrial = new System.Windows.Forms.Button();
		btnCgeckUpdates = new System.Windows.Forms.Button();
		btnClose = new System.Windows.Forms.Button();
		TBNameUser = new System.Windows.Forms.TextBox();
		TBProxyAdress = new System.Windows.Forms.TextBox();
		TBProxyPort = new System.Windows.Forms.TextBox();
		TBProxyUser = new System.Windows.Forms.TextBox();
		TBProxyPassword = new System.Windows.Forms.TextBox();
		BtnActive = new System.Windows.Forms.Button();
		TbLicense = new System.Windows.Forms.TextBox();
		PushButton1 = new System.Windows.Forms.Button();
		Label6 = new System.Windows.Forms.Label();
		Label5 = new System.Windows.Forms.Label();
		Label4 = new System.Windows.Forms.Label();
		Label2 = new System.Windows.Forms.Label();
		Label1 = new System.Windows.Forms.Label();
		LabelName = new System.Windows.Forms.Label();
		LabelInfoX = new System.Windows.Forms.Label();
		LblCodiceArt = new System.Windows.Forms.Label();
		LmblLogActivation = new System.Windows.Forms.Label();
		LblNota = new System.Windows.Forms.Label();
		LblSoftwareVersion = new System.Windows.Forms.Label();
		LblSoftwareTitle = new System.Windows.Forms.Label();
		LblLicensekey = new System.Windows.Forms.Label();
		Label3 = new System.Windows.Forms.Label();
		LblMessage1 = new System.Windows.Forms.Label();
		LblActivation = new System.Windows.Forms.Label();
		ImageOpen = new System.Windows.Forms.PictureBox();
		ImgRegNoOk = new System.Windows.Forms.PictureBox();
		ImgRegOk = new System.Windows.Forms.PictureBox();
		ImgReg1 = new System.Windows.Forms.PictureBox();
		ImgRegCloseWindow = new System.Windows.Forms.PictureBox();
		AlphaImgCtl1 = new System.Windows.Forms.PictureBox();
		ImageClose = new System.Windows.Forms.PictureBox();
		CB_Licenza = new System.Windows.Forms.CheckBox();
		LL_Licenza = new System.Windows.Forms.LinkLabel();
		((System.ComponentModel.ISupportInitialize)ImageOpen).BeginInit();
		((System.ComponentModel.ISupportInitialize)ImgRegNoOk).BeginInit();
		((System.ComponentModel.ISupportInitialize)ImgRegOk).BeginInit();
		((System.ComponentModel.ISupportInitialize)ImgReg1).BeginInit();
		((System.ComponentModel.ISupportInitialize)ImgRegCloseWindow).BeginInit();
		((System.ComponentModel.ISupportInitialize)AlphaImgCtl1).BeginInit();
		((System.ComponentModel.ISupportInitialize)ImageClose).BeginInit();
		SuspendLayout();
		ChkProxy.BackColor = System.Drawing.Color.Transparent;
		ChkProxy.Cursor = System.Windows.Forms.Cursors.Default;
		ChkProxy.Font = new System.Drawing.Font("Calibri", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		ChkProxy.ForeColor = System.Drawing.SystemColors.ControlText;
		ChkProxy.Location = new System.Drawing.Point(220, 482);
		ChkProxy.Name = "ChkProxy";
		ChkProxy.RightToLeft = System.Windows.Forms.RightToLeft.No;
		ChkProxy.Size = new System.Drawing.Size(19, 19);
		ChkProxy.TabIndex = 21;
		ChkProxy.UseVisualStyleBackColor = false;
		TbEmail.AcceptsReturn = true;
		TbEmail.BackColor = System.Drawing.Color.White;
		TbEmail.Cursor = System.Windows.Forms.Cursors.IBeam;
		TbEmail.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TbEmail.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TbEmail.Location = new System.Drawing.Point(570, 270);
		TbEmail.MaxLength = 0;
		TbEmail.Name = "TbEmail";
		TbEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TbEmail.Size = new System.Drawing.Size(256, 26);
		TbEmail.TabIndex = 2;
		TbEmail.Text = "";
		BtnDeActive.BackColor = System.Drawing.SystemColors.Control;
		BtnDeActive.Cursor = System.Windows.Forms.Cursors.Default;
		BtnDeActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
		BtnDeActive.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		BtnDeActive.ForeColor = System.Drawing.SystemColors.ControlText;
		BtnDeActive.Location = new System.Drawing.Point(638, 421);
		BtnDeActive.Name = "BtnDeActive";
		BtnDeActive.RightToLeft = System.Windows.Forms.RightToLeft.No;
		BtnDeActive.Size = new System.Drawing.Size(91, 31);
		BtnDeActive.TabIndex = 8;
		BtnDeActive.Text = "DeActive";
		BtnDeActive.UseVisualStyleBackColor = false;
		BtnTrial.BackColor = System.Drawing.SystemColors.Control;
		BtnTrial.Cursor = System.Windows.Forms.Cursors.Default;
		BtnTrial.FlatStyle = System.Windows.Forms.FlatStyle.System;
		BtnTrial.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		BtnTrial.ForeColor = System.Drawing.SystemColors.ControlText;
		BtnTrial.Location = new System.Drawing.Point(735, 421);
		BtnTrial.Name = "BtnTrial";
		BtnTrial.RightToLeft = System.Windows.Forms.RightToLeft.No;
		BtnTrial.Size = new System.Drawing.Size(91, 31);
		BtnTrial.TabIndex = 9;
		BtnTrial.Text = "Trial";
		BtnTrial.UseVisualStyleBackColor = false;
		btnCgeckUpdates.BackColor = System.Drawing.SystemColors.Control;
		btnCgeckUpdates.Cursor = System.Windows.Forms.Cursors.Default;
		btnCgeckUpdates.FlatStyle = System.Windows.Forms.FlatStyle.System;
		btnCgeckUpdates.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		btnCgeckUpdates.ForeColor = System.Drawing.SystemColors.ControlText;
		btnCgeckUpdates.Location = new System.Drawing.Point(60, 450);
		btnCgeckUpdates.Name = "btnCgeckUpdates";
		btnCgeckUpdates.RightToLeft = System.Windows.Forms.RightToLeft.No;
		btnCgeckUpdates.Size = new System.Drawing.Size(91, 31);
		btnCgeckUpdates.TabIndex = 11;
		btnCgeckUpdates.Text = "Check Update";
		btnCgeckUpdates.UseVisualStyleBackColor = false;
		btnCgeckUpdates.Visible = false;
		btnClose.BackColor = System.Drawing.SystemColors.Control;
		btnClose.Cursor = System.Windows.Forms.Cursors.Default;
		btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
		btnClose.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
		btnClose.Location = new System.Drawing.Point(735, 384);
		btnClose.Name = "btnClose";
		btnClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
		btnClose.Size = new System.Drawing.Size(91, 31);
		btnClose.TabIndex = 12;
		btnClose.Text = "Close";
		btnClose.UseVisualStyleBackColor = false;
		TBNameUser.AcceptsReturn = true;
		TBNameUser.BackColor = System.Drawing.Color.White;
		TBNameUser.Cursor = System.Windows.Forms.Cursors.IBeam;
		TBNameUser.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TBNameUser.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TBNameUser.Location = new System.Drawing.Point(220, 270);
		TBNameUser.MaxLength = 0;
		TBNameUser.Name = "TBNameUser";
		TBNameUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TBNameUser.Size = new System.Drawing.Size(336, 26);
		TBNameUser.TabIndex = 15;
		TBNameUser.Text = "";
		TBProxyAdress.AcceptsReturn = true;
		TBProxyAdress.BackColor = System.Drawing.Color.White;
		TBProxyAdress.Cursor = System.Windows.Forms.Cursors.IBeam;
		TBProxyAdress.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TBProxyAdress.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TBProxyAdress.Location = new System.Drawing.Point(335, 510);
		TBProxyAdress.MaxLength = 0;
		TBProxyAdress.Name = "TBProxyAdress";
		TBProxyAdress.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TBProxyAdress.Size = new System.Drawing.Size(146, 22);
		TBProxyAdress.TabIndex = 18;
		TBProxyPort.AcceptsReturn = true;
		TBProxyPort.BackColor = System.Drawing.Color.White;
		TBProxyPort.Cursor = System.Windows.Forms.Cursors.IBeam;
		TBProxyPort.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TBProxyPort.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TBProxyPort.Location = new System.Drawing.Point(585, 510);
		TBProxyPort.MaxLength = 0;
		TBProxyPort.Name = "TBProxyPort";
		TBProxyPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TBProxyPort.Size = new System.Drawing.Size(116, 22);
		TBProxyPort.TabIndex = 20;
		TBProxyUser.AcceptsReturn = true;
		TBProxyUser.BackColor = System.Drawing.Color.White;
		TBProxyUser.Cursor = System.Windows.Forms.Cursors.IBeam;
		TBProxyUser.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TBProxyUser.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TBProxyUser.Location = new System.Drawing.Point(335, 545);
		TBProxyUser.MaxLength = 0;
		TBProxyUser.Name = "TBProxyUser";
		TBProxyUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TBProxyUser.Size = new System.Drawing.Size(146, 22);
		TBProxyUser.TabIndex = 24;
		TBProxyPassword.AcceptsReturn = true;
		TBProxyPassword.BackColor = System.Drawing.Color.White;
		TBProxyPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
		TBProxyPassword.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TBProxyPassword.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TBProxyPassword.Location = new System.Drawing.Point(585, 545);
		TBProxyPassword.MaxLength = 0;
		TBProxyPassword.Name = "TBProxyPassword";
		TBProxyPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TBProxyPassword.Size = new System.Drawing.Size(116, 22);
		TBProxyPassword.TabIndex = 26;
		BtnActive.BackColor = System.Drawing.SystemColors.Control;
		BtnActive.Cursor = System.Windows.Forms.Cursors.Default;
		BtnActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
		BtnActive.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		BtnActive.ForeColor = System.Drawing.SystemColors.ControlText;
		BtnActive.Location = new System.Drawing.Point(541, 421);
		BtnActive.Name = "BtnActive";
		BtnActive.RightToLeft = System.Windows.Forms.RightToLeft.No;
		BtnActive.Size = new System.Drawing.Size(91, 31);
		BtnActive.TabIndex = 27;
		BtnActive.Text = "Active";
		BtnActive.UseVisualStyleBackColor = false;
		TbLicense.AcceptsReturn = true;
		TbLicense.BackColor = System.Drawing.Color.White;
		TbLicense.Cursor = System.Windows.Forms.Cursors.IBeam;
		TbLicense.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		TbLicense.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
		TbLicense.Location = new System.Drawing.Point(220, 345);
		TbLicense.MaxLength = 0;
		TbLicense.Name = "TbLicense";
		TbLicense.RightToLeft = System.Windows.Forms.RightToLeft.No;
		TbLicense.Size = new System.Drawing.Size(606, 26);
		TbLicense.TabIndex = 28;
		PushButton1.BackColor = System.Drawing.SystemColors.Control;
		PushButton1.Cursor = System.Windows.Forms.Cursors.Default;
		PushButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
		PushButton1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		PushButton1.ForeColor = System.Drawing.SystemColors.ControlText;
		PushButton1.Location = new System.Drawing.Point(835, 420);
		PushButton1.Name = "PushButton1";
		PushButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		PushButton1.Size = new System.Drawing.Size(41, 31);
		PushButton1.TabIndex = 29;
		PushButton1.Text = "...";
		PushButton1.UseVisualStyleBackColor = false;
		Label6.AutoSize = true;
		Label6.BackColor = System.Drawing.Color.Transparent;
		Label6.Cursor = System.Windows.Forms.Cursors.Default;
		Label6.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Label6.ForeColor = System.Drawing.Color.White;
		Label6.Location = new System.Drawing.Point(520, 553);
		Label6.Name = "Label6";
		Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
		Label6.Size = new System.Drawing.Size(66, 14);
		Label6.TabIndex = 25;
		Label6.Text = "Proxy Password";
		Label5.AutoSize = true;
		Label5.BackColor = System.Drawing.Color.Transparent;
		Label5.Cursor = System.Windows.Forms.Cursors.Default;
		Label5.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Label5.ForeColor = System.Drawing.Color.White;
		Label5.Location = new System.Drawing.Point(275, 553);
		Label5.Name = "Label5";
		Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
		Label5.Size = new System.Drawing.Size(35, 14);
		Label5.TabIndex = 23;
		Label5.Text = "Proxy Password";
		Label4.BackColor = System.Drawing.Color.Transparent;
		Label4.Cursor = System.Windows.Forms.Cursors.Default;
		Label4.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		Label4.ForeColor = System.Drawing.Color.White;
		Label4.Location = new System.Drawing.Point(245, 480);
		Label4.Name = "Label4";
		Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
		Label4.Size = new System.Drawing.Size(161, 21);
		Label4.TabIndex = 22;
		Label4.Text = "Internet Connection:";
		Label2.AutoSize = true;
		Label2.BackColor = System.Drawing.Color.Transparent;
		Label2.Cursor = System.Windows.Forms.Cursors.Default;
		Label2.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Label2.ForeColor = System.Drawing.Color.White;
		Label2.Location = new System.Drawing.Point(520, 518);
		Label2.Name = "Label2";
		Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
		Label2.Size = new System.Drawing.Size(38, 14);
		Label2.TabIndex = 19;
		Label2.Text = "プシ2";
		Label1.AutoSize = true;
		Label1.BackColor = System.Drawing.Color.Transparent;
		Label1.Cursor = System.Windows.Forms.Cursors.Default;
		Label1.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Label1.ForeColor = System.Drawing.Color.White;
		Label1.Location = new System.Drawing.Point(275, 518);
		Label1.Name = "Label1";
		Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		Label1.Size = new System.Drawing.Size(58, 14);
		Label1.TabIndex = 17;
		Label1.Text = "Proxy Adress";
		LabelName.BackColor = System.Drawing.Color.Transparent;
		LabelName.Cursor = System.Windows.Forms.Cursors.Default;
		LabelName.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LabelName.ForeColor = System.Drawing.Color.White;
		LabelName.Location = new System.Drawing.Point(220, 240);
		LabelName.Name = "LabelName";
		LabelName.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LabelName.Size = new System.Drawing.Size(199, 24);
		LabelName.TabIndex = 16;
		LabelName.Text = "DormeTo Software";
		LabelInfoX.AutoSize = true;
		LabelInfoX.BackColor = System.Drawing.Color.Transparent;
		LabelInfoX.Cursor = System.Windows.Forms.Cursors.Default;
		LabelInfoX.Font = new System.Drawing.Font("Calibri", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LabelInfoX.ForeColor = System.Drawing.SystemColors.Control;
		LabelInfoX.Location = new System.Drawing.Point(15, 455);
		LabelInfoX.Name = "LabelInfoX";
		LabelInfoX.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LabelInfoX.Size = new System.Drawing.Size(13, 14);
		LabelInfoX.TabIndex = 14;
		LabelInfoX.Text = ".";
		LblCodiceArt.BackColor = System.Drawing.Color.Transparent;
		LblCodiceArt.Cursor = System.Windows.Forms.Cursors.Default;
		LblCodiceArt.Font = new System.Drawing.Font("Arial", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblCodiceArt.ForeColor = System.Drawing.Color.White;
		LblCodiceArt.Location = new System.Drawing.Point(25, 340);
		LblCodiceArt.Name = "LblCodiceArt";
		LblCodiceArt.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblCodiceArt.Size = new System.Drawing.Size(151, 18);
		LblCodiceArt.TabIndex = 13;
		LblCodiceArt.Text = "Software Version:";
		LblCodiceArt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		LmblLogActivation.BackColor = System.Drawing.Color.Transparent;
		LmblLogActivation.Cursor = System.Windows.Forms.Cursors.Default;
		LmblLogActivation.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LmblLogActivation.ForeColor = System.Drawing.SystemColors.InactiveBorder;
		LmblLogActivation.Location = new System.Drawing.Point(36, 11);
		LmblLogActivation.Name = "LmblLogActivation";
		LmblLogActivation.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LmblLogActivation.Size = new System.Drawing.Size(488, 30);
		LmblLogActivation.TabIndex = 10;
		LmblLogActivation.Text = "";
		LblNota.BackColor = System.Drawing.Color.Transparent;
		LblNota.Cursor = System.Windows.Forms.Cursors.Default;
		LblNota.Font = new System.Drawing.Font("Arial", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblNota.ForeColor = System.Drawing.Color.White;
		LblNota.Location = new System.Drawing.Point(220, 380);
		LblNota.Name = "LblNota";
		LblNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblNota.Size = new System.Drawing.Size(604, 69);
		LblNota.TabIndex = 7;
		LblNota.Text = "Please write below the license number that has been released by your support service.";
		LblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
		LblSoftwareVersion.Cursor = System.Windows.Forms.Cursors.Default;
		LblSoftwareVersion.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblSoftwareVersion.ForeColor = System.Drawing.Color.White;
		LblSoftwareVersion.Location = new System.Drawing.Point(25, 310);
		LblSoftwareVersion.Name = "LblSoftwareVersion";
		LblSoftwareVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblSoftwareVersion.Size = new System.Drawing.Size(162, 25);
		LblSoftwareVersion.TabIndex = 6;
		LblSoftwareVersion.Text = "2026.4.9";
		LblSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		LblSoftwareTitle.BackColor = System.Drawing.Color.Transparent;
		LblSoftwareTitle.Cursor = System.Windows.Forms.Cursors.Default;
		LblSoftwareTitle.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblSoftwareTitle.ForeColor = System.Drawing.Color.White;
		LblSoftwareTitle.Location = new System.Drawing.Point(25, 276);
		LblSoftwareTitle.Name = "LblSoftwareTitle";
		LblSoftwareTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblSoftwareTitle.Size = new System.Drawing.Size(162, 25);
		LblSoftwareTitle.TabIndex = 5;
		LblSoftwareTitle.Text = "Your Product:";
		LblSoftwareTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		LblLicensekey.BackColor = System.Drawing.Color.Transparent;
		LblLicensekey.Cursor = System.Windows.Forms.Cursors.Default;
		LblLicensekey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		LblLicensekey.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblLicensekey.ForeColor = System.Drawing.Color.White;
		LblLicensekey.Location = new System.Drawing.Point(220, 315);
		LblLicensekey.Name = "LblLicensekey";
		LblLicensekey.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblLicensekey.Size = new System.Drawing.Size(598, 23);
		LblLicensekey.TabIndex = 4;
		LblLicensekey.Text = "XXX-XXXXXXXXXXX-XXXXXXXXXXX";
		Label3.BackColor = System.Drawing.Color.Transparent;
		Label3.Cursor = System.Windows.Forms.Cursors.Default;
		Label3.Font = new System.Drawing.Font("Arial", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		Label3.ForeColor = System.Drawing.Color.White;
		Label3.Location = new System.Drawing.Point(571, 240);
		Label3.Name = "Label3";
		Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
		Label3.Size = new System.Drawing.Size(109, 24);
		Label3.TabIndex = 3;
		Label3.Text = "Email Address";
		LblMessage1.BackColor = System.Drawing.Color.Transparent;
		LblMessage1.Cursor = System.Windows.Forms.Cursors.Default;
		LblMessage1.Font = new System.Drawing.Font("Arial", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblMessage1.ForeColor = System.Drawing.Color.White;
		LblMessage1.Location = new System.Drawing.Point(220, 130);
		LblMessage1.Name = "LblMessage1";
		LblMessage1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblMessage1.Size = new System.Drawing.Size(616, 86);
		LblMessage1.TabIndex = 1;
		LblMessage1.Text = "Warning, to activate license you will need a valid key. Please contact support if you don't have a key and want to buy one.";
		LblActivation.AutoSize = true;
		LblActivation.BackColor = System.Drawing.Color.Transparent;
		LblActivation.Cursor = System.Windows.Forms.Cursors.Default;
		LblActivation.Font = new System.Drawing.Font("Arial", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		LblActivation.ForeColor = System.Drawing.Color.White;
		LblActivation.Location = new System.Drawing.Point(220, 80);
		LblActivation.Name = "LblActivation";
		LblActivation.RightToLeft = System.Windows.Forms.RightToLeft.No;
		LblActivation.Size = new System.Drawing.Size(155, 39);
		LblActivation.TabIndex = 0;
		LblActivation.Text = "Attivazione";
		ImageOpen.BackColor = System.Drawing.Color.Transparent;
		ImageOpen.Image = My.Resources.Resources.reg_open;
		ImageOpen.Location = new System.Drawing.Point(1085, 50);
		ImageOpen.Name = "ImageOpen";
		ImageOpen.Size = new System.Drawing.Size(155, 166);
		ImageOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		ImageOpen.TabIndex = 30;
		ImageOpen.TabStop = false;
		ImgRegNoOk.Image = My.Resources.Resources.yes_ok_check_mark_checkmark_tick_green;
		ImgRegNoOk.Location = new System.Drawing.Point(868, 510);
		ImgRegNoOk.Name = "ImgRegNoOk";
		ImgRegNoOk.Size = new System.Drawing.Size(39, 34);
		ImgRegNoOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		ImgRegNoOk.TabIndex = 31;
		ImgRegNoOk.TabStop = false;
		ImgRegNoOk.Visible = false;
		ImgRegOk.Image = My.Resources.Resources.check_mark_icon_32;
		ImgRegOk.Location = new System.Drawing.Point(1180, 270);
		ImgRegOk.Name = "ImgRegOk";
		ImgRegOk.Size = new System.Drawing.Size(31, 31);
		ImgRegOk.TabIndex = 32;
		ImgRegOk.TabStop = false;
		ImgReg1.BackColor = System.Drawing.Color.Transparent;
		ImgReg1.Image = My.Resources.Resources.check_mark_icon_32;
		ImgReg1.Location = new System.Drawing.Point(866, 345);
		ImgReg1.Name = "ImgReg1";
		ImgReg1.Size = new System.Drawing.Size(41, 26);
		ImgReg1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		ImgReg1.TabIndex = 33;
		ImgReg1.TabStop = false;
		ImgRegCloseWindow.BackColor = System.Drawing.Color.Transparent;
		ImgRegCloseWindow.Image = My.Resources.Resources.icons8_close_window_white;
		ImgRegCloseWindow.Location = new System.Drawing.Point(866, 10);
		ImgRegCloseWindow.Name = "ImgRegCloseWindow";
		ImgRegCloseWindow.Size = new System.Drawing.Size(38, 31);
		ImgRegCloseWindow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		ImgRegCloseWindow.TabIndex = 34;
		ImgRegCloseWindow.TabStop = false;
		AlphaImgCtl1.BackColor = System.Drawing.Color.Transparent;
		AlphaImgCtl1.Image = My.Resources.Resources.logo_dormeto_white_without_group;
		AlphaImgCtl1.Location = new System.Drawing.Point(540, 12);
		AlphaImgCtl1.Name = "AlphaImgCtl1";
		AlphaImgCtl1.Size = new System.Drawing.Size(264, 79);
		AlphaImgCtl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		AlphaImgCtl1.TabIndex = 35;
		AlphaImgCtl1.TabStop = false;
		ImageClose.BackColor = System.Drawing.Color.Transparent;
		ImageClose.Image = My.Resources.Resources.reg_close;
		ImageClose.Location = new System.Drawing.Point(20, 75);
		ImageClose.Name = "ImageClose";
		ImageClose.Size = new System.Drawing.Size(156, 191);
		ImageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		ImageClose.TabIndex = 36;
		ImageClose.TabStop = false;
		CB_Licenza.AutoSize = true;
		CB_Licenza.BackColor = System.Drawing.Color.Transparent;
		CB_Licenza.FlatStyle = System.Windows.Forms.FlatStyle.System;
		CB_Licenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		CB_Licenza.Location = new System.Drawing.Point(220, 427);
		CB_Licenza.Name = "CB_Licenza";
		CB_Licenza.Size = new System.Drawing.Size(35, 18);
		CB_Licenza.TabIndex = 37;
		CB_Licenza.Text = "";
		CB_Licenza.UseVisualStyleBackColor = false;
		LL_Licenza.AutoSize = true;
		LL_Licenza.BackColor = System.Drawing.Color.Transparent;
		LL_Licenza.Font = new System.Drawing.Font("Microsoft Sans Serif", 8f);
		LL_Licenza.Location = new System.Drawing.Point(245, 429);
		LL_Licenza.Name = "LL_Licenza";
		LL_Licenza.Size = new System.Drawing.Size(179, 13);
		LL_Licenza.TabIndex = 38;
		LL_Licenza.TabStop = true;
		LL_Licenza.Text = "I read and accept the Licence Agreement";
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		BackColor = System.Drawing.SystemColors.ActiveBorder;
		BackgroundImage = My.Resources.Resources.shutterstock_114542047;
		ClientSize = new System.Drawing.Size(943, 581);
		Controls.Add(LL_Licenza);
		Controls.Add(CB_Licenza);
		Controls.Add(ChkProxy);
		Controls.Add(TbEmail);
		Controls.Add(BtnDeActive);
		Controls.Add(BtnTrial);
		Controls.Add(btnCgeckUpdates);
		Controls.Add(btnClose);
		Controls.Add(TBNameUser);
		Controls.Add(TBProxyAdress);
		Controls.Add(TBProxyPort);
		Controls.Add(TBProxyUser);
		Controls.Add(TBProxyPassword);
		Controls.Add(BtnActive);
		Controls.Add(TbLicense);
		Controls.Add(PushButton1);
		Controls.Add(Label6);
		Controls.Add(Label5);
		Controls.Add(Label4);
		Controls.Add(Label2);
		Controls.Add(Label1);
		Controls.Add(LabelName);
		Controls.Add(LabelInfoX);
		Controls.Add(ImageOpen);
		Controls.Add(ImgRegNoOk);
		Controls.Add(ImgRegOk);
		Controls.Add(ImgReg1);
		Controls.Add(ImgRegCloseWindow);
		Controls.Add(AlphaImgCtl1);
		Controls.Add(ImageClose);
		Controls.Add(LblCodiceArt);
		Controls.Add(LmblLogActivation);
		Controls.Add(LblNota);
		Controls.Add(LblSoftwareVersion);
		Controls.Add(LblSoftwareTitle);
		Controls.Add(LblLicensekey);
		Controls.Add(Label3);
		Controls.Add(LblMessage1);
		Controls.Add(LblActivation);
		Cursor = System.Windows.Forms.Cursors.Default;
		Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "FRM_ACTIVATION";
		RightToLeft = System.Windows.Forms.RightToLeft.No;
		StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		Text = "Activation";
		((System.ComponentModel.ISupportInitialize)ImageOpen).EndInit();
		((System.ComponentModel.ISupportInitialize)ImgRegNoOk).EndInit();
		((System.ComponentModel.ISupportInitialize)ImgRegOk).EndInit();
		((System.ComponentModel.ISupportInitialize)ImgReg1).EndInit();
		((System.ComponentModel.ISupportInitialize)ImgRegCloseWindow).EndInit();
		((System.ComponentModel.ISupportInitialize)AlphaImgCtl1).EndInit();
		((System.ComponentModel.ISupportInitialize)ImageClose).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}

	/// <summary>
	/// Its CheckedChanged handler keeps BtnActive enabled only while the agreement box is ticked.
	/// </summary>
	internal virtual CheckBox CB_Licenza
	{
		get
		{
			return _CB_Licenza;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler eventHandler = CheckBox1_CheckedChanged;
			CheckBox checkBox = _CB_Licenza;
			if (checkBox != null)
			{
				checkBox.CheckedChanged -= eventHandler;
			}
			_CB_Licenza = value;
			checkBox = _CB_Licenza;
			if (checkBox != null)
			{
				checkBox.CheckedChanged += eventHandler;
			}
		}
	}

	/// <summary>
	/// Its LinkClicked handler opens the agreement document for the current Language.
	/// </summary>
	internal virtual LinkLabel LL_Licenza
	{
		get
		{
			return _LL_Licenza;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			LinkLabelLinkClickedEventHandler eventHandler = LinkLabel1_LinkClicked;
			LinkLabel linkLabel = _LL_Licenza;
			if (linkLabel != null)
			{
				linkLabel.LinkClicked -= eventHandler;
			}
			_LL_Licenza = value;
			linkLabel = _LL_Licenza;
			if (linkLabel != null)
			{
				linkLabel.LinkClicked += eventHandler;
			}
		}
	}

	private void AlphaImgCtl1_ClickEvent(object eventSender, EventArgs eventArgs)
	{
		reg.settingDelete();
	}

	private void ImgRegCloseWindow_ClickEvent(object eventSender, EventArgs eventArgs)
	{
		Close();
	}

	/// <summary>
	/// The wait cursor covers only reg.CheckUpdates. Only state 1 from CheckUpdateUserCor prints
	/// "YES"; every other value prints "NO". The remaining lines read reg's properties, not the
	/// local flags that were passed by ref.
	/// </summary>
	private void btnCgeckUpdates_Click(object eventSender, EventArgs eventArgs)
	{
		Cursor = Cursors.WaitCursor;
		reg.CheckUpdates();
		Cursor = Cursors.Default;
		short state = 0;
		bool updateAvailable = false;
		bool userCanUpdate = false;
		reg.CheckUpdateUserCor("", ref state, ref updateAvailable, ref userCanUpdate);
		string text = "Check License Update:" + (state == 1 ? "YES" : "NO") + "\r\n";
		text += $"UpdateAvailable: {reg.UpdateAvailable}\r\n";
		text += $"UpdateVersion: {reg.UpdateVersion}\r\n";
		text += $"UserCanUpdate: {reg.UserCanUpdate}\r\n";
		text += $"UpdateVersionForUser: {reg.UpdateVersionForUser}\r\n";
		text += $"UpdateLink: {reg.UpdateLinkExe}\r\n";
		Interaction.MsgBox(text, MsgBoxStyle.ApplicationModal);
	}

	private void btnClose_Click(object eventSender, EventArgs eventArgs)
	{
		Close();
	}

	/// <summary>
	/// SoftwareAttivato runs with false first, so the closed state is shown and saved before
	/// reg.VersioneTrial(false) runs and the form closes.
	/// </summary>
	private void BtnTrial_Click(object eventSender, EventArgs eventArgs)
	{
		TbLicense.Text = "trial";
		bool activated = false;
		SoftwareAttivato(ref activated);
		reg.VersioneTrial(false);
		Close();
	}

	/// <summary>
	/// Sets the form up from reg. The text box values must be filled before SoftwareAttivato saves
	/// through reg, and Translate must run before the trial caption and license label are
	/// overwritten below.
	/// </summary>
	private void FRM_ACTIVANION_Load(object eventSender, EventArgs eventArgs)
	{
		BtnActive.Enabled = false;
		LmblLogActivation.Text = "";
		ImageClose.Visible = false;
		ImageOpen.Visible = false;
		short num = 0;
		string proxyAddress;
		string proxyPort;
		string userNameProxy;
		string userPasswordProxy;
		short num2 = 0;
		bool UpdateAvailable = false;
		bool UserCanUpdate = false;
		// Len of a null string is 0 in Visual Basic, so a missing value leaves the box empty
		// rather than throwing.
		if (Len(reg.NameUser) > 0)
		{
			TBNameUser.Text = reg.NameUser;
		}
		else
		{
			TBNameUser.Text = "";
		}
		if (Len(reg.Email) > 0)
		{
			TbEmail.Text = reg.Email;
		}
		else
		{
			TbEmail.Text = "";
		}
		if (Len(reg.ActivationCode) > 0)
		{
			TbLicense.Text = reg.ActivationCode;
		}
		else
		{
			TbLicense.Text = "";
		}
		proxyAddress = "";
		proxyPort = "";
		userNameProxy = "";
		userPasswordProxy = "";
		// ProxyGet fills all five values by ref. The state is cast straight to CheckState, where 0
		// is Unchecked, 1 Checked and 2 Indeterminate; a CheckBox rejects other values with an
		// exception.
		reg.ProxyGet(ref num, ref proxyAddress, ref proxyPort, ref userNameProxy, ref userPasswordProxy);
		ChkProxy.CheckState = (CheckState)num;
		TBProxyAdress.Text = proxyAddress;
		TBProxyPort.Text = proxyPort;
		TBProxyUser.Text = userNameProxy;
		TBProxyPassword.Text = userPasswordProxy;
		reg.CheckUpdateUserCor("", ref num2, ref UpdateAvailable, ref UserCanUpdate);
		// Only state 1 counts as activated; any other value shows the closed state.
		bool activated = num2 == 1;
		SoftwareAttivato(ref activated);
		Translate(ref Language);
		// Replaces the caption that Translate just gave BtnTrial, so reg.TextTrial wins.
		BtnTrial.Text = reg.TextTrial;
		// Lets pending window messages run so the updated captions paint before the remaining
		// work.
		Application.DoEvents();
		// Duration is an object, compared late-bound. For example, Duration 30 with expiry E
		// yields the Lr(15) text followed by " per 30 giorni -  scadenza E", with two spaces after
		// the dash because " - " and " scadenza " are joined.
		if (Operators.ConditionalCompareObjectGreater(reg.Duration, 0, TextCompare: false))
		{
			object validLicenseText = "Licenza valida";
			LblLicensekey.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(ModulePub.Lr(15, ref validLicenseText), " per "), reg.Duration), " giorni"), " - "), " scadenza "), reg.ExpirationDateReturnedActivation));
		}
		Assembly executingAssembly = Assembly.GetExecutingAssembly();
		// Reads the product version from the file of the executing assembly, not from the
		// assembly's version attribute.
		FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(executingAssembly.Location);
		string productVersion = versionInfo.ProductVersion;
		string text = $"License Manager - v. {productVersion}";
		LabelInfoX.Text = text;
		// Starts collapsed to 500 pixels, which hides the proxy fields, and clears the flag to
		// match.
		Height = 500;
		WindowM = false;
		// Setting CheckState to the value it already holds raises no event, so the proxy handler
		// is called directly to match the loaded state.
		ChkProxy_CheckStateChanged(ChkProxy, new EventArgs());
	}

	/// <summary>
	/// Shows exactly one of the two pictures at (25, 90). It flips the button, checkbox and trial
	/// or close visibility together, then always calls reg.SalvaDatiAttivazione, so every call
	/// persists. The flag is only read.
	/// </summary>
	public void SoftwareAttivato(ref bool attivato)
	{
		ImageOpen.Visible = false;
		ImageClose.Visible = false;
		if (attivato)
		{
			ImageOpen.Top = 90;
			ImageOpen.Left = 25;
			ImageOpen.Visible = true;
			ImgReg1.Image = ImgRegOk.Image;
			BtnDeActive.Enabled = true;
			// Setting Checked raises CheckedChanged, which already sets BtnActive.Enabled to the
			// same value that the next line assigns.
			CB_Licenza.Checked = true;
			BtnActive.Enabled = true;
			BtnTrial.Visible = false;
			btnClose.Visible = true;
		}
		else
		{
			ImageClose.Top = 90;
			ImageClose.Left = 25;
			ImageClose.Visible = true;
			ImgReg1.Image = ImgRegNoOk.Image;
			BtnDeActive.Enabled = false;
			CB_Licenza.Checked = false;
			BtnActive.Enabled = false;
			BtnTrial.Visible = true;
			btnClose.Visible = false;
		}
		reg.SalvaDatiAttivazione();
	}

	public void Translate(ref string Lingua)
	{
		// btnClose is moved onto BtnTrial's position; SoftwareAttivato shows only one of them at a
		// time, so they share the spot.
		btnClose.Top = BtnTrial.Top;
		btnClose.Left = BtnTrial.Left;
		// Each caption is the result of ModulePub.Lr for an index, with the built-in text passed
		// by ref.
		object defaultText = "Nome Cognome:";
		LabelName.Text = ModulePub.Lr(10, ref defaultText);
		defaultText = "(Clicca qui per disattivare software)";
		Res_Activate = ModulePub.Lr(11, ref defaultText);
		defaultText = "(Clicca qui per attivare software)";
		Res_NonActivate = ModulePub.Lr(12, ref defaultText);
		defaultText = "Activation";
		LblActivation.Text = ModulePub.Lr(13, ref defaultText);
		defaultText = "This product is not activated!   Please enter information below to continue with the trial or, if you have already purchased the software, select ACTIVATE.";
		LblMessage1.Text = ModulePub.Lr(14, ref defaultText);
		defaultText = "License Key:";
		LblLicensekey.Text = ModulePub.Lr(15, ref defaultText);
		defaultText = "Please write below the license number that has been released by your support service.";
		LblNota.Text = ModulePub.Lr(16, ref defaultText);
		defaultText = "ATTIVA";
		BtnActive.Text = ModulePub.Lr(17, ref defaultText);
		defaultText = "DeAttiva";
		BtnDeActive.Text = ModulePub.Lr(18, ref defaultText);
		defaultText = "TRIAL";
		BtnTrial.Text = ModulePub.Lr(19, ref defaultText);
		defaultText = "Chiudi";
		btnClose.Text = ModulePub.Lr(20, ref defaultText);
		defaultText = "Ho letto e accetto il Contratto di Licenza";
		LL_Licenza.Text = ModulePub.Lr(69, ref defaultText);
	}

	/// <summary>
	/// Toggles WindowM and the height: false becomes 620 and true, and true becomes 500 and false.
	/// A checked proxy box then forces 620 and true, so the form cannot collapse while the proxy is
	/// on.
	/// </summary>
	private void PushButton1_Click(object eventSender, EventArgs eventArgs)
	{
		if (WindowM)
		{
			Height = 500;
			WindowM = false;
		}
		else
		{
			Height = 620;
			WindowM = true;
		}
		if (ChkProxy.CheckState == CheckState.Checked)
		{
			Height = 620;
			WindowM = true;
		}
	}

	private void TbLicense_Enter(object eventSender, EventArgs eventArgs)
	{
		// Selects the whole key on entry, so typing replaces it.
		TbLicense.SelectionStart = 0;
		TbLicense.SelectionLength = Len(TbLicense.Text);
	}

	private void TbLicense_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
	{
		// Key code 13 is Enter; only then is the trimmed, upper-cased text tested.
		short num = checked((short)Asc(eventArgs.KeyChar));
		if (num == 13)
		{
			// The non-short-circuit | evaluates both comparisons. A text of " trial " or "Info"
			// matches after Trim and UCase.
			bool flag = Operators.CompareString(Strings.UCase(Strings.Trim(TbLicense.Text)), "TRIAL", TextCompare: false) == 0 | Operators.CompareString(Strings.UCase(Strings.Trim(TbLicense.Text)), "INFO", TextCompare: false) == 0;
			if (flag)
			{
				// The name and email are pushed into reg before ActivationAssembly runs, and the
				// state is read again afterwards to refresh the window.
				reg.NameUser = TBNameUser.Text;
				reg.Email = TbEmail.Text;
				reg.ActivationAssembly();
				short state = 0;
				bool updateAvailable = false;
				bool userCanUpdate = false;
				reg.CheckUpdateUserCor("", ref state, ref updateAvailable, ref userCanUpdate);
				bool activated = state == 1;
				SoftwareAttivato(ref activated);
				// Disabled after SoftwareAttivato, which enables it when the state is 1, so Enter
				// on these words never leaves Activate enabled.
				BtnActive.Enabled = false;
			}
		}
		// The character is written back from its code. A code of 0 is marked handled, so it is
		// dropped.
		eventArgs.KeyChar = Strings.Chr(num);
		bool flag2 = num == 0;
		if (flag2)
		{
			eventArgs.Handled = true;
		}
	}

	/// <summary>
	/// Copies the name into reg and keeps Cancel as it was, so this check never blocks focus from
	/// leaving.
	/// </summary>
	private void TBNameUser_Validating(object eventSender, CancelEventArgs eventArgs)
	{
		bool cancel = eventArgs.Cancel;
		reg.NameUser = TBNameUser.Text;
		eventArgs.Cancel = cancel;
	}

	/// <summary>
	/// Chooses the agreement document from Language; any value other than ITA, ENG or ESP,
	/// including null, reaches the last branch.
	/// </summary>
	private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
	{
		if (Operators.CompareString(Language, "ITA", TextCompare: false) != 0)
		{
			if (Operators.CompareString(Language, "ENG", TextCompare: false) == 0)
			{
				OpenDocument("https://www.licensing.example/docs/Activation_EULA_IT.pdf");
			}
			else if (Operators.CompareString(Language, "ESP", TextCompare: false) == 0)
			{
				OpenDocument("https://www.licensing.example/docs/Activation_EULA_ESP.pdf");
			}
			else
			{
				OpenDocument("https://www.licensing.example/docs/Activation_EULA_EN.pdf");
			}
		}
		else
		{
			OpenDocument("https://www.licensing.example/docs/Activation_EULA_IT.pdf");
		}
	}

	private static void OpenDocument(string url)
	{
		// UseShellExecute true hands the URL to the shell's default handler; without it,
		// Process.Start on a URL fails on .NET Core and later.
		Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
	}

	private void CheckBox1_CheckedChanged(object sender, EventArgs e)
	{
		// Activation is allowed only while the agreement box is ticked.
		BtnActive.Enabled = CB_Licenza.Checked;
	}

	private void ImgReg1_Click(object sender, EventArgs e)
	{
		reg.VersioneTrial(true);
	}
}
