/*
 * Hosts the raster-editing panel: five spinners for horizontal and vertical scale, horizontal and
 * vertical offset and a rotation angle in degrees, plus buttons for choosing a rotation centre and
 * for closing. Each spinner change, unless AggiornaValori is set, builds a rotation-about-Z times
 * translation transform, lifts copies of the topographic points, reapplies cubic texture mapping
 * to the shared textured mesh and redraws the model. Each change that gets past the mapping, and
 * the OK button, copy the five values and the centre into static Class_Raster fields and append a
 * snapshot to its history list. The rotation centre comes from ScegliPuntoDiRotazioneClick, which
 * reads a point from the model and enables the angle spinner.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using devDept.Graphics;
using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// Descrizione di riepilogo per UserControl_Raster.
    /// </summary>
    public class UserControl_Raster : System.Windows.Forms.UserControl
    {
        public UserControl_Raster()
        {
            // Creates and lays out the controls and wires the handlers; the scale spinners get
            // their starting value of 1 before their ValueChanged handlers are attached, so
            // construction applies no mapping.
            InitializeComponent();
        }

        /// <summary>
        /// While true, every ValueChanged handler returns at once, so code that fills the public
        /// spinners can set them without reapplying the mapping or adding history entries.
        /// </summary>
        public bool AggiornaValori;
        /// <summary>
        /// Set when the centre-picking button is pressed, and cleared once a non-null point is read
        /// or OK is pressed.
        /// </summary>
        bool CentroDiRotazioneRaster;
        /// <summary>
        /// Null until a point is picked and again after OK; the scale and offset handlers then
        /// rotate about Point3D.Origin instead.
        /// </summary>
        public Point3D CentroDiRotazioneRaster_3D;
        #region Modifica Dati Raster

        /// <summary>
        /// Only raises flags: the static Class_Raster.ScegliPuntoRotazione and the local one; the
        /// point itself is read in ScegliPuntoDiRotazioneClick.
        /// </summary>
        private void btn_CentroDiRotazione_Click(object sender, EventArgs e)
        {
            Class_Raster.ScegliPuntoRotazione = true;
            CentroDiRotazioneRaster = true;
            
        }

        /// <summary>
        /// Switches the model cursor to a crosshair and repaints, then asks the model for a point
        /// through Punti. On a non-null point the picking flag is cleared, the angle spinner is
        /// enabled and the default cursor returns; on null the crosshair stays and the previous
        /// centre is replaced by null.
        /// </summary>
        public void ScegliPuntoDiRotazioneClick()
        {
            Form_GM3D.model.Cursor = Cursors.Cross;
            Form_GM3D.model.Invalidate();

            CentroDiRotazioneRaster_3D = Form_GM3D.model.Punti();

            if (CentroDiRotazioneRaster_3D != null)
            {
                CentroDiRotazioneRaster = false;
                numericUpDown_RuotaSX.Enabled = true;
                Form_GM3D.model.Cursor = Cursors.Default;
                Form_GM3D.model.Invalidate();
            }

        }

        private void numericUpDown_scalaX_ValueChanged(object sender, EventArgs e)
        {
            // Returning here also skips saving, so no history entry is added for programmatic
            // updates.
            if (AggiornaValori)
                return;

            // Every exception is swallowed.
            // Saving comes after the mapping, so a failure leaves the previous mapping and adds no
            // history entry.
            try
            {
                // With no textured mesh the mapping is skipped, but the values are still saved, a
                // history entry is added and the model is regenerated.
                if (CalcoliGM3D.mesh_Sup_Texture != null)
                {
                     // Offsets move the texture in X and Y only; the Z component is always 0.
                     Transformation trasla = new Translation(
                         (Double)numericUpDown_TraslaX.Value,
                         (Double)numericUpDown_TraslaY.Value,
                         0.0);

                     // Degrees become radians: 30 gives 30·π/180 ≈ 0.5236. The rotation is about
                     // the Z axis through the picked centre, or the origin when none is picked,
                     // and is multiplied with the translation; swapping the operands changes the
                     // result because rotation and translation do not commute.
                     Transformation transformation = new Rotation((Double)numericUpDown_RuotaSX.Value * Math.PI / 180,
                        Vector3D.AxisZ, CentroDiRotazioneRaster_3D ?? Point3D.Origin) * trasla;

                    // Copies of the topographic points lifted by 0.01 in Z, e.g. (10, 20, 5.00)
                    // becomes (10, 20, 5.01); the shared list itself is left unchanged. A null
                    // list makes Count throw, which the catch absorbs before anything is saved.
                    List<Point3D> controlPoints = new List<Point3D>();
                    for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
                    {
                        Point3D punto = new Point3D(CalcoliGM3D.Lista_Punti_SupTopografica[i].X, CalcoliGM3D.Lista_Punti_SupTopografica[i].Y, CalcoliGM3D.Lista_Punti_SupTopografica[i].Z + 0.01);
                        controlPoints.Add(punto);
                    }

                    // Scales come straight from the spinners; the third and fourth arguments are
                    // what CalcoloPuntoPiuBasso and CalcoloPuntoPiuAlto return for the lifted
                    // points.
                    CalcoliGM3D.mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic,
                        (Double)numericUpDown_scalaX.Value,
                        (Double)numericUpDown_scalaY.Value,
                        Class_Raster.CalcoloPuntoPiuBasso(controlPoints),
                        Class_Raster.CalcoloPuntoPiuAlto(controlPoints)
                        ,transformation);
                }

                SalvaParametriTrasformazRaster();
                // Regen rebuilds the entities so the new mapping is used; Invalidate then
                // schedules the repaint.
                Form_GM3D.model.Entities.Regen();
                Form_GM3D.model.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Same steps as the horizontal-scale handler; any change to the transform or the control
        /// points has to be copied into all five handlers to keep them in step.
        /// </summary>
        private void numericUpDown_scalaY_ValueChanged(object sender, EventArgs e)
        {
            if (AggiornaValori)
                return;

            try
            {
                if (CalcoliGM3D.mesh_Sup_Texture != null)
                {
                    Transformation trasla = new Translation(
                         (Double)numericUpDown_TraslaX.Value,
                         (Double)numericUpDown_TraslaY.Value,
                         0.0);

                    Transformation transformation = new Rotation((Double)numericUpDown_RuotaSX.Value * Math.PI / 180,
                        Vector3D.AxisZ, CentroDiRotazioneRaster_3D ?? Point3D.Origin) * trasla;

                    List<Point3D> controlPoints = new List<Point3D>();
                    for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
                    {
                        Point3D punto = new Point3D(CalcoliGM3D.Lista_Punti_SupTopografica[i].X, CalcoliGM3D.Lista_Punti_SupTopografica[i].Y, CalcoliGM3D.Lista_Punti_SupTopografica[i].Z + 0.01);
                        controlPoints.Add(punto);
                    }

                    CalcoliGM3D.mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic,
                        (Double)numericUpDown_scalaX.Value,
                        (Double)numericUpDown_scalaY.Value,
                        Class_Raster.CalcoloPuntoPiuBasso(controlPoints) ,
                        Class_Raster.CalcoloPuntoPiuAlto(controlPoints)
                        , transformation);
                }

                SalvaParametriTrasformazRaster();
                Form_GM3D.model.Entities.Regen();
                Form_GM3D.model.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Same steps as the scale handlers; the new X offset takes effect through the translation
        /// built from both offset spinners.
        /// </summary>
        private void numericUpDown_TraslaX_ValueChanged(object sender, EventArgs e)
        {
            if (AggiornaValori)
                return;

            try
            {
                if (CalcoliGM3D.mesh_Sup_Texture != null)
                {
                    Transformation trasla = new Translation(
                        (Double)numericUpDown_TraslaX.Value,
                        (Double)numericUpDown_TraslaY.Value,
                        0.0);

                    Transformation transformation = new Rotation((Double)numericUpDown_RuotaSX.Value * Math.PI / 180,
                        Vector3D.AxisZ, CentroDiRotazioneRaster_3D ?? Point3D.Origin) * trasla;

                    List<Point3D> controlPoints = new List<Point3D>();
                    for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
                    {
                        Point3D punto = new Point3D(CalcoliGM3D.Lista_Punti_SupTopografica[i].X, CalcoliGM3D.Lista_Punti_SupTopografica[i].Y, CalcoliGM3D.Lista_Punti_SupTopografica[i].Z + 0.01);
                        controlPoints.Add(punto);
                    }

                    CalcoliGM3D.mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic,
                        (Double)numericUpDown_scalaX.Value,
                        (Double)numericUpDown_scalaY.Value,
                        Class_Raster.CalcoloPuntoPiuBasso(controlPoints),
                        Class_Raster.CalcoloPuntoPiuAlto(controlPoints)
                        , transformation);
                }

                SalvaParametriTrasformazRaster();
                Form_GM3D.model.Entities.Regen();
                Form_GM3D.model.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Same steps again, driven by the Y offset spinner.
        /// </summary>
        private void numericUpDown_TraslaY_ValueChanged(object sender, EventArgs e)
        {
            if (AggiornaValori)
                return;

            try
            {
                if (CalcoliGM3D.mesh_Sup_Texture != null)
                {
                    Transformation trasla = new Translation(
                        (Double)numericUpDown_TraslaX.Value,
                        (Double)numericUpDown_TraslaY.Value,
                        0.0);

                    Transformation transformation = new Rotation((Double)numericUpDown_RuotaSX.Value * Math.PI / 180,
                        Vector3D.AxisZ, CentroDiRotazioneRaster_3D ?? Point3D.Origin) * trasla;

                    List<Point3D> controlPoints = new List<Point3D>();
                    for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
                    {
                        Point3D punto = new Point3D(CalcoliGM3D.Lista_Punti_SupTopografica[i].X, CalcoliGM3D.Lista_Punti_SupTopografica[i].Y, CalcoliGM3D.Lista_Punti_SupTopografica[i].Z + 0.01);
                        controlPoints.Add(punto);
                    }

                    CalcoliGM3D.mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic,
                        (Double)numericUpDown_scalaX.Value,
                        (Double)numericUpDown_scalaY.Value,
                        Class_Raster.CalcoloPuntoPiuBasso(controlPoints),
                        Class_Raster.CalcoloPuntoPiuAlto(controlPoints),
                        transformation);
                }

                SalvaParametriTrasformazRaster();
                Form_GM3D.model.Entities.Regen();
                Form_GM3D.model.Invalidate();
            }
            catch { }
        }

        /// <summary>
        /// Same sequence, but the rotation is built first as its own transform and the centre is
        /// passed as is, without the origin fallback the other four handlers use.
        /// </summary>
        private void numericUpDown_RuotaSX_ValueChanged(object sender, EventArgs e)
        {
            if (AggiornaValori)
                return;

            try
            {
                if (CalcoliGM3D.mesh_Sup_Texture != null)
                {
                    // The spinner allows -360 to 360 degrees; -90 gives -π/2 ≈ -1.5708 rad.
                    Transformation rotazione = new Rotation((Double)numericUpDown_RuotaSX.Value * Math.PI / 180, 
                        Vector3D.AxisZ, CentroDiRotazioneRaster_3D);

                    Transformation trasla = new Translation(
                        (Double)numericUpDown_TraslaX.Value,
                        (Double)numericUpDown_TraslaY.Value,
                        0.0);

                    Transformation transformation = rotazione * trasla;

                    List<Point3D> controlPoints = new List<Point3D>();
                    for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
                    {
                        Point3D punto = new Point3D(CalcoliGM3D.Lista_Punti_SupTopografica[i].X, CalcoliGM3D.Lista_Punti_SupTopografica[i].Y, CalcoliGM3D.Lista_Punti_SupTopografica[i].Z + 0.01);
                        controlPoints.Add(punto);
                    }

                    CalcoliGM3D.mesh_Sup_Texture.ApplyTextureMapping(textureMappingType.Cubic,
                        (Double)numericUpDown_scalaX.Value,
                        (Double)numericUpDown_scalaY.Value,
                        Class_Raster.CalcoloPuntoPiuBasso(controlPoints),
                        Class_Raster.CalcoloPuntoPiuAlto(controlPoints),
                        transformation);
                }

                SalvaParametriTrasformazRaster();
                Form_GM3D.model.Entities.Regen();
                Form_GM3D.model.Invalidate();
            }
            catch { }

        }

        /// <summary>
        /// Saves before clearing the centre, so the final snapshot keeps the picked centre;
        /// afterwards the panel is hidden, the centre becomes null and the angle spinner is
        /// disabled until ScegliPuntoDiRotazioneClick enables it again.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            SalvaParametriTrasformazRaster();
            this.Visible = false;
            CentroDiRotazioneRaster = false;
            CentroDiRotazioneRaster_3D = null;
            numericUpDown_RuotaSX.Enabled = false;
        }

        /// <summary>
        /// Writes the same values twice: into the static Class_Raster fields that hold the current
        /// state and into a new Dati_Raster appended to Raster_history. The angle is stored in
        /// radians (45° gives ≈ 0.7854) while the spinner shows degrees. Each call appends one
        /// entry, so every applied spinner step and every OK press grow the history.
        /// </summary>
        private void SalvaParametriTrasformazRaster()
        {
            Class_Raster.ScalaX = (Double)numericUpDown_scalaX.Value;
            Class_Raster.ScalaY = (Double)numericUpDown_scalaY.Value;
            Class_Raster.TraslaX = (Double)numericUpDown_TraslaX.Value;
            Class_Raster.TraslaY = (Double)numericUpDown_TraslaY.Value;
            Class_Raster.Ruota = (Double)numericUpDown_RuotaSX.Value * Math.PI / 180;
            Class_Raster.UltimoCentroDiRotazRaster = CentroDiRotazioneRaster_3D;

            // A fresh object per call, so later assignments to the static fields leave earlier
            // history entries as they were.
            Class_Raster.Dati_Raster RasterI = new Class_Raster.Dati_Raster();
            RasterI.ScalaX = (Double)numericUpDown_scalaX.Value;
            RasterI.ScalaY = (Double)numericUpDown_scalaY.Value;
            RasterI.TraslaX = (Double)numericUpDown_TraslaX.Value;
            RasterI.TraslaY = (Double)numericUpDown_TraslaY.Value;
            RasterI.Ruota = (Double)numericUpDown_RuotaSX.Value * Math.PI / 180;
            RasterI.UltimoCentroDiRotazRaster = CentroDiRotazioneRaster_3D;
            Class_Raster.Raster_history.Add(RasterI);
        }
                  #endregion


        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on the explicit Dispose path; the base call
            // runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_CentroDiRotazione = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDown_RuotaSX = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_TraslaY = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_TraslaX = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_scalaY = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_scalaX = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RuotaSX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TraslaY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TraslaX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_scalaY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_scalaX)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Controls.Add(this.btn_CentroDiRotazione);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.numericUpDown_RuotaSX);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.numericUpDown_TraslaY);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDown_TraslaX);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.numericUpDown_scalaY);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.numericUpDown_scalaX);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(272, 255);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "63700";
            this.groupBox1.Text = "Modifica Raster";
            // 
            // btn_CentroDiRotazione
            // 
            this.btn_CentroDiRotazione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_CentroDiRotazione.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_CentroDiRotazione.Location = new System.Drawing.Point(160, 162);
            this.btn_CentroDiRotazione.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_CentroDiRotazione.Name = "btn_CentroDiRotazione";
            this.btn_CentroDiRotazione.Size = new System.Drawing.Size(100, 23);
            this.btn_CentroDiRotazione.TabIndex = 14;
            this.btn_CentroDiRotazione.Tag = "19744";
            this.btn_CentroDiRotazione.Text = "Scegli CDR";
            this.btn_CentroDiRotazione.UseVisualStyleBackColor = true;
            this.btn_CentroDiRotazione.Click += new System.EventHandler(this.btn_CentroDiRotazione_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 153);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(145, 38);
            this.label7.TabIndex = 13;
            this.label7.Tag = "19640";
            this.label7.Text = "Centro di rotazione";
            // 
            // numericUpDown_RuotaSX
            // 
            this.numericUpDown_RuotaSX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_RuotaSX.Location = new System.Drawing.Point(181, 196);
            this.numericUpDown_RuotaSX.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDown_RuotaSX.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numericUpDown_RuotaSX.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.numericUpDown_RuotaSX.Name = "numericUpDown_RuotaSX";
            this.numericUpDown_RuotaSX.Size = new System.Drawing.Size(79, 23);
            this.numericUpDown_RuotaSX.TabIndex = 10;
            this.numericUpDown_RuotaSX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_RuotaSX.ValueChanged += new System.EventHandler(this.numericUpDown_RuotaSX_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 199);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 15);
            this.label5.TabIndex = 9;
            this.label5.Tag = "19233";
            this.label5.Text = "Angolo";
            // 
            // numericUpDown_TraslaY
            // 
            this.numericUpDown_TraslaY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_TraslaY.DecimalPlaces = 2;
            this.numericUpDown_TraslaY.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_TraslaY.Location = new System.Drawing.Point(181, 125);
            this.numericUpDown_TraslaY.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDown_TraslaY.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_TraslaY.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDown_TraslaY.Name = "numericUpDown_TraslaY";
            this.numericUpDown_TraslaY.Size = new System.Drawing.Size(79, 23);
            this.numericUpDown_TraslaY.TabIndex = 8;
            this.numericUpDown_TraslaY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_TraslaY.ValueChanged += new System.EventHandler(this.numericUpDown_TraslaY_ValueChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 127);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 15);
            this.label4.TabIndex = 7;
            this.label4.Tag = "19245";
            this.label4.Text = "Vert.[m]";
            // 
            // numericUpDown_TraslaX
            // 
            this.numericUpDown_TraslaX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_TraslaX.DecimalPlaces = 2;
            this.numericUpDown_TraslaX.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numericUpDown_TraslaX.Location = new System.Drawing.Point(181, 95);
            this.numericUpDown_TraslaX.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDown_TraslaX.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_TraslaX.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDown_TraslaX.Name = "numericUpDown_TraslaX";
            this.numericUpDown_TraslaX.Size = new System.Drawing.Size(79, 23);
            this.numericUpDown_TraslaX.TabIndex = 6;
            this.numericUpDown_TraslaX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_TraslaX.ValueChanged += new System.EventHandler(this.numericUpDown_TraslaX_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 97);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 15);
            this.label3.TabIndex = 5;
            this.label3.Tag = "12355";
            this.label3.Text = "Orizz.[m]";
            // 
            // numericUpDown_scalaY
            // 
            this.numericUpDown_scalaY.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_scalaY.DecimalPlaces = 2;
            this.numericUpDown_scalaY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_scalaY.Location = new System.Drawing.Point(181, 65);
            this.numericUpDown_scalaY.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDown_scalaY.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_scalaY.Name = "numericUpDown_scalaY";
            this.numericUpDown_scalaY.Size = new System.Drawing.Size(79, 23);
            this.numericUpDown_scalaY.TabIndex = 4;
            this.numericUpDown_scalaY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_scalaY.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_scalaY.ValueChanged += new System.EventHandler(this.numericUpDown_scalaY_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 15);
            this.label2.TabIndex = 3;
            this.label2.Tag = "2460";
            this.label2.Text = "Vert. Scala";
            // 
            // numericUpDown_scalaX
            // 
            this.numericUpDown_scalaX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_scalaX.DecimalPlaces = 2;
            this.numericUpDown_scalaX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_scalaX.Location = new System.Drawing.Point(181, 36);
            this.numericUpDown_scalaX.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numericUpDown_scalaX.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown_scalaX.Name = "numericUpDown_scalaX";
            this.numericUpDown_scalaX.Size = new System.Drawing.Size(79, 23);
            this.numericUpDown_scalaX.TabIndex = 2;
            this.numericUpDown_scalaX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_scalaX.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_scalaX.ValueChanged += new System.EventHandler(this.numericUpDown_scalaX_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 38);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 15);
            this.label1.TabIndex = 1;
            this.label1.Tag = "37655";
            this.label1.Text = "Orizz. Scala";
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Ok.Location = new System.Drawing.Point(181, 270);
            this.btn_Ok.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(100, 23);
            this.btn_Ok.TabIndex = 3;
            this.btn_Ok.Text = "OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // UserControl_Raster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Ok);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "UserControl_Raster";
            this.Size = new System.Drawing.Size(292, 306);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RuotaSX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TraslaY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_TraslaX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_scalaY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_scalaX)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.Button btn_CentroDiRotazione;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Range -360 to 360 in whole degrees; the handlers and the save step convert the value to
        /// radians.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_RuotaSX;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Range -10000 to 10000 with two decimals and a step of 0.5.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_TraslaY;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Range -10000 to 10000 with two decimals and a step of 0.5.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_TraslaX;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Minimum 0.1, step 0.1, starting value 1, with the control's default maximum of 100.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_scalaY;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Minimum 0.1, step 0.1, starting value 1, with the control's default maximum of 100.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_scalaX;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_Ok;

        #endregion
    }
}
