using Microsoft.VisualBasic;

using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RenbeRel
{
    [DesignerGenerated]
    internal partial class FRM_ABOUT : Form
    {
        /// <summary>
        /// Container created in InitializeComponent that owns ToolTip1, so disposing it in Dispose
        /// also disposes the tooltip.
        /// </summary>
        private IContainer components;
        public ToolTip ToolTip1;

        /// <summary>
        /// InitializeComponent assigns controls through the properties, not these fields, so
        /// setters that attach event handlers run when each control is created.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("AlphaImgCtl2")]
        private PictureBox _AlphaImgCtl2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LablAvviso")]
        private Label _LablAvviso;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Pict_Alert")]
        private Panel _Pict_Alert;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LablAggiornato")]
        private Label _LablAggiornato;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("AlphaImgCtl1")]
        private PictureBox _AlphaImgCtl1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Pict_Updated")]
        private Panel _Pict_Updated;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("AlphaImgCtl_Update")]
        private PictureBox _AlphaImgCtl_Update;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("LblDisponibileUpdate")]
        private Label _LblDisponibileUpdate;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Pict_UpdatedAvailable")]
        private Panel _Pict_UpdatedAvailable;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("AlphaImgCtl3")]
        private PictureBox _AlphaImgCtl3;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Picture1")]
        private Panel _Picture1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FlatEdit1")]
        private TextBox _FlatEdit1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("FlatEdit2")]
        private TextBox _FlatEdit2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("OKButton")]
        private Button _OKButton;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        private Class_WPActivation licenzaGPA_WP;

        /// <summary>
        /// Each *_RES field holds a value returned by ModulePub.Lr in Resources_Load; they stay
        /// null until Load has run.
        /// </summary>
        private object PRODOTTOID_RES;
        private object USERNAME_RES;
        private object LICENSEDSTATE_RES;
        private object CONNESSIONE_RES;
        private object ACTIVATION_DATE_RES;
        private object UPDATE_RES;
        private object UTENTEABILITATOUPDATE_RES;
        private object ATTIVABILEFINOALLAVERSIONE_RES;
        private object VERSIONE_RES;
        private object PIANOAGGIORAMENTI_RES;
        private object ACTIVATIONCODE_RES;
        private object CONTROLLOSTATOCONNESSIONEINTERNET_RES;
        private object TIPOUPGRADE_RES;
        private object UPDATEDISPONIBILE_RES;
        private object UPDATEOK_RES;
        private object SCADENZA_AGGIORNAMENTI_RES;
        private object AGGIORNAMENTOSCADUTO_RES;
        private object PIANO;


        /// <summary>
        /// Takes the activation object by ref but only keeps the reference; the caller's variable
        /// is not reassigned here.
        /// </summary>
        [DebuggerNonUserCode()]
        public FRM_ABOUT(ref Class_WPActivation l)
        {
            // Handlers are attached before InitializeComponent, so they are in place before any
            // control or the form can raise Load or Activated.
            Activated += FRM_ABOUT_Activated;
            Load += FRM_ABOUT_Load;
            MouseMove += FRM_ABOUT_MouseMove;

            // Stored before InitializeComponent so the object is already set when the control
            // properties are assigned.
            licenzaGPA_WP = l;
            InitializeComponent();
        }

        /// <summary>
        /// Only the components container is disposed here; the child controls are disposed by
        /// base.Dispose through the form's Controls collection.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                // components is null if InitializeComponent never ran, so the check avoids a
                // NullReferenceException during teardown.
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(Disposing);
        }
        public virtual PictureBox AlphaImgCtl2
        {
            get
            {
                return _AlphaImgCtl2;
            }
            // Synchronized locks the form instance for each setter, so two threads cannot swap the
            // same control at once.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AlphaImgCtl2 = value;
            }
        }

        public virtual Label LablAvviso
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

        public virtual Panel Pict_Alert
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

        public virtual Label LablAggiornato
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

        public virtual PictureBox AlphaImgCtl1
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

        public virtual Panel Pict_Updated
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

        public virtual PictureBox AlphaImgCtl_Update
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

        /// <summary>
        /// The setter detaches Click and MouseMove from the old label before storing the new one,
        /// then attaches them to the new label. Reassigning the property therefore never leaves
        /// handlers on a discarded label or subscribes them twice.
        /// </summary>
        public virtual Label LblDisponibileUpdate
        {
            get
            {
                return _LblDisponibileUpdate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                {
                    // On the first assignment from InitializeComponent the field is still null, so
                    // only the attach step runs.
                    var withBlock = _LblDisponibileUpdate;
                    if (withBlock is not null)
                    {
                        withBlock.Click -= LblDisponibileUpdate_Click;
                        withBlock.MouseMove -= LblDisponibileUpdate_MouseMove;
                    }
                }

                // The field must be replaced between detach and attach; otherwise the handlers
                // would be removed from and re-added to the same label.
                _LblDisponibileUpdate = value;
                {
                    var withBlock = _LblDisponibileUpdate;
                    if (withBlock is not null)
                    {
                        withBlock.Click += LblDisponibileUpdate_Click;
                        withBlock.MouseMove += LblDisponibileUpdate_MouseMove;
                    }
                }
            }
        }

        public virtual Panel Pict_UpdatedAvailable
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

        /// <summary>
        /// Same detach-then-attach pattern as LblDisponibileUpdate, but only for Click, which opens
        /// the link in AlphaImgCtl3_ClickEvent.
        /// </summary>
        public virtual PictureBox AlphaImgCtl3
        {
            get
            {
                return _AlphaImgCtl3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // One delegate instance is used for both -= and +=; equal delegates (same method
                // and target) would also match, but this keeps the pairing explicit.
                EventHandler eventHandler = AlphaImgCtl3_ClickEvent;
                if (_AlphaImgCtl3 is not null)
                {
                    _AlphaImgCtl3.Click -= eventHandler;
                }

                _AlphaImgCtl3 = value;
                if (_AlphaImgCtl3 is not null)
                {
                    _AlphaImgCtl3.Click += eventHandler;
                }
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

        public virtual Panel Picture1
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

        public virtual TextBox FlatEdit1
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

        public virtual TextBox FlatEdit2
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

        /// <summary>
        /// Wires OKButton.Click to OKButton_Click with the same swap pattern, so replacing the
        /// button keeps exactly one Close handler on the current button.
        /// </summary>
        public virtual Button OKButton
        {
            get
            {
                return _OKButton;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = OKButton_Click;
                if (_OKButton is not null)
                {
                    _OKButton.Click -= eventHandler;
                }

                _OKButton = value;
                if (_OKButton is not null)
                {
                    _OKButton.Click += eventHandler;
                }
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

        /// <summary>
        /// Creates every control and sets its layout. Layout is suspended first and resumed after,
        /// so a control added to a panel is not laid out until all its properties are set.
        /// Pict_Alert, Pict_UpdatedAvailable and LblDisponibileUpdate start hidden, and OKButton
        /// starts with Enabled set to false.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ToolTip1 = new System.Windows.Forms.ToolTip(components);
            Pict_Alert = new System.Windows.Forms.Panel();
            AlphaImgCtl2 = new System.Windows.Forms.PictureBox();
            LablAvviso = new System.Windows.Forms.Label();
            Pict_Updated = new System.Windows.Forms.Panel();
            LablAggiornato = new System.Windows.Forms.Label();
            AlphaImgCtl1 = new System.Windows.Forms.PictureBox();
            Pict_UpdatedAvailable = new System.Windows.Forms.Panel();
            AlphaImgCtl_Update = new System.Windows.Forms.PictureBox();
            LblDisponibileUpdate = new System.Windows.Forms.Label();
            Picture1 = new System.Windows.Forms.Panel();
            Label1 = new System.Windows.Forms.Label();
            AlphaImgCtl3 = new System.Windows.Forms.PictureBox();
            FlatEdit1 = new System.Windows.Forms.TextBox();
            FlatEdit2 = new System.Windows.Forms.TextBox();
            OKButton = new System.Windows.Forms.Button();
            Label2 = new System.Windows.Forms.Label();
            Pict_Alert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl2).BeginInit();
            Pict_Updated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl1).BeginInit();
            Pict_UpdatedAvailable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl_Update).BeginInit();
            Picture1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl3).BeginInit();
            SuspendLayout();
            // 
            // Pict_Alert
            // 
            Pict_Alert.BackColor = System.Drawing.SystemColors.Window;
            Pict_Alert.Controls.Add(AlphaImgCtl2);
            Pict_Alert.Controls.Add(LablAvviso);
            Pict_Alert.Cursor = System.Windows.Forms.Cursors.Default;
            Pict_Alert.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pict_Alert.ForeColor = System.Drawing.SystemColors.WindowText;
            Pict_Alert.Location = new System.Drawing.Point(225, 400);
            Pict_Alert.Name = "Pict_Alert";
            Pict_Alert.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Pict_Alert.Size = new System.Drawing.Size(200, 32);
            Pict_Alert.TabIndex = 9;
            Pict_Alert.Visible = false;
            // 
            // AlphaImgCtl2
            // 
            AlphaImgCtl2.Image = RenbeRel.My.Resources.Resources.alert;
            AlphaImgCtl2.Location = new System.Drawing.Point(5, 5);
            AlphaImgCtl2.Name = "AlphaImgCtl2";
            AlphaImgCtl2.Size = new System.Drawing.Size(24, 24);
            AlphaImgCtl2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            AlphaImgCtl2.TabIndex = 0;
            AlphaImgCtl2.TabStop = false;
            // 
            // LablAvviso
            // 
            LablAvviso.AutoSize = true;
            LablAvviso.BackColor = System.Drawing.Color.Transparent;
            LablAvviso.Cursor = System.Windows.Forms.Cursors.Default;
            LablAvviso.Font = new System.Drawing.Font("Arial", 8.25f);
            LablAvviso.ForeColor = System.Drawing.Color.Black;
            LablAvviso.Location = new System.Drawing.Point(40, 9);
            LablAvviso.Name = "LablAvviso";
            LablAvviso.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LablAvviso.Size = new System.Drawing.Size(39, 13);
            LablAvviso.TabIndex = 10;
            LablAvviso.Text = "LablAgg";
            // 
            // Pict_Updated
            // 
            Pict_Updated.BackColor = System.Drawing.SystemColors.Window;
            Pict_Updated.Controls.Add(LablAggiornato);
            Pict_Updated.Controls.Add(AlphaImgCtl1);
            Pict_Updated.Cursor = System.Windows.Forms.Cursors.Default;
            Pict_Updated.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pict_Updated.ForeColor = System.Drawing.SystemColors.WindowText;
            Pict_Updated.Location = new System.Drawing.Point(590, 110);
            Pict_Updated.Name = "Pict_Updated";
            Pict_Updated.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Pict_Updated.Size = new System.Drawing.Size(200, 32);
            Pict_Updated.TabIndex = 7;
            // 
            // LablAggiornato
            // 
            LablAggiornato.AutoSize = true;
            LablAggiornato.BackColor = System.Drawing.Color.Transparent;
            LablAggiornato.Cursor = System.Windows.Forms.Cursors.Default;
            LablAggiornato.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LablAggiornato.ForeColor = System.Drawing.Color.Black;
            LablAggiornato.Location = new System.Drawing.Point(40, 9);
            LablAggiornato.Name = "LablAggiornato";
            LablAggiornato.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LablAggiornato.Size = new System.Drawing.Size(48, 13);
            LablAggiornato.TabIndex = 8;
            LablAggiornato.Text = "Updated";
            // 
            // AlphaImgCtl1
            // 
            AlphaImgCtl1.Image = RenbeRel.My.Resources.Resources.check_mark_icon_32;
            AlphaImgCtl1.Location = new System.Drawing.Point(0, 0);
            AlphaImgCtl1.Name = "AlphaImgCtl1";
            AlphaImgCtl1.Size = new System.Drawing.Size(32, 29);
            AlphaImgCtl1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            AlphaImgCtl1.TabIndex = 9;
            AlphaImgCtl1.TabStop = false;
            // 
            // Pict_UpdatedAvailable
            // 
            Pict_UpdatedAvailable.BackColor = System.Drawing.SystemColors.Window;
            Pict_UpdatedAvailable.Controls.Add(AlphaImgCtl_Update);
            Pict_UpdatedAvailable.Controls.Add(LblDisponibileUpdate);
            Pict_UpdatedAvailable.Cursor = System.Windows.Forms.Cursors.Default;
            Pict_UpdatedAvailable.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Pict_UpdatedAvailable.ForeColor = System.Drawing.SystemColors.WindowText;
            Pict_UpdatedAvailable.Location = new System.Drawing.Point(13, 400);
            Pict_UpdatedAvailable.Name = "Pict_UpdatedAvailable";
            Pict_UpdatedAvailable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Pict_UpdatedAvailable.Size = new System.Drawing.Size(200, 32);
            Pict_UpdatedAvailable.TabIndex = 5;
            Pict_UpdatedAvailable.Visible = false;
            // 
            // AlphaImgCtl_Update
            // 
            AlphaImgCtl_Update.Image = RenbeRel.My.Resources.Resources.update;
            AlphaImgCtl_Update.Location = new System.Drawing.Point(0, 5);
            AlphaImgCtl_Update.Name = "AlphaImgCtl_Update";
            AlphaImgCtl_Update.Size = new System.Drawing.Size(24, 24);
            AlphaImgCtl_Update.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            AlphaImgCtl_Update.TabIndex = 0;
            AlphaImgCtl_Update.TabStop = false;
            // 
            // LblDisponibileUpdate
            // 
            LblDisponibileUpdate.AutoSize = true;
            LblDisponibileUpdate.BackColor = System.Drawing.Color.Transparent;
            LblDisponibileUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            LblDisponibileUpdate.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            LblDisponibileUpdate.ForeColor = System.Drawing.Color.Black;
            LblDisponibileUpdate.Location = new System.Drawing.Point(30, 9);
            LblDisponibileUpdate.Name = "LblDisponibileUpdate";
            LblDisponibileUpdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            LblDisponibileUpdate.Size = new System.Drawing.Size(48, 13);
            LblDisponibileUpdate.TabIndex = 6;
            LblDisponibileUpdate.Text = "Updated";
            LblDisponibileUpdate.Visible = false;
            // 
            // Picture1
            // 
            Picture1.BackColor = System.Drawing.Color.White;
            Picture1.Controls.Add(Label1);
            Picture1.Controls.Add(AlphaImgCtl3);
            Picture1.Cursor = System.Windows.Forms.Cursors.Default;
            Picture1.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Picture1.ForeColor = System.Drawing.SystemColors.ControlText;
            Picture1.Location = new System.Drawing.Point(0, 0);
            Picture1.Name = "Picture1";
            Picture1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Picture1.Size = new System.Drawing.Size(460, 81);
            Picture1.TabIndex = 0;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.BackColor = System.Drawing.Color.Transparent;
            Label1.Cursor = System.Windows.Forms.Cursors.Default;
            Label1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            Label1.Location = new System.Drawing.Point(361, 51);
            Label1.Name = "Label1";
            Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label1.Size = new System.Drawing.Size(81, 13);
            Label1.TabIndex = 4;
            Label1.Text = "Label copyright";
            // 
            // AlphaImgCtl3
            // 
            AlphaImgCtl3.Image = RenbeRel.My.Resources.Resources.dormeto_logo_b;
            AlphaImgCtl3.Location = new System.Drawing.Point(15, 12);
            AlphaImgCtl3.Name = "AlphaImgCtl3";
            AlphaImgCtl3.Size = new System.Drawing.Size(436, 63);
            AlphaImgCtl3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            AlphaImgCtl3.TabIndex = 0;
            AlphaImgCtl3.TabStop = false;
            // 
            // FlatEdit1
            // 
            FlatEdit1.AcceptsReturn = true;
            FlatEdit1.BackColor = System.Drawing.SystemColors.Window;
            FlatEdit1.Cursor = System.Windows.Forms.Cursors.IBeam;
            FlatEdit1.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FlatEdit1.ForeColor = System.Drawing.Color.Black;
            FlatEdit1.Location = new System.Drawing.Point(10, 87);
            FlatEdit1.MaxLength = 0;
            FlatEdit1.Multiline = true;
            FlatEdit1.Name = "FlatEdit1";
            FlatEdit1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            FlatEdit1.Size = new System.Drawing.Size(441, 149);
            FlatEdit1.TabIndex = 1;
            // 
            // FlatEdit2
            // 
            FlatEdit2.AcceptsReturn = true;
            FlatEdit2.BackColor = System.Drawing.SystemColors.Window;
            FlatEdit2.Cursor = System.Windows.Forms.Cursors.IBeam;
            FlatEdit2.Font = new System.Drawing.Font("Arial", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FlatEdit2.ForeColor = System.Drawing.Color.Black;
            FlatEdit2.Location = new System.Drawing.Point(10, 242);
            FlatEdit2.MaxLength = 0;
            FlatEdit2.Multiline = true;
            FlatEdit2.Name = "FlatEdit2";
            FlatEdit2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            FlatEdit2.Size = new System.Drawing.Size(441, 129);
            FlatEdit2.TabIndex = 2;
            // 
            // OKButton
            // 
            OKButton.BackColor = System.Drawing.SystemColors.Control;
            OKButton.Cursor = System.Windows.Forms.Cursors.Default;
            OKButton.Enabled = false;
            OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OKButton.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            OKButton.ForeColor = System.Drawing.SystemColors.ControlText;
            OKButton.Location = new System.Drawing.Point(380, 445);
            OKButton.Name = "OKButton";
            OKButton.RightToLeft = System.Windows.Forms.RightToLeft.No;
            OKButton.Size = new System.Drawing.Size(61, 24);
            OKButton.TabIndex = 3;
            OKButton.Tag = "4";
            OKButton.Text = "OK";
            OKButton.UseVisualStyleBackColor = false;
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.BackColor = System.Drawing.Color.Transparent;
            Label2.Cursor = System.Windows.Forms.Cursors.Default;
            Label2.Font = new System.Drawing.Font("Arial", 8.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Label2.ForeColor = System.Drawing.SystemColors.GrayText;
            Label2.Location = new System.Drawing.Point(10, 456);
            Label2.Name = "Label2";
            Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            Label2.Size = new System.Drawing.Size(39, 14);
            Label2.TabIndex = 11;
            Label2.Text = "Label2";
            // 
            // FRM_ABOUT
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(470, 491);
            ControlBox = false;
            Controls.Add(Pict_Alert);
            Controls.Add(Pict_Updated);
            Controls.Add(Pict_UpdatedAvailable);
            Controls.Add(Picture1);
            Controls.Add(FlatEdit1);
            Controls.Add(FlatEdit2);
            Controls.Add(OKButton);
            Controls.Add(Label2);
            Cursor = System.Windows.Forms.Cursors.Default;
            Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            Location = new System.Drawing.Point(3, 25);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FRM_ABOUT";
            RightToLeft = System.Windows.Forms.RightToLeft.No;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Info";
            Pict_Alert.ResumeLayout(false);
            Pict_Alert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl2).EndInit();
            Pict_Updated.ResumeLayout(false);
            Pict_Updated.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl1).EndInit();
            Pict_UpdatedAvailable.ResumeLayout(false);
            Pict_UpdatedAvailable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl_Update).EndInit();
            Picture1.ResumeLayout(false);
            Picture1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)AlphaImgCtl3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Click handler for the header logo.
        /// </summary>
        private void AlphaImgCtl3_ClickEvent(object eventSender, EventArgs eventArgs)
        {
            object defaultUrl = "https://www.vendor.example/register-license/";
            // The default address is passed by ref to ModulePub.Lr, and its result, the value that
            // is opened, is stored as a string.
            string url = ModulePub.Lr(31, ref defaultUrl);
            // UseShellExecute is set to true so the operating system opens the address with its
            // registered handler; on .NET Core and later it defaults to false, and Process.Start
            // would then try to run the address as an executable.
            Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
        }

        /// <summary>
        /// Opens a new FRM_ABOUT instead of showing the current instance; the current instance only
        /// records the activation object.
        /// </summary>
        public void IstanzaDLL(ref Class_WPActivation l, ref object modal_Renamed)
        {
            licenzaGPA_WP = l;
            // Late-bound VB comparison; any mode above 1 or below 0 becomes 1. Example: 5 becomes
            // 1 (modal), while 0 stays 0 (modeless). Because the parameter is by ref, the caller
            // sees the clamped value.
            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectGreater(modal_Renamed, 1, false), Operators.CompareObjectLess(modal_Renamed, 0, false))))
            {
                modal_Renamed = 1;
            }
            // The new form gets the same activation object, passed on by ref.
            var info = new FRM_ABOUT(ref l);
            if (Operators.ConditionalCompareObjectEqual(modal_Renamed, 1, false))
            {
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // explicitly once the dialog returns.
                info.ShowDialog();
                info.Dispose();
            }
            else
            {
                // A modeless form is disposed by WinForms when it closes, so no Dispose call
                // follows here.
                info.Show();
            }
        }

        /// <summary>
        /// Loads the texts and then assigns labels. The order matters because the texts read below
        /// stay null until Resources_Load has run.
        /// </summary>
        private void FRM_ABOUT_Load(object eventSender, EventArgs eventArgs)
        {
            // Must come first; every *_RES field read in the following lines is set here.
            Resources_Load();
            FlatEdit2.Text = Conversions.ToString(CONTROLLOSTATOCONNESSIONEINTERNET_RES);
            // The current year is appended straight after the word, with no separator between
            // them.
            Label1.Text = "Copyright" + Conversions.ToString(DateAndTime.Year(DateAndTime.Now));
            LblDisponibileUpdate.Text = Conversions.ToString(UPDATEDISPONIBILE_RES);
            LablAggiornato.Text = Conversions.ToString(UPDATEOK_RES);
            LablAvviso.Text = Conversions.ToString(SCADENZA_AGGIORNAMENTI_RES);
            Pict_Updated.Left = 590;
            Pict_UpdatedAvailable.Top = 400;
            Pict_Alert.Left = 590;
            // The version comes from the file version resource of the executing assembly's file on
            // disk, using its ProductVersion string.
            var curAssembly = Assembly.GetExecutingAssembly();
            var fvi = FileVersionInfo.GetVersionInfo(curAssembly.Location);
            var productVersion = fvi.ProductVersion;
            // Replaces the designer font on Label2 with bold underlined text at 8.75 points before
            // the version text is set.
            Label2.Font = new System.Drawing.Font("Arial", 8.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            Label2.Text = "Version" + productVersion;
        }

        /// <summary>
        /// Calls ModulePub.Lr with ids 50 to 66 in sequence, each with its own key object, and
        /// stores each result in the matching *_RES field.
        /// </summary>
        public void Resources_Load()
        {
            // A single key object is reused; it is reassigned before every call because Lr
            // receives it by ref.
            object key = "prodottoID";
            PRODOTTOID_RES = ModulePub.Lr(50, ref key);
            key = "userName";
            USERNAME_RES = ModulePub.Lr(51, ref key);
            key = "Licensedstate";
            LICENSEDSTATE_RES = ModulePub.Lr(52, ref key);
            key = "connessione";
            CONNESSIONE_RES = ModulePub.Lr(53, ref key);
            key = "ACTIVATION_DATE";
            ACTIVATION_DATE_RES = ModulePub.Lr(54, ref key);
            key = "UPDATE";
            UPDATE_RES = ModulePub.Lr(55, ref key);
            key = "UTENTEABILITATOUPDATE";
            UTENTEABILITATOUPDATE_RES = ModulePub.Lr(56, ref key);
            key = "ATTIVABILEFINOALLAVERSIONE";
            ATTIVABILEFINOALLAVERSIONE_RES = ModulePub.Lr(57, ref key);
            key = "VERSIONE";
            VERSIONE_RES = ModulePub.Lr(58, ref key);
            key = "PIANOAGGIORNAMENTI";
            PIANOAGGIORAMENTI_RES = ModulePub.Lr(59, ref key);
            key = "ACTIVATIONCODE";
            ACTIVATIONCODE_RES = ModulePub.Lr(60, ref key);
            key = "CONTROLLOSTATOCONNESSIONEINTERNET";
            CONTROLLOSTATOCONNESSIONEINTERNET_RES = ModulePub.Lr(61, ref key);
            key = "TIPOUPGRADE";
            TIPOUPGRADE_RES = ModulePub.Lr(62, ref key);
            key = "UPDATEDISPONIBILE";
            UPDATEDISPONIBILE_RES = ModulePub.Lr(63, ref key);
            key = "UPDATEOK";
            UPDATEOK_RES = ModulePub.Lr(64, ref key);
            key = "SCADENZAAGGIORNAMENTI";
            SCADENZA_AGGIORNAMENTI_RES = ModulePub.Lr(65, ref key);
            key = "AGGIORNAMENTOSCADUTO";
            AGGIORNAMENTOSCADUTO_RES = ModulePub.Lr(66, ref key);

        }

        /// <summary>
        /// Attached in the constructor but does nothing, so mouse movement over the form has no
        /// effect.
        /// </summary>
        private void FRM_ABOUT_MouseMove(object eventSender, MouseEventArgs eventArgs)
        {
        }

        /// <summary>
        /// Shows an information message box whose text is the value ModulePub.Lr returns for id 67,
        /// given the English sentence as the default.
        /// </summary>
        private void LblDisponibileUpdate_Click(object eventSender, EventArgs eventArgs)
        {
            object message = "Please proceed with the update/installation of your modules to obtain the software updates";
            // Passing null as the title lets MsgBox use its default caption.
            Interaction.MsgBox(ModulePub.Lr(67, ref message), MsgBoxStyle.Information, null);
        }


        private void LblDisponibileUpdate_MouseMove(object eventSender, MouseEventArgs eventArgs)
        {
        }

        /// <summary>
        /// Closing the form ends ShowDialog in IstanzaDLL, which then disposes it; a modeless
        /// instance is disposed by the close itself.
        /// </summary>
        private void OKButton_Click(object eventSender, EventArgs eventArgs)
        {
            Close();
        }
    }
}
