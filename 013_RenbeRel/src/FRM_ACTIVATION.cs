/*
 * Runs a licence activation window. On load it copies the stored user, e-mail, key and proxy
 * settings from the reg object into the text boxes, asks reg for the activation state, and
 * switches the window to its activated or not-activated look. The Activate, Deactivate and
 * Enter-on-MANUAL paths push the on-screen values into reg, call it, read the state back through
 * CheckUpdateUserCor and redraw through SoftwareAttivato, which calls reg.SalvaDatiAttivazione on
 * every redraw. The window is 500 high when collapsed and 620 when the proxy rows are shown, and
 * WindowM records which one is current. reg must be assigned before the form loads, because the
 * Load handler and most click handlers use it without a null check.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace RenbeRel
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class FRM_ACTIVATION : System.Windows.Forms.Form
	{
		/// <summary>
		/// Container for the form's components; Dispose releases it when the form is disposed.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// ToolTip component created in InitializeComponent. The locals also named ToolTip1 in the
		/// Load handler and in Translate hide this field and leave it untouched.
		/// </summary>
		public System.Windows.Forms.ToolTip ToolTip1;
		private System.Windows.Forms.CheckBox _ChkProxy;


		public virtual System.Windows.Forms.CheckBox ChkProxy
		{
			get
			{
				return _ChkProxy;
			}

			set
			{
				// A new delegate is built on every set, but delegate equality compares target and
				// method, so the -= below still removes the handler attached by an earlier set.
				// Assigning a new checkbox therefore moves the handler instead of doubling it.
				var handler = new EventHandler(ChkProxy_CheckStateChanged);
				if (_ChkProxy != null)
				{
					_ChkProxy.CheckStateChanged -= handler;
				}

				_ChkProxy = value;
				if (_ChkProxy != null)
				{
					_ChkProxy.CheckStateChanged += handler;
				}
			}
		}

		private System.Windows.Forms.TextBox _TbEmail;
		public virtual System.Windows.Forms.TextBox TbEmail
		{
			get
			{
				return _TbEmail;
			}

			set
			{
				_TbEmail = value;
			}
		}

		private System.Windows.Forms.Button _BtnDeActive;

		public virtual System.Windows.Forms.Button BtnDeActive
		{
			get
			{
				return _BtnDeActive;
			}

			set
			{
				var handler = new EventHandler(BtnDeActive_Click);
				if (_BtnDeActive != null)
				{
					_BtnDeActive.Click -= handler;
				}

				_BtnDeActive = value;
				if (_BtnDeActive != null)
				{
					_BtnDeActive.Click += handler;
				}
			}
		}

		private System.Windows.Forms.Button _BtnTrial;

		public virtual System.Windows.Forms.Button BtnTrial
		{
			get
			{
				return _BtnTrial;
			}

			set
			{
				var handler = new EventHandler(BtnTrial_Click);
				if (_BtnTrial != null)
				{
					_BtnTrial.Click -= handler;
				}

				_BtnTrial = value;
				if (_BtnTrial != null)
				{
					_BtnTrial.Click += handler;
				}
			}
		}

		private System.Windows.Forms.Button _btnCgeckUpdates;

		public virtual System.Windows.Forms.Button btnCgeckUpdates
		{
			get
			{
				return _btnCgeckUpdates;
			}

			set
			{
				var handler = new EventHandler(btnCgeckUpdates_Click);
				if (_btnCgeckUpdates != null)
				{
					_btnCgeckUpdates.Click -= handler;
				}

				_btnCgeckUpdates = value;
				if (_btnCgeckUpdates != null)
				{
					_btnCgeckUpdates.Click += handler;
				}
			}
		}

		private System.Windows.Forms.Button _btnClose;

		public virtual System.Windows.Forms.Button btnClose
		{
			get
			{
				return _btnClose;
			}

			set
			{
				var handler = new EventHandler(btnClose_Click);
				if (_btnClose != null)
				{
					_btnClose.Click -= handler;
				}

				_btnClose = value;
				if (_btnClose != null)
				{
					_btnClose.Click += handler;
				}
			}
		}

		private System.Windows.Forms.TextBox _TBNameUser;

		public virtual System.Windows.Forms.TextBox TBNameUser
		{
			get
			{
				return _TBNameUser;
			}

			set
			{
				var handler = new CancelEventHandler(TBNameUser_Validating);
				if (_TBNameUser != null)
				{
					_TBNameUser.Validating -= handler;
				}

				_TBNameUser = value;
				if (_TBNameUser != null)
				{
					_TBNameUser.Validating += handler;
				}
			}
		}

		private System.Windows.Forms.TextBox _TBProxyAdress;

		public virtual System.Windows.Forms.TextBox TBProxyAdress
		{
			get
			{
				return _TBProxyAdress;
			}

			set
			{
				_TBProxyAdress = value;
			}
		}

		private System.Windows.Forms.TextBox _TBProxyPort;

		public virtual System.Windows.Forms.TextBox TBProxyPort
		{
			get
			{
				return _TBProxyPort;
			}

			set
			{
				_TBProxyPort = value;
			}
		}

		private System.Windows.Forms.TextBox _TBProxyUser;

		public virtual System.Windows.Forms.TextBox TBProxyUser
		{
			get
			{
				return _TBProxyUser;
			}

			set
			{
				_TBProxyUser = value;
			}
		}

		private System.Windows.Forms.TextBox _TBProxyPassword;

		public virtual System.Windows.Forms.TextBox TBProxyPassword
		{
			get
			{
				return _TBProxyPassword;
			}

			set
			{
				_TBProxyPassword = value;
			}
		}

		private System.Windows.Forms.Button _BtnActive;

		public virtual System.Windows.Forms.Button BtnActive
		{
			get
			{
				return _BtnActive;
			}

			set
			{
				// Same detach-then-attach pattern as the other properties, so each button instance
				// raises BtnActive_Click exactly once per click.
				var handler = new EventHandler(BtnActive_Click);
				if (_BtnActive != null)
				{
					_BtnActive.Click -= handler;
				}

				_BtnActive = value;
				if (_BtnActive != null)
				{
					_BtnActive.Click += handler;
				}
			}
		}

		private System.Windows.Forms.TextBox _TbLicense;

		public virtual System.Windows.Forms.TextBox TbLicense
		{
			get
			{
				return _TbLicense;
			}

			set
			{
				// Both handlers are built up front so the same pair is removed from the old text
				// box and added to the new one.
				var handlerEnter = new EventHandler(TbLicense_Enter);
				var handlerKeyPress = new KeyPressEventHandler(TbLicense_KeyPress);
				if (_TbLicense != null)
				{
					_TbLicense.Enter -= handlerEnter;
					_TbLicense.KeyPress -= handlerKeyPress;
				}

				_TbLicense = value;
				if (_TbLicense != null)
				{
					_TbLicense.Enter += handlerEnter;
					_TbLicense.KeyPress += handlerKeyPress;
				}
			}
		}

		private System.Windows.Forms.Button _PushButton1;

		public virtual System.Windows.Forms.Button PushButton1
		{
			get
			{
				return _PushButton1;
			}

			set
			{
				var handler = new EventHandler(PushButton1_Click);
				if (_PushButton1 != null)
				{
					_PushButton1.Click -= handler;
				}

				_PushButton1 = value;
				if (_PushButton1 != null)
				{
					_PushButton1.Click += handler;
				}
			}
		}

		private System.Windows.Forms.Label _Label6;

		public virtual System.Windows.Forms.Label Label6
		{
			get
			{
				return _Label6;
			}

			set
			{
				_Label6 = value;
			}
		}

		private System.Windows.Forms.Label _Label5;

		public virtual System.Windows.Forms.Label Label5
		{
			get
			{
				return _Label5;
			}

			set
			{
				_Label5 = value;
			}
		}

		private System.Windows.Forms.Label _Label4;

		public virtual System.Windows.Forms.Label Label4
		{
			get
			{
				return _Label4;
			}

			set
			{
				_Label4 = value;
			}
		}

		private System.Windows.Forms.Label _Label2;

		public virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}

			set
			{
				_Label2 = value;
			}
		}

		private System.Windows.Forms.Label _Label1;

		public virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}

			set
			{
				_Label1 = value;
			}
		}

		private System.Windows.Forms.Label _LabelName;

		public virtual System.Windows.Forms.Label LabelName
		{
			get
			{
				return _LabelName;
			}

			set
			{
				_LabelName = value;
			}
		}

		private System.Windows.Forms.Label _LabelInfoX;

		public virtual System.Windows.Forms.Label LabelInfoX
		{
			get
			{
				return _LabelInfoX;
			}

			set
			{
				_LabelInfoX = value;
			}
		}

		private System.Windows.Forms.PictureBox _ImageOpen;

		public virtual System.Windows.Forms.PictureBox ImageOpen
		{
			get
			{
				return _ImageOpen;
			}

			set
			{
				_ImageOpen = value;
			}
		}

		private System.Windows.Forms.PictureBox _ImgRegNoOk;

		public virtual System.Windows.Forms.PictureBox ImgRegNoOk
		{
			get
			{
				return _ImgRegNoOk;
			}

			set
			{
				_ImgRegNoOk = value;
			}
		}

		private System.Windows.Forms.PictureBox _ImgRegOk;

		public virtual System.Windows.Forms.PictureBox ImgRegOk
		{
			get
			{
				return _ImgRegOk;
			}

			set
			{
				_ImgRegOk = value;
			}
		}

		private System.Windows.Forms.PictureBox _ImgReg1;

		public virtual System.Windows.Forms.PictureBox ImgReg1
		{
			get
			{
				return _ImgReg1;
			}

			set
			{
				var handler = new EventHandler(ImgReg1_Click);
				if (_ImgReg1 != null)
				{
					_ImgReg1.Click -= handler;
				}

				_ImgReg1 = value;
				if (_ImgReg1 != null)
				{
					_ImgReg1.Click += handler;
				}
			}
		}

		private System.Windows.Forms.PictureBox _ImgRegCloseWindow;

		public virtual System.Windows.Forms.PictureBox ImgRegCloseWindow
		{
			get
			{
				return _ImgRegCloseWindow;
			}

			set
			{
				var handler = new EventHandler(ImgRegCloseWindow_ClickEvent);
				if (_ImgRegCloseWindow != null)
				{
					_ImgRegCloseWindow.Click -= handler;
				}

				_ImgRegCloseWindow = value;
				if (_ImgRegCloseWindow != null)
				{
					_ImgRegCloseWindow.Click += handler;
				}
			}
		}

		private System.Windows.Forms.PictureBox _AlphaImgCtl1;

		public virtual System.Windows.Forms.PictureBox AlphaImgCtl1
		{
			get
			{
				return _AlphaImgCtl1;
			}

			set
			{
				var handler = new EventHandler(AlphaImgCtl1_ClickEvent);
				if (_AlphaImgCtl1 != null)
				{
					_AlphaImgCtl1.Click -= handler;
				}

				_AlphaImgCtl1 = value;
				if (_AlphaImgCtl1 != null)
				{
					_AlphaImgCtl1.Click += handler;
				}
			}
		}

		private System.Windows.Forms.PictureBox _ImageClose;

		public virtual System.Windows.Forms.PictureBox ImageClose
		{
			get
			{
				return _ImageClose;
			}

			set
			{
				_ImageClose = value;
			}
		}

		private System.Windows.Forms.Label _LblCodiceArt;

		public virtual System.Windows.Forms.Label LblCodiceArt
		{
			get
			{
				return _LblCodiceArt;
			}

			set
			{
				_LblCodiceArt = value;
			}
		}

		private System.Windows.Forms.Label _LmblLogActivation;

		public virtual System.Windows.Forms.Label LmblLogActivation
		{
			get
			{
				return _LmblLogActivation;
			}

			set
			{
				_LmblLogActivation = value;
			}
		}

		private System.Windows.Forms.Label _LblNota;

		public virtual System.Windows.Forms.Label LblNota
		{
			get
			{
				return _LblNota;
			}

			set
			{
				_LblNota = value;
			}
		}

		private System.Windows.Forms.Label _LblSoftwareVersion;

		public virtual System.Windows.Forms.Label LblSoftwareVersion
		{
			get
			{
				return _LblSoftwareVersion;
			}

			set
			{
				_LblSoftwareVersion = value;
			}
		}

		private System.Windows.Forms.Label _LblSoftwareTitle;

		public virtual System.Windows.Forms.Label LblSoftwareTitle
		{
			get
			{
				return _LblSoftwareTitle;
			}

			set
			{
				_LblSoftwareTitle = value;
			}
		}

		private System.Windows.Forms.Label _LblLicensekey;

		public virtual System.Windows.Forms.Label LblLicensekey
		{
			get
			{
				return _LblLicensekey;
			}

			set
			{
				_LblLicensekey = value;
			}
		}

		private System.Windows.Forms.Label _Label3;

		public virtual System.Windows.Forms.Label Label3
		{
			get
			{
				return _Label3;
			}

			set
			{
				_Label3 = value;
			}
		}

		private System.Windows.Forms.Label _LblMessage1;

		public virtual System.Windows.Forms.Label LblMessage1
		{
			get
			{
				return _LblMessage1;
			}

			set
			{
				_LblMessage1 = value;
			}
		}

		private System.Windows.Forms.Label _LblActivation;

		public virtual System.Windows.Forms.Label LblActivation
		{
			get
			{
				return _LblActivation;
			}

			set
			{
				_LblActivation = value;
			}
		}

		private void AlphaImgCtl1_ClickEvent(object eventSender, EventArgs eventArgs)
		{
			// Clicking the logo picture calls reg.settingDelete directly, with no confirmation
			// from the form.
			reg.settingDelete();
		}

		private void Image1_MouseMove(object eventSender, MouseEventArgs eventArgs)
		{
		}

		private void ImgRegCloseWindow_ClickEvent(object eventSender, EventArgs eventArgs)
		{
			Close();
		}

		private void btnCgeckUpdates_Click(object eventSender, EventArgs eventArgs)
		{
			// The wait cursor is set only around CheckUpdates; the next call runs with the default
			// cursor.
			this.Cursor = Cursors.WaitCursor;
			reg.CheckUpdates();
			this.Cursor = Cursors.Default;
			short IsActive0 = 0;
			bool AgUpdateAvailable = false;
			bool AgUserCanUpdate = false;
			reg.CheckUpdateUserCor("", ref IsActive0, ref AgUpdateAvailable, ref AgUserCanUpdate);
			// IIf returns an object, so Convert.ToString turns the chosen "Y" or "N" into text.
			// For example, IsActive0 of 1 gives the line "Prodotto attivato: Y".
			string msg = "Prodotto attivato: " + Convert.ToString(Interaction.IIf(IsActive0 == 1, "Y", "N")) + "\r\n";
			// This line and the ones below print reg's UpdateAvailable and UserCanUpdate
			// properties, not the AgUpdateAvailable and AgUserCanUpdate values filled by the call
			// above.
			msg = msg + "Aggiornamento disponibile: " + Conversions.ToString(reg.UpdateAvailable) + "\r\n";
			msg = msg + "Versione aggiornata: " + reg.UpdateVersion + "\r\n";
			msg = msg + "Utente può aggiornare: " + Conversions.ToString(reg.UserCanUpdate) + "\r\n";
			msg = msg + "Versione attivabile dall'utente: " + reg.UpdateVersionForUser + "\r\n";
			msg = msg + "Link exe di aggiornamento: " + reg.UpdateLinkExe + "\r\n";
			Interaction.MsgBox(msg, MsgBoxStyle.ApplicationModal);
		}

		private void btnClose_Click(object eventSender, EventArgs eventArgs)
		{
			Close();
		}

		private void BtnTrial_Click(object eventSender, EventArgs eventArgs)
		{
			// Setting the key box to "TRIAL" happens before SoftwareAttivato(false) redraws the
			// window in its not-activated look and calls reg.SalvaDatiAttivazione.
			// reg.VersioneTrial(false) runs after that, and then the window closes.
			TbLicense.Text = "TRIAL";
			bool AgII = false;
			SoftwareAttivato(ref AgII);
			reg.VersioneTrial(false);
			Close();
		}

		private void FRM_ACTIVANION_Load(object eventSender, EventArgs eventArgs)
		{
			// Activate stays disabled until the licence checkbox is ticked, because
			// CheckBox1_CheckedChanged copies CB_Licenza.Checked into BtnActive.Enabled.
			// SoftwareAttivato below sets that checkbox, so the state of this button after load
			// depends on it.
			BtnActive.Enabled = false;
			LmblLogActivation.Text = "";
			ImageClose.Visible = false;
			ImageOpen.Visible = false;

			// Strings.Len returns 0 for both null and empty strings, so a missing name, e-mail or
			// code always ends up as an empty box.
			if (Strings.Len(reg.NameUser) > 0)
				TBNameUser.Text = reg.NameUser;
			else
			{
				TBNameUser.Text = "";
			}

			if (Strings.Len(reg.Email) > 0)
				TbEmail.Text = reg.Email;
			else
			{
				TbEmail.Text = "";
			}

			if (Strings.Len(reg.ActivationCode) > 0)
				TbLicense.Text = reg.ActivationCode;
			else
			{
				TbLicense.Text = "";
			}

			short EnableProx = 0;
			string Address = "";
			string Port = "";
			string user = "";
			string password = "";
			reg.ProxyGet(ref EnableProx, ref Address, ref Port, ref user, ref password);
			// The stored value is cast straight to CheckState: 0 is Unchecked, 1 is Checked and 2
			// is Indeterminate. SalvaProxy writes it back with the reverse cast, so the value
			// survives the round trip.
			ChkProxy.CheckState = (CheckState)EnableProx;
			TBProxyAdress.Text = Address;
			TBProxyPort.Text = Port;
			TBProxyUser.Text = user;
			TBProxyPassword.Text = password;
			short IsActive = 0;
			bool AgUpdateAvailable = false;
			bool AgUserCanUpdate = false;
			reg.CheckUpdateUserCor("", ref IsActive, ref AgUpdateAvailable, ref AgUserCanUpdate);
			// Only an IsActive of exactly 1 counts as activated; any other value gives the
			// not-activated look.
			bool AgII = IsActive == 1;
			SoftwareAttivato(ref AgII);
			// Translate sets BtnTrial.Text and LblLicensekey.Text. The next line and the Duration
			// block then overwrite them, so this order decides which text is shown.
			Translate(ref Language);
			BtnTrial.Text = reg.TextTrial;
			Application.DoEvents();
			// Duration is compared late-bound as an object, so a value such as 30 or "30" passes.
			// The label then reads, for example, "<index 15 text> Time licensed:30 Days Expiry:"
			// followed by the expiry date, with no space after the first colon.
			if (Operators.ConditionalCompareObjectGreater(reg.Duration, 0, false))
			{
				int argindex = 15;
				object ToolTip1 = "License Key";
				LblLicensekey.Text = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(ModulePub.Lr(argindex, ref ToolTip1) + " Time licensed:", reg.Duration), " " + "Days" + " " + "Expiry" + ":"), reg.ExpirationDateReturnedActivation));
			}

			// The version shown comes from the ProductVersion in the running assembly's file
			// version info; a ProductVersion of 1.2.0 displays as "V. 1.2.0".
			System.Reflection.Assembly assemblyInfo = System.Reflection.Assembly.GetExecutingAssembly();
			var fvi = System.Diagnostics.FileVersionInfo.GetVersionInfo(assemblyInfo.Location);

			string version = fvi.ProductVersion;
			string veso = "V. " + version;

			LabelInfoX.Text = veso;

			// 500 cuts off the proxy rows, which start at y 510. Setting it before the handler
			// call lets a checked proxy expand the form back to 620.
			Height = 500;
			WindowM = false;
			// Called by hand because setting CheckState raises CheckStateChanged only when the
			// state actually changes. Without this call, an unchanged unchecked box would leave
			// the proxy fields enabled.
			ChkProxy_CheckStateChanged(ChkProxy, new EventArgs());
		}

		public void SoftwareAttivato(ref bool attivato)
		{
			// Both images are hidden first so that exactly one of them is visible after the
			// branch.
			ImageOpen.Visible = false;
			ImageClose.Visible = false;

			if (attivato)
			{
				// The designer places ImageOpen at (1085, 50), outside the 943-wide client area.
				// Here it is moved to (25, 90) so it appears where ImageClose would.
				ImageOpen.Top = (short)PosImageTop;
				ImageOpen.Left = (short)PosImageLeft;
				ImageOpen.Visible = true;
				// ImgRegOk and ImgRegNoOk serve as image sources; ImgReg1 copies the picture of
				// whichever state applies.
				ImgReg1.Image = ImgRegOk.Image;

				BtnDeActive.Enabled = true;
				// Changing Checked raises CheckedChanged, which already sets BtnActive.Enabled.
				// The explicit assignment on the next line gives the same value.
				CB_Licenza.Checked = true;
				BtnActive.Enabled = true;
				BtnTrial.Visible = false;
				// Trial and Close swap visibility. Translate moves Close onto Trial's position, so
				// the two buttons share one slot.
				btnClose.Visible = true;
			}
			else
			{
				ImageClose.Top = (short)PosImageTop;
				ImageClose.Left = (short)PosImageLeft;
				ImageClose.Visible = true;
				ImgReg1.Image = ImgRegNoOk.Image;
				BtnDeActive.Enabled = false;
				CB_Licenza.Checked = false;
				BtnActive.Enabled = false;

				BtnTrial.Visible = true;
				btnClose.Visible = false;
			}

			// Runs after every redraw, including the one at load, so every state change is stored.
			reg.SalvaDatiAttivazione();
		}

		public void Translate(ref string Lingua)
		{
			// Close moves from its designer position (735, 384) to Trial's (735, 421), the slot
			// freed when Trial is hidden.
			btnClose.Top = BtnTrial.Top;
			btnClose.Left = BtnTrial.Left;
			// Lr takes the text by ref as an object, so one local is reused for each call. Each
			// call pairs an index with a default text.
			object ToolTip1;
			int argindex = 10;
			ToolTip1 = "Licenza a";
			LabelName.Text = ModulePub.Lr(argindex, ref ToolTip1);
			int argindex1 = 11;
			ToolTip1 = "Registrato";
			Res_Activate = ModulePub.Lr(argindex1, ref ToolTip1);
			int argindex2 = 12;
			ToolTip1 = "Non registrato";
			Res_NonActivate = ModulePub.Lr(argindex2, ref ToolTip1);
			int argindex3 = 13;
			ToolTip1 = "Attivazione";
			LblActivation.Text = ModulePub.Lr(argindex3, ref ToolTip1);
			int argindex4 = 14;
			ToolTip1 = "Dopo aver acquistato il software sarà comunicato tramite email il codice di attivazione (License Key). Lo stesso codice si trova nella propria area riservata.";
			LblMessage1.Text = ModulePub.Lr(argindex4, ref ToolTip1);
			int argindex5 = 15;
			ToolTip1 = "License Key";
			LblLicensekey.Text = ModulePub.Lr(argindex5, ref ToolTip1);
			int argindex6 = 16;
			ToolTip1 = "Dopo aver inserito: EMAIL e LICENSE KEY cliccare su ATTIVA. E' richiesta una connessione ad internet.";
			LblNota.Text = ModulePub.Lr(argindex6, ref ToolTip1);
			int argindex7 = 17;
			ToolTip1 = "Attiva";
			BtnActive.Text = ModulePub.Lr(argindex7, ref ToolTip1);
			int argindex8 = 18;
			ToolTip1 = "Disattiva";
			BtnDeActive.Text = ModulePub.Lr(argindex8, ref ToolTip1);
			int argindex9 = 19;
			ToolTip1 = "Freeware";
			BtnTrial.Text = ModulePub.Lr(argindex9, ref ToolTip1);
			int argindex10 = 20;
			ToolTip1 = "Chiudi";
			btnClose.Text = ModulePub.Lr(argindex10, ref ToolTip1);
			int argindex12 = 69;
			ToolTip1 = "I have read and accept the terms and conditions";
			LL_Licenza.Text = ModulePub.Lr(argindex12, ref ToolTip1);
		}

		private void PushButton1_Click(object eventSender, EventArgs eventArgs)
		{
			// WindowM toggles between collapsed (500) and expanded (620).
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

			// A checked proxy box overrides the toggle. For example, with WindowM true, the toggle
			// drops to 500 and then this block restores 620, so the rows stay visible.
			if (ChkProxy.CheckState == CheckState.Checked)
			{
				Height = 620;
				WindowM = true;
			}
		}

		private void TbLicense_Enter(object eventSender, EventArgs eventArgs)
		{
			// The whole key is selected on entry, so typing replaces it; an empty box gives a
			// selection length of 0.
			TbLicense.SelectionStart = 0;
			TbLicense.SelectionLength = Strings.Len(TbLicense.Text);
		}

		private void TbLicense_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
		{
			// The checked cast throws OverflowException if the character code does not fit in a
			// short.
			short KeyAscii = checked((short)Strings.Asc((char)(int)eventArgs.KeyChar));
			short IsActive = 0;
			bool AgII = default;
			bool AgII1 = default;
			// 13 is the Enter key. Only Enter with "MANUAL" or "M" in the key box, ignoring case
			// and surrounding spaces, starts this path.
			if (KeyAscii == 13)
			{
				if (Operators.CompareString(Strings.UCase(Strings.Trim(TbLicense.Text)), "MANUAL", false) == 0 | Operators.CompareString(Strings.UCase(Strings.Trim(TbLicense.Text)), "M", false) == 0)
				{
					// Unlike BtnActive_Click, this path copies only the name and e-mail. It does
					// not save the proxy or copy the key text into reg.ActivationCode.
					reg.NameUser = TBNameUser.Text;
					reg.Email = TbEmail.Text;
					reg.ActivationAssembly();
					reg.CheckUpdateUserCor("", ref IsActive, ref AgII, ref AgII1);
					bool AgII2 = IsActive == 1;
					SoftwareAttivato(ref AgII2);
					// Activate is disabled after the redraw, overriding the value SoftwareAttivato
					// set.
					BtnActive.Enabled = false;
				}
			}

			eventArgs.KeyChar = Strings.Chr((int)KeyAscii);
			// A key with code 0 is marked handled so nothing is inserted; other keys pass through
			// unchanged.
			if (KeyAscii == 0)
				eventArgs.Handled = true;
		}

		private void BtnActive_Click(object eventSender, EventArgs eventArgs)
		{
			// The server gets the user, e-mail and key on screen, through the proxy set on screen.
			SalvaProxy();
			// The name and e-mail go to reg as typed, while the key is trimmed. For example, "
			// ABC-123 " is sent as "ABC-123".
			reg.NameUser = TBNameUser.Text;
			reg.Email = TbEmail.Text;
			reg.ActivationCode = Strings.Trim(TbLicense.Text);
			// ActivationAssembly runs on the UI thread, so the window does not respond until it
			// returns; the wait cursor marks that time.
			this.Cursor = Cursors.WaitCursor;
			reg.ActivationAssembly();
			this.Cursor = Cursors.Default;
			MostraStatoAttivazione();
		}

		private void BtnDeActive_Click(object eventSender, EventArgs eventArgs)
		{
			// The proxy is saved first so the deactivation request uses the settings on screen.
			SalvaProxy();
			this.Cursor = Cursors.WaitCursor;
			reg.DeActivate();
			this.Cursor = Cursors.Default;
			MostraStatoAttivazione();
		}

		private void ChkProxy_CheckStateChanged(object eventSender, EventArgs eventArgs)
		{
			// The proxy fields count only while the box is checked, and the form then stays expanded
			// (620) to show them.
			bool proxy = ChkProxy.CheckState == CheckState.Checked;
			// An Indeterminate state (2) counts as unchecked here, so the fields are disabled.
			TBProxyAdress.Enabled = proxy;
			TBProxyPort.Enabled = proxy;
			TBProxyUser.Enabled = proxy;
			TBProxyPassword.Enabled = proxy;
			// Unchecking only disables the fields. The form stays at 620 until the Proxy button
			// collapses it.
			if (proxy)
			{
				Height = 620;
				WindowM = true;
			}
		}

		// After the server's answer, the licence is checked again and the window shows what it finds.
		private void MostraStatoAttivazione()
		{
			short IsActive = 0;
			bool AgII = false;
			bool AgII1 = false;
			reg.CheckUpdateUserCor("", ref IsActive, ref AgII, ref AgII1);
			bool attivato = IsActive == 1;
			// The same IsActive == 1 rule as at load decides the redraw.
			SoftwareAttivato(ref attivato);
		}

		// The proxy on screen is stored and used by the next request to the server.
		private void SalvaProxy()
		{
			// CheckState is stored as a short: 0 is unchecked, 1 is checked and 2 is
			// indeterminate.
			short use = (short)ChkProxy.CheckState;
			string address = TBProxyAdress.Text;
			string port = TBProxyPort.Text;
			string user = TBProxyUser.Text;
			string password = TBProxyPassword.Text;
			reg.ProxySet(ref use, ref address, ref port, ref user, ref password);
		}

		private void TBNameUser_Validating(object eventSender, CancelEventArgs eventArgs)
		{
			// Cancel is read and written back unchanged, so this validation never blocks focus
			// from leaving the box.
			bool Cancel = eventArgs.Cancel;

			// The typed name reaches reg each time the box is validated, before any Activate
			// click.
			reg.NameUser = TBNameUser.Text;

			eventArgs.Cancel = Cancel;
		}
	}
}
