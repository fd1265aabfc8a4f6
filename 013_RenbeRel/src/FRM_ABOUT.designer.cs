using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace RenbeRel;

[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
internal partial class FRM_ABOUT : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;

	public System.Windows.Forms.ToolTip ToolTip1;

	private System.Windows.Forms.PictureBox _AlphaImgCtl2;

	private System.Windows.Forms.Label _LablAvviso;

	private System.Windows.Forms.Panel _Pict_Alert;

	private System.Windows.Forms.Label _LablAggiornato;

	private System.Windows.Forms.PictureBox _AlphaImgCtl1;

	private System.Windows.Forms.Panel _Pict_Updated;

	private System.Windows.Forms.PictureBox _AlphaImgCtl_Update;

	private System.Windows.Forms.Label _LblDisponibileUpdate;

	private System.Windows.Forms.Panel _Pict_UpdatedAvailable;

	private System.Windows.Forms.PictureBox _AlphaImgCtl3;

	private System.Windows.Forms.Label _Label1;

	private System.Windows.Forms.Panel _Picture1;

	private System.Windows.Forms.TextBox _FlatEdit1;

	private System.Windows.Forms.TextBox _FlatEdit2;

	private System.Windows.Forms.Button _OKButton;

	private System.Windows.Forms.Label _Label2;

	private object SCADENZA_AGGIORNAMENTI_RES;

	private object UPDATEOK_RES;

	private object ATTIVABILEFINOALLAVERSIONE_RES;

	private object TIPOUPGRADE_RES;

	private object UTENTEABILITATOUPDATE_RES;

	private object PRODOTTOID_RES;

	private object UPDATE_RES;

	private object CONNESSIONE_RES;

	private object USERNAME_RES;

	private object LICENSEDSTATE_RES;

	private object ACTIVATION_DATE_RES;

	private object VERSIONE_RES;

	private object PIANOAGGIORAMENTI_RES;

	private object ACTIVATIONCODE_RES;

	private object CONTROLLOSTATOCONNESSIONEINTERNET_RES;

	private object UPDATEDISPONIBILE_RES;

	private object PIANO;

	private object AGGIORNAMENTOSCADUTO_RES;

	private Class_WPActivation licenzaGPA_WP;

	public virtual System.Windows.Forms.PictureBox AlphaImgCtl2
	{
		get
		{
			return _AlphaImgCtl2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AlphaImgCtl2 = value;
		}
	}

	public virtual System.Windows.Forms.Label LablAvviso
	{
		get
		{
			return _LablAvviso;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LablAvviso = value;
		}
	}

	public virtual System.Windows.Forms.Panel Pict_Alert
	{
		get
		{
			return _Pict_Alert;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Pict_Alert = value;
		}
	}

	public virtual System.Windows.Forms.Label LablAggiornato
	{
		get
		{
			return _LablAggiornato;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_LablAggiornato = value;
		}
	}

	public virtual System.Windows.Forms.PictureBox AlphaImgCtl1
	{
		get
		{
			return _AlphaImgCtl1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AlphaImgCtl1 = value;
		}
	}

	public virtual System.Windows.Forms.Panel Pict_Updated
	{
		get
		{
			return _Pict_Updated;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Pict_Updated = value;
		}
	}

	public virtual System.Windows.Forms.PictureBox AlphaImgCtl_Update
	{
		get
		{
			return _AlphaImgCtl_Update;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_AlphaImgCtl_Update = value;
		}
	}

	public virtual System.Windows.Forms.Label LblDisponibileUpdate
	{
		get
		{
			return _LblDisponibileUpdate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = LblDisponibileUpdate_Click;
			System.Windows.Forms.MouseEventHandler value3 = LblDisponibileUpdate_MouseMove;
			System.Windows.Forms.Label lblDisponibileUpdate = _LblDisponibileUpdate;
			if (lblDisponibileUpdate != null)
			{
				lblDisponibileUpdate.Click -= value2;
				lblDisponibileUpdate.MouseMove -= value3;
			}
			_LblDisponibileUpdate = value;
			lblDisponibileUpdate = _LblDisponibileUpdate;
			if (lblDisponibileUpdate != null)
			{
				lblDisponibileUpdate.Click += value2;
				lblDisponibileUpdate.MouseMove += value3;
			}
		}
	}

	public virtual System.Windows.Forms.Panel Pict_UpdatedAvailable
	{
		get
		{
			return _Pict_UpdatedAvailable;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Pict_UpdatedAvailable = value;
		}
	}

	public virtual System.Windows.Forms.PictureBox AlphaImgCtl3
	{
		get
		{
			return _AlphaImgCtl3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = AlphaImgCtl3_ClickEvent;
			System.Windows.Forms.PictureBox alphaImgCtl = _AlphaImgCtl3;
			if (alphaImgCtl != null)
			{
				alphaImgCtl.Click -= value2;
			}
			_AlphaImgCtl3 = value;
			alphaImgCtl = _AlphaImgCtl3;
			if (alphaImgCtl != null)
			{
				alphaImgCtl.Click += value2;
			}
		}
	}

	public virtual System.Windows.Forms.Label Label1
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

	public virtual System.Windows.Forms.Panel Picture1
	{
		get
		{
			return _Picture1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Picture1 = value;
		}
	}

	public virtual System.Windows.Forms.TextBox FlatEdit1
	{
		get
		{
			return _FlatEdit1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_FlatEdit1 = value;
		}
	}

	public virtual System.Windows.Forms.TextBox FlatEdit2
	{
		get
		{
			return _FlatEdit2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_FlatEdit2 = value;
		}
	}

	public virtual System.Windows.Forms.Button OKButton
	{
		get
		{
			return _OKButton;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			EventHandler value2 = OKButton_Click;
			System.Windows.Forms.Button oKButton = _OKButton;
			if (oKButton != null)
			{
				oKButton.Click -= value2;
			}
			_OKButton = value;
			oKButton = _OKButton;
			if (oKButton != null)
			{
				oKButton.Click += value2;
			}
		}
	}

	public virtual System.Windows.Forms.Label Label2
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

	[System.Diagnostics.DebuggerNonUserCode]
	public FRM_ABOUT(ref Class_WPActivation l)
	{
		base.Activated += new EventHandler(FRM_ABOUT_Activated);
		base.Load += new EventHandler(FRM_ABOUT_Load);
		base.MouseMove += new System.Windows.Forms.MouseEventHandler(FRM_ABOUT_MouseMove);
		licenzaGPA_WP = l;
		InitializeComponent();
	}

	[System.Diagnostics.DebuggerNonUserCode]
	protected override void Dispose(bool Disposing)
	{
		if (Disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(Disposing);
	}

	[System.Diagnostics.DebuggerStepThrough]
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.Pict_Alert = new System.Windows.Forms.Panel();
		this.AlphaImgCtl2 = new System.Windows.Forms.PictureBox();
		this.LablAvviso = new System.Windows.Forms.Label();
		this.Pict_Updated = new System.Windows.Forms.Panel();
		this.LablAggiornato = new System.Windows.Forms.Label();
		this.AlphaImgCtl1 = new System.Windows.Forms.PictureBox();
		this.Pict_UpdatedAvailable = new System.Windows.Forms.Panel();
		this.AlphaImgCtl_Update = new System.Windows.Forms.PictureBox();
		this.LblDisponibileUpdate = new System.Windows.Forms.Label();
		this.Picture1 = new System.Windows.Forms.Panel();
		this.Label1 = new System.Windows.Forms.Label();
		this.AlphaImgCtl3 = new System.Windows.Forms.PictureBox();
		this.FlatEdit1 = new System.Windows.Forms.TextBox();
		this.FlatEdit2 = new System.Windows.Forms.TextBox();
		this.OKButton = new System.Windows.Forms.Button();
		this.Label2 = new System.Windows.Forms.Label();
		this.Pict_Alert.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl2).BeginInit();
		this.Pict_Updated.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl1).BeginInit();
		this.Pict_UpdatedAvailable.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl_Update).BeginInit();
		this.Picture1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl3).BeginInit();
		base.SuspendLayout();
		this.Pict_Alert.BackColor = System.Drawing.SystemColors.Window;
		this.Pict_Alert.Controls.Add(this.AlphaImgCtl2);
		this.Pict_Alert.Controls.Add(this.LablAvviso);
		this.Pict_Alert.Cursor = System.Windows.Forms.Cursors.Default;
		this.Pict_Alert.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.Pict_Alert.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Pict_Alert.Location = new System.Drawing.Point(225, 400);
		this.Pict_Alert.Name = "Pict_Alert";
		this.Pict_Alert.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.Pict_Alert.Size = new System.Drawing.Size(200, 32);
		this.Pict_Alert.TabIndex = 9;
		this.Pict_Alert.Visible = false;
		this.AlphaImgCtl2.Image = RenbeRel.My.Resources.Resources.alert;
		this.AlphaImgCtl2.Location = new System.Drawing.Point(5, 5);
		this.AlphaImgCtl2.Name = "AlphaImgCtl2";
		this.AlphaImgCtl2.Size = new System.Drawing.Size(24, 24);
		this.AlphaImgCtl2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.AlphaImgCtl2.TabIndex = 0;
		this.AlphaImgCtl2.TabStop = false;
		this.LablAvviso.AutoSize = true;
		this.LablAvviso.BackColor = System.Drawing.Color.Transparent;
		this.LablAvviso.Cursor = System.Windows.Forms.Cursors.Default;
		this.LablAvviso.Font = new System.Drawing.Font("Tahoma", 8.25f);
		this.LablAvviso.ForeColor = System.Drawing.Color.Black;
		this.LablAvviso.Location = new System.Drawing.Point(40, 9);
		this.LablAvviso.Name = "LablAvviso";
		this.LablAvviso.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.LablAvviso.Size = new System.Drawing.Size(39, 13);
		this.LablAvviso.TabIndex = 10;
		this.LablAvviso.Text = "Avviso";
		this.Pict_Updated.BackColor = System.Drawing.SystemColors.Window;
		this.Pict_Updated.Controls.Add(this.LablAggiornato);
		this.Pict_Updated.Controls.Add(this.AlphaImgCtl1);
		this.Pict_Updated.Cursor = System.Windows.Forms.Cursors.Default;
		this.Pict_Updated.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.Pict_Updated.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Pict_Updated.Location = new System.Drawing.Point(590, 110);
		this.Pict_Updated.Name = "Pict_Updated";
		this.Pict_Updated.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.Pict_Updated.Size = new System.Drawing.Size(200, 32);
		this.Pict_Updated.TabIndex = 7;
		this.LablAggiornato.AutoSize = true;
		this.LablAggiornato.BackColor = System.Drawing.Color.Transparent;
		this.LablAggiornato.Cursor = System.Windows.Forms.Cursors.Default;
		this.LablAggiornato.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.LablAggiornato.ForeColor = System.Drawing.Color.Black;
		this.LablAggiornato.Location = new System.Drawing.Point(40, 9);
		this.LablAggiornato.Name = "LablAggiornato";
		this.LablAggiornato.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.LablAggiornato.Size = new System.Drawing.Size(48, 13);
		this.LablAggiornato.TabIndex = 8;
		this.LablAggiornato.Text = "Upgrade";
		this.AlphaImgCtl1.Image = RenbeRel.My.Resources.Resources.check_mark_icon_32;
		this.AlphaImgCtl1.Location = new System.Drawing.Point(0, 0);
		this.AlphaImgCtl1.Name = "AlphaImgCtl1";
		this.AlphaImgCtl1.Size = new System.Drawing.Size(32, 29);
		this.AlphaImgCtl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
		this.AlphaImgCtl1.TabIndex = 9;
		this.AlphaImgCtl1.TabStop = false;
		this.Pict_UpdatedAvailable.BackColor = System.Drawing.SystemColors.Window;
		this.Pict_UpdatedAvailable.Controls.Add(this.AlphaImgCtl_Update);
		this.Pict_UpdatedAvailable.Controls.Add(this.LblDisponibileUpdate);
		this.Pict_UpdatedAvailable.Cursor = System.Windows.Forms.Cursors.Default;
		this.Pict_UpdatedAvailable.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.Pict_UpdatedAvailable.ForeColor = System.Drawing.SystemColors.WindowText;
		this.Pict_UpdatedAvailable.Location = new System.Drawing.Point(13, 400);
		this.Pict_UpdatedAvailable.Name = "Pict_UpdatedAvailable";
		this.Pict_UpdatedAvailable.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.Pict_UpdatedAvailable.Size = new System.Drawing.Size(200, 32);
		this.Pict_UpdatedAvailable.TabIndex = 5;
		this.Pict_UpdatedAvailable.Visible = false;
		this.AlphaImgCtl_Update.Image = RenbeRel.My.Resources.Resources.update;
		this.AlphaImgCtl_Update.Location = new System.Drawing.Point(0, 5);
		this.AlphaImgCtl_Update.Name = "AlphaImgCtl_Update";
		this.AlphaImgCtl_Update.Size = new System.Drawing.Size(24, 24);
		this.AlphaImgCtl_Update.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.AlphaImgCtl_Update.TabIndex = 0;
		this.AlphaImgCtl_Update.TabStop = false;
		this.LblDisponibileUpdate.AutoSize = true;
		this.LblDisponibileUpdate.BackColor = System.Drawing.Color.Transparent;
		this.LblDisponibileUpdate.Cursor = System.Windows.Forms.Cursors.Default;
		this.LblDisponibileUpdate.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.LblDisponibileUpdate.ForeColor = System.Drawing.Color.Black;
		this.LblDisponibileUpdate.Location = new System.Drawing.Point(30, 9);
		this.LblDisponibileUpdate.Name = "LblDisponibileUpdate";
		this.LblDisponibileUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.LblDisponibileUpdate.Size = new System.Drawing.Size(48, 13);
		this.LblDisponibileUpdate.TabIndex = 6;
		this.LblDisponibileUpdate.Text = "Upgrade";
		this.LblDisponibileUpdate.Visible = false;
		this.Picture1.BackColor = System.Drawing.Color.White;
		this.Picture1.Controls.Add(this.Label1);
		this.Picture1.Controls.Add(this.AlphaImgCtl3);
		this.Picture1.Cursor = System.Windows.Forms.Cursors.Default;
		this.Picture1.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.Picture1.ForeColor = System.Drawing.SystemColors.ControlText;
		this.Picture1.Location = new System.Drawing.Point(0, 0);
		this.Picture1.Name = "Picture1";
		this.Picture1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.Picture1.Size = new System.Drawing.Size(460, 81);
		this.Picture1.TabIndex = 0;
		this.Label1.AutoSize = true;
		this.Label1.BackColor = System.Drawing.Color.Transparent;
		this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
		this.Label1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
		this.Label1.Location = new System.Drawing.Point(361, 51);
		this.Label1.Name = "Label1";
		this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.Label1.Size = new System.Drawing.Size(81, 13);
		this.Label1.TabIndex = 4;
		this.Label1.Text = "Copyright 201X";
		this.AlphaImgCtl3.Image = RenbeRel.My.Resources.Resources.dormeto_logo_b;
		this.AlphaImgCtl3.Location = new System.Drawing.Point(15, 12);
		this.AlphaImgCtl3.Name = "AlphaImgCtl3";
		this.AlphaImgCtl3.Size = new System.Drawing.Size(436, 63);
		this.AlphaImgCtl3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
		this.AlphaImgCtl3.TabIndex = 0;
		this.AlphaImgCtl3.TabStop = false;
		this.FlatEdit1.AcceptsReturn = true;
		this.FlatEdit1.BackColor = System.Drawing.SystemColors.Window;
		this.FlatEdit1.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.FlatEdit1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.FlatEdit1.ForeColor = System.Drawing.Color.Black;
		this.FlatEdit1.Location = new System.Drawing.Point(10, 87);
		this.FlatEdit1.MaxLength = 0;
		this.FlatEdit1.Multiline = true;
		this.FlatEdit1.Name = "FlatEdit1";
		this.FlatEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.FlatEdit1.Size = new System.Drawing.Size(441, 149);
		this.FlatEdit1.TabIndex = 1;
		this.FlatEdit2.AcceptsReturn = true;
		this.FlatEdit2.BackColor = System.Drawing.SystemColors.Window;
		this.FlatEdit2.Cursor = System.Windows.Forms.Cursors.IBeam;
		this.FlatEdit2.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.FlatEdit2.ForeColor = System.Drawing.Color.Black;
		this.FlatEdit2.Location = new System.Drawing.Point(10, 242);
		this.FlatEdit2.MaxLength = 0;
		this.FlatEdit2.Multiline = true;
		this.FlatEdit2.Name = "FlatEdit2";
		this.FlatEdit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.FlatEdit2.Size = new System.Drawing.Size(441, 129);
		this.FlatEdit2.TabIndex = 2;
		this.OKButton.BackColor = System.Drawing.SystemColors.Control;
		this.OKButton.Cursor = System.Windows.Forms.Cursors.Default;
		this.OKButton.Enabled = false;
		this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
		this.OKButton.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.OKButton.ForeColor = System.Drawing.SystemColors.ControlText;
		this.OKButton.Location = new System.Drawing.Point(380, 445);
		this.OKButton.Name = "OKButton";
		this.OKButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.OKButton.Size = new System.Drawing.Size(61, 24);
		this.OKButton.TabIndex = 3;
		this.OKButton.Tag = "525";
		this.OKButton.Text = "Ok";
		this.OKButton.UseVisualStyleBackColor = false;
		this.Label2.AutoSize = true;
		this.Label2.BackColor = System.Drawing.Color.Transparent;
		this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
		this.Label2.Font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.Label2.ForeColor = System.Drawing.SystemColors.GrayText;
		this.Label2.Location = new System.Drawing.Point(10, 456);
		this.Label2.Name = "Label2";
		this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
		this.Label2.Size = new System.Drawing.Size(39, 14);
		this.Label2.TabIndex = 11;
		this.Label2.Text = "Label2";
		base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.Color.White;
		base.ClientSize = new System.Drawing.Size(470, 491);
		base.ControlBox = false;
		base.Controls.Add(this.Pict_Alert);
		base.Controls.Add(this.Pict_Updated);
		base.Controls.Add(this.Pict_UpdatedAvailable);
		base.Controls.Add(this.Picture1);
		base.Controls.Add(this.FlatEdit1);
		base.Controls.Add(this.FlatEdit2);
		base.Controls.Add(this.OKButton);
		base.Controls.Add(this.Label2);
		this.Cursor = System.Windows.Forms.Cursors.Default;
		this.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		base.Location = new System.Drawing.Point(3, 25);
		base.MaximizeBox = false;
		base.MinimizeBox = false;
		base.Name = "FRM_ABOUT";
		this.RightToLeft = System.Windows.Forms.RightToLeft.No;
		base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Dormeto";
		this.Pict_Alert.ResumeLayout(false);
		this.Pict_Alert.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl2).EndInit();
		this.Pict_Updated.ResumeLayout(false);
		this.Pict_Updated.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl1).EndInit();
		this.Pict_UpdatedAvailable.ResumeLayout(false);
		this.Pict_UpdatedAvailable.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl_Update).EndInit();
		this.Picture1.ResumeLayout(false);
		this.Picture1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.AlphaImgCtl3).EndInit();
		base.ResumeLayout(false);
		base.PerformLayout();
	}

	private void AlphaImgCtl3_ClickEvent(object eventSender, EventArgs eventArgs)
	{
		object defaultUrl = "http://www.dormeto.eu";
		string url = ModulePub.Lr(31, ref defaultUrl);
		System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(url) { UseShellExecute = true });
	}

	public void IstanzaDLL(ref Class_WPActivation l, ref object modal_Renamed)
	{
		licenzaGPA_WP = l;
		if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(modal_Renamed, 1, TextCompare: false), Operators.CompareObjectLess(modal_Renamed, 0, TextCompare: false))))
		{
			modal_Renamed = 1;
		}
		FRM_ABOUT fRM_ABOUT = new FRM_ABOUT(ref l);
		if (Operators.ConditionalCompareObjectEqual(modal_Renamed, 1, TextCompare: false))
		{
			fRM_ABOUT.ShowDialog();
			fRM_ABOUT.Dispose();
		}
		else
		{
			fRM_ABOUT.Show();
		}
	}

	private void FRM_ABOUT_Load(object eventSender, EventArgs eventArgs)
	{
		Resources_Load();
		FlatEdit2.Text = Conversions.ToString(CONTROLLOSTATOCONNESSIONEINTERNET_RES);
		Label1.Text = "Copyright © " + Conversions.ToString(DateAndTime.Year(DateAndTime.Now));
		LblDisponibileUpdate.Text = Conversions.ToString(UPDATEDISPONIBILE_RES);
		LablAggiornato.Text = Conversions.ToString(UPDATEOK_RES);
		LablAvviso.Text = Conversions.ToString(SCADENZA_AGGIORNAMENTI_RES);
		Pict_Updated.Left = 590;
		Pict_UpdatedAvailable.Top = 400;
		Pict_Alert.Left = 590;
		string productVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).ProductVersion;
		Label2.Font = new System.Drawing.Font("Tahoma", 8.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
		Label2.Text = "V. " + productVersion;
	}

	public void Resources_Load()
	{
		object text = "Prodotto ID";
		this.PRODOTTOID_RES = ModulePub.Lr(50, ref text);
		text = "Nome utente";
		this.USERNAME_RES = ModulePub.Lr(51, ref text);
		text = "Stato licenza";
		this.LICENSEDSTATE_RES = ModulePub.Lr(52, ref text);
		text = "Per le informazioni sugli aggiornamenti è richiesta una connessione a internet attiva";
		this.CONNESSIONE_RES = ModulePub.Lr(53, ref text);
		text = "Stato attivazione";
		this.ACTIVATION_DATE_RES = ModulePub.Lr(54, ref text);
		text = "Versione disponibile";
		this.UPDATE_RES = ModulePub.Lr(55, ref text);
		text = "Utente abilitato per gli aggiornamenti";
		this.UTENTEABILITATOUPDATE_RES = ModulePub.Lr(56, ref text);
		text = "Utente può attivare fino alla versione";
		this.ATTIVABILEFINOALLAVERSIONE_RES = ModulePub.Lr(57, ref text);
		text = "Versione";
		this.VERSIONE_RES = ModulePub.Lr(58, ref text);
		text = "Il piano di aggiornamenti scade il";
		this.PIANOAGGIORAMENTI_RES = ModulePub.Lr(59, ref text);
		text = "Codice attivazione";
		this.ACTIVATIONCODE_RES = ModulePub.Lr(60, ref text);
		text = "Controllo connessione Internet in corso....ATTENDERE";
		this.CONTROLLOSTATOCONNESSIONEINTERNET_RES = ModulePub.Lr(61, ref text);
		text = "Tipo di aggiornamento";
		this.TIPOUPGRADE_RES = ModulePub.Lr(62, ref text);
		text = "Aggiornamento disponibile";
		this.UPDATEDISPONIBILE_RES = ModulePub.Lr(63, ref text);
		text = "Versione aggiornata";
		this.UPDATEOK_RES = ModulePub.Lr(64, ref text);
		text = "Aggiornamento scade tra giorni:";
		this.SCADENZA_AGGIORNAMENTI_RES = ModulePub.Lr(65, ref text);
		text = "Aggiornamento scaduto";
		this.AGGIORNAMENTOSCADUTO_RES = ModulePub.Lr(66, ref text);
	}

	/// <summary>
	/// Shows the licence data, then, when the internet answers, the update data from the update server:
	/// the version available, what the user may install, and the end of the maintenance plan.
	/// </summary>
	private void FRM_ABOUT_Activated(object eventSender, EventArgs eventArgs)
	{
		short isActive = 0;
		bool updateAvailable = false;
		bool userCanUpdate = false;
		licenzaGPA_WP.CheckUpdateUserCor("", ref isActive, ref updateAvailable, ref userCanUpdate);
		object registered = "";
		string state = ModulePub.Lr(isActive == 1 ? 11 : 12, ref registered);
		FlatEdit1.Text = PRODOTTOID_RES + ": " + licenzaGPA_WP.productID + "\r\n"
			+ USERNAME_RES + ": " + licenzaGPA_WP.NameUser + "\r\n"
			+ LICENSEDSTATE_RES + ": " + state + "\r\n"
			+ ACTIVATIONCODE_RES + ": " + licenzaGPA_WP.ActivationCode + "\r\n"
			+ ACTIVATION_DATE_RES + ": " + licenzaGPA_WP.DateLastActivation + "\r\n"
			+ VERSIONE_RES + ": " + licenzaGPA_WP.version;
		string connType = "";
		if (!licenzaGPA_WP.IsWebConnected(ref connType))
		{
			FlatEdit2.Text = Conversions.ToString(CONNESSIONE_RES);
			OKButton.Enabled = true;
			return;
		}
		licenzaGPA_WP.CheckUpdates();
		FlatEdit2.Text = UPDATE_RES + ": " + licenzaGPA_WP.UpdateVersion + "\r\n"
			+ UTENTEABILITATOUPDATE_RES + ": " + Conversions.ToString(licenzaGPA_WP.UserCanUpdate) + "\r\n"
			+ ATTIVABILEFINOALLAVERSIONE_RES + ": " + licenzaGPA_WP.UpdateVersionForUser + "\r\n"
			+ PIANOAGGIORAMENTI_RES + ": " + Conversions.ToString(licenzaGPA_WP.ExpirationForuser);
		// The panel that applies takes the row at y 400; Load left the others outside the window.
		Pict_UpdatedAvailable.Visible = licenzaGPA_WP.UpdateAvailable;
		LblDisponibileUpdate.Visible = licenzaGPA_WP.UpdateAvailable;
		if (!licenzaGPA_WP.UpdateAvailable)
		{
			Pict_Updated.Location = Pict_UpdatedAvailable.Location;
		}
		if (isActive == 1)
		{
			short days = licenzaGPA_WP.NumbeDaysRemainingUpdate;
			LablAvviso.Text = days > 0 ? SCADENZA_AGGIORNAMENTI_RES + " " + Conversions.ToString(days) : Conversions.ToString(AGGIORNAMENTOSCADUTO_RES);
			Pict_Alert.Left = 225;
			Pict_Alert.Visible = true;
		}
		OKButton.Enabled = true;
	}

	private void FRM_ABOUT_MouseMove(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
	{
	}

	private void LblDisponibileUpdate_Click(object eventSender, EventArgs eventArgs)
	{
		object message = "Dal menu help oppure click sulla status bar in notifica aggiornamento";
		Interaction.MsgBox(ModulePub.Lr(67, ref message), MsgBoxStyle.Information);
	}

	private void LblDisponibileUpdate_MouseMove(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
	{
	}

	private void OKButton_Click(object eventSender, EventArgs eventArgs)
	{
		Close();
	}
}
