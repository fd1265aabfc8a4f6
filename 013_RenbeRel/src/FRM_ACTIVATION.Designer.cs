using System;
using Microsoft.VisualBasic.CompilerServices;

namespace RenbeRel
{
	partial class FRM_ACTIVATION : System.Windows.Forms.Form
	{

		[System.Diagnostics.DebuggerNonUserCode()]
		public FRM_ACTIVATION()
		{
			Load += new EventHandler(FRM_ACTIVANION_Load);
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool Disposing)
		{
			if (Disposing)
			{
				if (components is object)
				{
					components.Dispose();
				}
			}

			base.Dispose(Disposing);
		}

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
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
			// 
			// ChkProxy
			// 
			ChkProxy.BackColor = System.Drawing.Color.Transparent;
			ChkProxy.Cursor = System.Windows.Forms.Cursors.Default;
			ChkProxy.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			ChkProxy.ForeColor = System.Drawing.SystemColors.ControlText;
			ChkProxy.Location = new System.Drawing.Point(220, 482);
			ChkProxy.Name = "ChkProxy";
			ChkProxy.RightToLeft = System.Windows.Forms.RightToLeft.No;
			ChkProxy.Size = new System.Drawing.Size(19, 19);
			ChkProxy.TabIndex = 21;
			ChkProxy.UseVisualStyleBackColor = false;
			// 
			// TbEmail
			// 
			TbEmail.AcceptsReturn = true;
			TbEmail.BackColor = System.Drawing.Color.White;
			TbEmail.Cursor = System.Windows.Forms.Cursors.IBeam;
			TbEmail.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TbEmail.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TbEmail.Location = new System.Drawing.Point(570, 270);
			TbEmail.MaxLength = 0;
			TbEmail.Name = "TbEmail";
			TbEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TbEmail.Size = new System.Drawing.Size(256, 26);
			TbEmail.TabIndex = 2;
			TbEmail.Text = "user@mail.example";
			// 
			// BtnDeActive
			// 
			BtnDeActive.BackColor = System.Drawing.SystemColors.Control;
			BtnDeActive.Cursor = System.Windows.Forms.Cursors.Default;
			BtnDeActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			BtnDeActive.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			BtnDeActive.ForeColor = System.Drawing.SystemColors.ControlText;
			BtnDeActive.Location = new System.Drawing.Point(638, 421);
			BtnDeActive.Name = "BtnDeActive";
			BtnDeActive.RightToLeft = System.Windows.Forms.RightToLeft.No;
			BtnDeActive.Size = new System.Drawing.Size(91, 31);
			BtnDeActive.TabIndex = 8;
			BtnDeActive.Text = "Deactive";
			BtnDeActive.UseVisualStyleBackColor = false;
			// 
			// BtnTrial
			// 
			BtnTrial.BackColor = System.Drawing.SystemColors.Control;
			BtnTrial.Cursor = System.Windows.Forms.Cursors.Default;
			BtnTrial.FlatStyle = System.Windows.Forms.FlatStyle.System;
			BtnTrial.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			BtnTrial.ForeColor = System.Drawing.SystemColors.ControlText;
			BtnTrial.Location = new System.Drawing.Point(735, 421);
			BtnTrial.Name = "BtnTrial";
			BtnTrial.RightToLeft = System.Windows.Forms.RightToLeft.No;
			BtnTrial.Size = new System.Drawing.Size(91, 31);
			BtnTrial.TabIndex = 9;
			BtnTrial.Text = "Freeware";
			BtnTrial.UseVisualStyleBackColor = false;
			// 
			// btnCgeckUpdates
			// 
			btnCgeckUpdates.BackColor = System.Drawing.SystemColors.Control;
			btnCgeckUpdates.Cursor = System.Windows.Forms.Cursors.Default;
			btnCgeckUpdates.FlatStyle = System.Windows.Forms.FlatStyle.System;
			btnCgeckUpdates.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			btnCgeckUpdates.ForeColor = System.Drawing.SystemColors.ControlText;
			btnCgeckUpdates.Location = new System.Drawing.Point(60, 450);
			btnCgeckUpdates.Name = "btnCgeckUpdates";
			btnCgeckUpdates.RightToLeft = System.Windows.Forms.RightToLeft.No;
			btnCgeckUpdates.Size = new System.Drawing.Size(91, 31);
			btnCgeckUpdates.TabIndex = 11;
			btnCgeckUpdates.Text = "Check updates";
			btnCgeckUpdates.UseVisualStyleBackColor = false;
			btnCgeckUpdates.Visible = false;
			// 
			// btnClose
			// 
			btnClose.BackColor = System.Drawing.SystemColors.Control;
			btnClose.Cursor = System.Windows.Forms.Cursors.Default;
			btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
			btnClose.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			btnClose.ForeColor = System.Drawing.SystemColors.ControlText;
			btnClose.Location = new System.Drawing.Point(735, 384);
			btnClose.Name = "btnClose";
			btnClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			btnClose.Size = new System.Drawing.Size(91, 31);
			btnClose.TabIndex = 12;
			btnClose.Text = "Close";
			btnClose.UseVisualStyleBackColor = false;
			// 
			// TBNameUser
			// 
			TBNameUser.AcceptsReturn = true;
			TBNameUser.BackColor = System.Drawing.Color.White;
			TBNameUser.Cursor = System.Windows.Forms.Cursors.IBeam;
			TBNameUser.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TBNameUser.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TBNameUser.Location = new System.Drawing.Point(220, 270);
			TBNameUser.MaxLength = 0;
			TBNameUser.Name = "TBNameUser";
			TBNameUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TBNameUser.Size = new System.Drawing.Size(336, 26);
			TBNameUser.TabIndex = 15;
			TBNameUser.Text = "user@mail.example";
			// 
			// TBProxyAdress
			// 
			TBProxyAdress.AcceptsReturn = true;
			TBProxyAdress.BackColor = System.Drawing.Color.White;
			TBProxyAdress.Cursor = System.Windows.Forms.Cursors.IBeam;
			TBProxyAdress.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TBProxyAdress.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TBProxyAdress.Location = new System.Drawing.Point(335, 510);
			TBProxyAdress.MaxLength = 0;
			TBProxyAdress.Name = "TBProxyAdress";
			TBProxyAdress.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TBProxyAdress.Size = new System.Drawing.Size(146, 22);
			TBProxyAdress.TabIndex = 18;
			// 
			// TBProxyPort
			// 
			TBProxyPort.AcceptsReturn = true;
			TBProxyPort.BackColor = System.Drawing.Color.White;
			TBProxyPort.Cursor = System.Windows.Forms.Cursors.IBeam;
			TBProxyPort.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TBProxyPort.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TBProxyPort.Location = new System.Drawing.Point(585, 510);
			TBProxyPort.MaxLength = 0;
			TBProxyPort.Name = "TBProxyPort";
			TBProxyPort.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TBProxyPort.Size = new System.Drawing.Size(116, 22);
			TBProxyPort.TabIndex = 20;
			// 
			// TBProxyUser
			// 
			TBProxyUser.AcceptsReturn = true;
			TBProxyUser.BackColor = System.Drawing.Color.White;
			TBProxyUser.Cursor = System.Windows.Forms.Cursors.IBeam;
			TBProxyUser.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TBProxyUser.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TBProxyUser.Location = new System.Drawing.Point(335, 545);
			TBProxyUser.MaxLength = 0;
			TBProxyUser.Name = "TBProxyUser";
			TBProxyUser.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TBProxyUser.Size = new System.Drawing.Size(146, 22);
			TBProxyUser.TabIndex = 24;
			// 
			// TBProxyPassword
			// 
			TBProxyPassword.AcceptsReturn = true;
			TBProxyPassword.BackColor = System.Drawing.Color.White;
			TBProxyPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
			TBProxyPassword.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TBProxyPassword.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TBProxyPassword.Location = new System.Drawing.Point(585, 545);
			TBProxyPassword.MaxLength = 0;
			TBProxyPassword.Name = "TBProxyPassword";
			TBProxyPassword.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TBProxyPassword.Size = new System.Drawing.Size(116, 22);
			TBProxyPassword.TabIndex = 26;
			// 
			// BtnActive
			// 
			BtnActive.BackColor = System.Drawing.SystemColors.Control;
			BtnActive.Cursor = System.Windows.Forms.Cursors.Default;
			BtnActive.FlatStyle = System.Windows.Forms.FlatStyle.System;
			BtnActive.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			BtnActive.ForeColor = System.Drawing.SystemColors.ControlText;
			BtnActive.Location = new System.Drawing.Point(541, 421);
			BtnActive.Name = "BtnActive";
			BtnActive.RightToLeft = System.Windows.Forms.RightToLeft.No;
			BtnActive.Size = new System.Drawing.Size(91, 31);
			BtnActive.TabIndex = 27;
			BtnActive.Text = "Active";
			BtnActive.UseVisualStyleBackColor = false;
			// 
			// TbLicense
			// 
			TbLicense.AcceptsReturn = true;
			TbLicense.BackColor = System.Drawing.Color.White;
			TbLicense.Cursor = System.Windows.Forms.Cursors.IBeam;
			TbLicense.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			TbLicense.ForeColor = System.Drawing.Color.FromArgb(112, 128, 144);
			TbLicense.Location = new System.Drawing.Point(220, 345);
			TbLicense.MaxLength = 0;
			TbLicense.Name = "TbLicense";
			TbLicense.RightToLeft = System.Windows.Forms.RightToLeft.No;
			TbLicense.Size = new System.Drawing.Size(606, 26);
			TbLicense.TabIndex = 28;
			// 
			// PushButton1
			// 
			PushButton1.BackColor = System.Drawing.SystemColors.Control;
			PushButton1.Cursor = System.Windows.Forms.Cursors.Default;
			PushButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			PushButton1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			PushButton1.ForeColor = System.Drawing.SystemColors.ControlText;
			PushButton1.Location = new System.Drawing.Point(835, 420);
			PushButton1.Name = "PushButton1";
			PushButton1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			PushButton1.Size = new System.Drawing.Size(41, 31);
			PushButton1.TabIndex = 29;
			PushButton1.Text = "Proxy";
			PushButton1.UseVisualStyleBackColor = false;
			// 
			// Label6
			// 
			Label6.AutoSize = true;
			Label6.BackColor = System.Drawing.Color.Transparent;
			Label6.Cursor = System.Windows.Forms.Cursors.Default;
			Label6.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			Label6.ForeColor = System.Drawing.Color.White;
			Label6.Location = new System.Drawing.Point(520, 553);
			Label6.Name = "Label6";
			Label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label6.Size = new System.Drawing.Size(66, 14);
			Label6.TabIndex = 25;
			Label6.Text = "Password: ";
			// 
			// Label5
			// 
			Label5.AutoSize = true;
			Label5.BackColor = System.Drawing.Color.Transparent;
			Label5.Cursor = System.Windows.Forms.Cursors.Default;
			Label5.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			Label5.ForeColor = System.Drawing.Color.White;
			Label5.Location = new System.Drawing.Point(275, 553);
			Label5.Name = "Label5";
			Label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label5.Size = new System.Drawing.Size(35, 14);
			Label5.TabIndex = 23;
			Label5.Text = "User:";
			// 
			// Label4
			// 
			Label4.BackColor = System.Drawing.Color.Transparent;
			Label4.Cursor = System.Windows.Forms.Cursors.Default;
			Label4.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			Label4.ForeColor = System.Drawing.Color.White;
			Label4.Location = new System.Drawing.Point(245, 480);
			Label4.Name = "Label4";
			Label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label4.Size = new System.Drawing.Size(161, 21);
			Label4.TabIndex = 22;
			Label4.Text = "Use a proxy server";
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.BackColor = System.Drawing.Color.Transparent;
			Label2.Cursor = System.Windows.Forms.Cursors.Default;
			Label2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			Label2.ForeColor = System.Drawing.Color.White;
			Label2.Location = new System.Drawing.Point(520, 518);
			Label2.Name = "Label2";
			Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label2.Size = new System.Drawing.Size(38, 14);
			Label2.TabIndex = 19;
			Label2.Text = "Port: ";
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.BackColor = System.Drawing.Color.Transparent;
			Label1.Cursor = System.Windows.Forms.Cursors.Default;
			Label1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			Label1.ForeColor = System.Drawing.Color.White;
			Label1.Location = new System.Drawing.Point(275, 518);
			Label1.Name = "Label1";
			Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label1.Size = new System.Drawing.Size(58, 14);
			Label1.TabIndex = 17;
			Label1.Text = "Address: ";
			// 
			// LabelName
			// 
			LabelName.BackColor = System.Drawing.Color.Transparent;
			LabelName.Cursor = System.Windows.Forms.Cursors.Default;
			LabelName.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LabelName.ForeColor = System.Drawing.Color.White;
			LabelName.Location = new System.Drawing.Point(220, 240);
			LabelName.Name = "LabelName";
			LabelName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LabelName.Size = new System.Drawing.Size(199, 24);
			LabelName.TabIndex = 16;
			LabelName.Text = "Licenza a";
			// 
			// LabelInfoX
			// 
			LabelInfoX.AutoSize = true;
			LabelInfoX.BackColor = System.Drawing.Color.Transparent;
			LabelInfoX.Cursor = System.Windows.Forms.Cursors.Default;
			LabelInfoX.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LabelInfoX.ForeColor = System.Drawing.SystemColors.Control;
			LabelInfoX.Location = new System.Drawing.Point(15, 455);
			LabelInfoX.Name = "LabelInfoX";
			LabelInfoX.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LabelInfoX.Size = new System.Drawing.Size(13, 14);
			LabelInfoX.TabIndex = 14;
			LabelInfoX.Text = "L";
			// 
			// LblCodiceArt
			// 
			LblCodiceArt.BackColor = System.Drawing.Color.Transparent;
			LblCodiceArt.Cursor = System.Windows.Forms.Cursors.Default;
			LblCodiceArt.Font = new System.Drawing.Font("Tahoma", 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblCodiceArt.ForeColor = System.Drawing.Color.White;
			LblCodiceArt.Location = new System.Drawing.Point(25, 340);
			LblCodiceArt.Name = "LblCodiceArt";
			LblCodiceArt.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblCodiceArt.Size = new System.Drawing.Size(151, 18);
			LblCodiceArt.TabIndex = 13;
			LblCodiceArt.Text = "Article code";
			LblCodiceArt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LmblLogActivation
			// 
			LmblLogActivation.BackColor = System.Drawing.Color.Transparent;
			LmblLogActivation.Cursor = System.Windows.Forms.Cursors.Default;
			LmblLogActivation.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LmblLogActivation.ForeColor = System.Drawing.SystemColors.InactiveBorder;
			LmblLogActivation.Location = new System.Drawing.Point(36, 11);
			LmblLogActivation.Name = "LmblLogActivation";
			LmblLogActivation.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LmblLogActivation.Size = new System.Drawing.Size(488, 30);
			LmblLogActivation.TabIndex = 10;
			LmblLogActivation.Text = "#";
			// 
			// LblNota
			// 
			LblNota.BackColor = System.Drawing.Color.Transparent;
			LblNota.Cursor = System.Windows.Forms.Cursors.Default;
			LblNota.Font = new System.Drawing.Font("Tahoma", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblNota.ForeColor = System.Drawing.Color.White;
			LblNota.Location = new System.Drawing.Point(220, 380);
			LblNota.Name = "LblNota";
			LblNota.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblNota.Size = new System.Drawing.Size(604, 69);
			LblNota.TabIndex = 7;
			LblNota.Text = "Click the Activate button on this computer over the internet";
			// 
			// LblSoftwareVersion
			// 
			LblSoftwareVersion.BackColor = System.Drawing.Color.Transparent;
			LblSoftwareVersion.Cursor = System.Windows.Forms.Cursors.Default;
			LblSoftwareVersion.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblSoftwareVersion.ForeColor = System.Drawing.Color.White;
			LblSoftwareVersion.Location = new System.Drawing.Point(25, 310);
			LblSoftwareVersion.Name = "LblSoftwareVersion";
			LblSoftwareVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblSoftwareVersion.Size = new System.Drawing.Size(162, 25);
			LblSoftwareVersion.TabIndex = 6;
			LblSoftwareVersion.Text = "Software version";
			LblSoftwareVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LblSoftwareTitle
			// 
			LblSoftwareTitle.BackColor = System.Drawing.Color.Transparent;
			LblSoftwareTitle.Cursor = System.Windows.Forms.Cursors.Default;
			LblSoftwareTitle.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblSoftwareTitle.ForeColor = System.Drawing.Color.White;
			LblSoftwareTitle.Location = new System.Drawing.Point(25, 276);
			LblSoftwareTitle.Name = "LblSoftwareTitle";
			LblSoftwareTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblSoftwareTitle.Size = new System.Drawing.Size(162, 25);
			LblSoftwareTitle.TabIndex = 5;
			LblSoftwareTitle.Text = "Software Title";
			LblSoftwareTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// LblLicensekey
			// 
			LblLicensekey.BackColor = System.Drawing.Color.Transparent;
			LblLicensekey.Cursor = System.Windows.Forms.Cursors.Default;
			LblLicensekey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			LblLicensekey.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblLicensekey.ForeColor = System.Drawing.Color.White;
			LblLicensekey.Location = new System.Drawing.Point(220, 315);
			LblLicensekey.Name = "LblLicensekey";
			LblLicensekey.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblLicensekey.Size = new System.Drawing.Size(598, 23);
			LblLicensekey.TabIndex = 4;
			LblLicensekey.Text = "License Key";
			// 
			// Label3
			// 
			Label3.BackColor = System.Drawing.Color.Transparent;
			Label3.Cursor = System.Windows.Forms.Cursors.Default;
			Label3.Font = new System.Drawing.Font("Tahoma", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			Label3.ForeColor = System.Drawing.Color.White;
			Label3.Location = new System.Drawing.Point(571, 240);
			Label3.Name = "Label3";
			Label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label3.Size = new System.Drawing.Size(109, 24);
			Label3.TabIndex = 3;
			Label3.Text = "Email";
			// 
			// LblMessage1
			// 
			LblMessage1.BackColor = System.Drawing.Color.Transparent;
			LblMessage1.Cursor = System.Windows.Forms.Cursors.Default;
			LblMessage1.Font = new System.Drawing.Font("Tahoma", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblMessage1.ForeColor = System.Drawing.Color.White;
			LblMessage1.Location = new System.Drawing.Point(220, 130);
			LblMessage1.Name = "LblMessage1";
			LblMessage1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblMessage1.Size = new System.Drawing.Size(616, 86);
			LblMessage1.TabIndex = 1;
			LblMessage1.Text = "When your purchase a licence, you will receive an email that includes an activation code.";
			// 
			// LblActivation
			// 
			LblActivation.AutoSize = true;
			LblActivation.BackColor = System.Drawing.Color.Transparent;
			LblActivation.Cursor = System.Windows.Forms.Cursors.Default;
			LblActivation.Font = new System.Drawing.Font("Tahoma", 24f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			LblActivation.ForeColor = System.Drawing.Color.White;
			LblActivation.Location = new System.Drawing.Point(220, 80);
			LblActivation.Name = "LblActivation";
			LblActivation.RightToLeft = System.Windows.Forms.RightToLeft.No;
			LblActivation.Size = new System.Drawing.Size(155, 39);
			LblActivation.TabIndex = 0;
			LblActivation.Text = "Activation";
			// 
			// ImageOpen
			// 
			ImageOpen.BackColor = System.Drawing.Color.Transparent;
			ImageOpen.Image = My.Resources.Resources.reg_open;
			ImageOpen.Location = new System.Drawing.Point(1085, 50);
			ImageOpen.Name = "ImageOpen";
			ImageOpen.Size = new System.Drawing.Size(155, 166);
			ImageOpen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ImageOpen.TabIndex = 30;
			ImageOpen.TabStop = false;
			// 
			// ImgRegNoOk
			// 
			ImgRegNoOk.Image = My.Resources.Resources.yes_ok_check_mark_checkmark_tick_green;
			ImgRegNoOk.Location = new System.Drawing.Point(868, 510);
			ImgRegNoOk.Name = "ImgRegNoOk";
			ImgRegNoOk.Size = new System.Drawing.Size(39, 34);
			ImgRegNoOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ImgRegNoOk.TabIndex = 31;
			ImgRegNoOk.TabStop = false;
			ImgRegNoOk.Visible = false;
			// 
			// ImgRegOk
			// 
			ImgRegOk.Image = My.Resources.Resources.check_mark_icon_32;
			ImgRegOk.Location = new System.Drawing.Point(1180, 270);
			ImgRegOk.Name = "ImgRegOk";
			ImgRegOk.Size = new System.Drawing.Size(31, 31);
			ImgRegOk.TabIndex = 32;
			ImgRegOk.TabStop = false;
			// 
			// ImgReg1
			// 
			ImgReg1.BackColor = System.Drawing.Color.Transparent;
			ImgReg1.Image = My.Resources.Resources.check_mark_icon_32;
			ImgReg1.Location = new System.Drawing.Point(866, 345);
			ImgReg1.Name = "ImgReg1";
			ImgReg1.Size = new System.Drawing.Size(41, 26);
			ImgReg1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ImgReg1.TabIndex = 33;
			ImgReg1.TabStop = false;
			// 
			// ImgRegCloseWindow
			// 
			ImgRegCloseWindow.BackColor = System.Drawing.Color.Transparent;
			ImgRegCloseWindow.Image = My.Resources.Resources.icons8_close_window_white;
			ImgRegCloseWindow.Location = new System.Drawing.Point(866, 10);
			ImgRegCloseWindow.Name = "ImgRegCloseWindow";
			ImgRegCloseWindow.Size = new System.Drawing.Size(38, 31);
			ImgRegCloseWindow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ImgRegCloseWindow.TabIndex = 34;
			ImgRegCloseWindow.TabStop = false;
			// 
			// AlphaImgCtl1
			// 
			AlphaImgCtl1.BackColor = System.Drawing.Color.Transparent;
			AlphaImgCtl1.Image = My.Resources.Resources.logo_dormeto_white_without_group;
			AlphaImgCtl1.Location = new System.Drawing.Point(540, 12);
			AlphaImgCtl1.Name = "AlphaImgCtl1";
			AlphaImgCtl1.Size = new System.Drawing.Size(264, 79);
			AlphaImgCtl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			AlphaImgCtl1.TabIndex = 35;
			AlphaImgCtl1.TabStop = false;
			// 
			// ImageClose
			// 
			ImageClose.BackColor = System.Drawing.Color.Transparent;
			ImageClose.Image = My.Resources.Resources.reg_close;
			ImageClose.Location = new System.Drawing.Point(20, 75);
			ImageClose.Name = "ImageClose";
			ImageClose.Size = new System.Drawing.Size(156, 191);
			ImageClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			ImageClose.TabIndex = 36;
			ImageClose.TabStop = false;
			// 
			// CB_Licenza
			// 
			CB_Licenza.AutoSize = true;
			CB_Licenza.BackColor = System.Drawing.Color.Transparent;
			CB_Licenza.FlatStyle = System.Windows.Forms.FlatStyle.System;
			CB_Licenza.Font = new System.Drawing.Font("Segoe UI", 8f);
			CB_Licenza.Location = new System.Drawing.Point(220, 427);
			CB_Licenza.Name = "CB_Licenza";
			CB_Licenza.Size = new System.Drawing.Size(35, 18);
			CB_Licenza.TabIndex = 37;
			CB_Licenza.Text = " ";
			CB_Licenza.UseVisualStyleBackColor = false;
			// 
			// LL_Licenza
			// 
			LL_Licenza.AutoSize = true;
			LL_Licenza.BackColor = System.Drawing.Color.Transparent;
			LL_Licenza.Font = new System.Drawing.Font("Segoe UI", 8f);
			LL_Licenza.Location = new System.Drawing.Point(245, 429);
			LL_Licenza.Name = "LL_Licenza";
			LL_Licenza.Size = new System.Drawing.Size(179, 13);
			LL_Licenza.TabIndex = 38;
			LL_Licenza.TabStop = true;
			LL_Licenza.Text = "ho letto e accetto la licenza d'uso";
			// 
			// FRM_ACTIVATION
			// 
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
			Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "FRM_ACTIVATION";
			RightToLeft = System.Windows.Forms.RightToLeft.No;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Registration";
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
		private System.Windows.Forms.CheckBox _CB_Licenza;

		internal virtual System.Windows.Forms.CheckBox CB_Licenza
		{
			get
			{
				return _CB_Licenza;
			}

			set
			{
				var handler = new EventHandler(CheckBox1_CheckedChanged);
				if (_CB_Licenza != null)
				{
					_CB_Licenza.CheckedChanged -= handler;
				}

				_CB_Licenza = value;
				if (_CB_Licenza != null)
				{
					_CB_Licenza.CheckedChanged += handler;
				}
			}
		}

		private System.Windows.Forms.LinkLabel _LL_Licenza;

		internal virtual System.Windows.Forms.LinkLabel LL_Licenza
		{
			get
			{
				return _LL_Licenza;
			}

			set
			{
				var handler = new System.Windows.Forms.LinkLabelLinkClickedEventHandler(LinkLabel1_LinkClicked);
				if (_LL_Licenza != null)
				{
					_LL_Licenza.LinkClicked -= handler;
				}

				_LL_Licenza = value;
				if (_LL_Licenza != null)
				{
					_LL_Licenza.LinkClicked += handler;
				}
			}
		}

		public Class_WPActivation reg;
		public bool WindowM;
		private const short PosImageTop = 90;
		private const short PosImageLeft = 25;
		public string Language;
		public string Res_Activate;
		public string Res_NonActivate;

		private void ImgReg1_Click(object sender, EventArgs e)
		{
			reg.VersioneTrial(true);
		}

		private void CheckBox1_CheckedChanged(object sender, EventArgs e)
		{
			BtnActive.Enabled = CB_Licenza.Checked;
		}

		private void LinkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			string lang = Language;
			if (lang == "IT")
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.softhouse.example/license-agreement-for-the-final-user/") { UseShellExecute = true });
			else if (lang == "ES")
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.softhouse.example/es/license-agreement-for-the-final-user/") { UseShellExecute = true });
			else if (lang == "RO")
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.softhouse.example/ro/license-agreement-for-the-final-user/") { UseShellExecute = true });
			else
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.softhouse.example/en/license-agreement-for-the-final-user/") { UseShellExecute = true });
		}
	}
}
