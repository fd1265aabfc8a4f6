namespace GM3D.UserConrol_Input
{
    partial class UserControl_Localizzazione
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Indirizzo;
        private System.Windows.Forms.RadioButton radioButton_Coordinate;
        private System.Windows.Forms.TextBox txt_Indirizzo;
        private System.Windows.Forms.Label label_Latitudine;
        private System.Windows.Forms.TextBox txt_Latitudine;
        private System.Windows.Forms.Label label_Longitudine;
        private System.Windows.Forms.TextBox txt_Longitudine;
        private System.Windows.Forms.Button btn_Cerca;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            groupBox1 = new System.Windows.Forms.GroupBox();
            radioButton_Indirizzo = new System.Windows.Forms.RadioButton();
            radioButton_Coordinate = new System.Windows.Forms.RadioButton();
            txt_Indirizzo = new System.Windows.Forms.TextBox();
            label_Latitudine = new System.Windows.Forms.Label();
            txt_Latitudine = new System.Windows.Forms.TextBox();
            label_Longitudine = new System.Windows.Forms.Label();
            txt_Longitudine = new System.Windows.Forms.TextBox();
            btn_Cerca = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Controls.Add(radioButton_Indirizzo);
            groupBox1.Controls.Add(txt_Indirizzo);
            groupBox1.Controls.Add(radioButton_Coordinate);
            groupBox1.Controls.Add(label_Latitudine);
            groupBox1.Controls.Add(txt_Latitudine);
            groupBox1.Controls.Add(label_Longitudine);
            groupBox1.Controls.Add(txt_Longitudine);
            groupBox1.Controls.Add(btn_Cerca);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(184, 174);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Localizzazione";
            // 
            // radioButton_Indirizzo
            // 
            radioButton_Indirizzo.AutoSize = true;
            radioButton_Indirizzo.Checked = true;
            radioButton_Indirizzo.Location = new System.Drawing.Point(10, 20);
            radioButton_Indirizzo.Name = "radioButton_Indirizzo";
            radioButton_Indirizzo.TabIndex = 1;
            radioButton_Indirizzo.TabStop = true;
            radioButton_Indirizzo.Text = "Indirizzo";
            // 
            // txt_Indirizzo
            // 
            txt_Indirizzo.Location = new System.Drawing.Point(10, 42);
            txt_Indirizzo.Name = "txt_Indirizzo";
            txt_Indirizzo.Size = new System.Drawing.Size(164, 20);
            txt_Indirizzo.TabIndex = 2;
            // 
            // radioButton_Coordinate
            // 
            radioButton_Coordinate.AutoSize = true;
            radioButton_Coordinate.Location = new System.Drawing.Point(10, 70);
            radioButton_Coordinate.Name = "radioButton_Coordinate";
            radioButton_Coordinate.TabIndex = 3;
            radioButton_Coordinate.Text = "Coordinate";
            // 
            // label_Latitudine
            // 
            label_Latitudine.AutoSize = true;
            label_Latitudine.Location = new System.Drawing.Point(10, 96);
            label_Latitudine.Name = "label_Latitudine";
            label_Latitudine.Text = "Latitudine";
            // 
            // txt_Latitudine
            // 
            txt_Latitudine.Location = new System.Drawing.Point(84, 93);
            txt_Latitudine.Name = "txt_Latitudine";
            txt_Latitudine.Size = new System.Drawing.Size(90, 20);
            txt_Latitudine.TabIndex = 4;
            // 
            // label_Longitudine
            // 
            label_Longitudine.AutoSize = true;
            label_Longitudine.Location = new System.Drawing.Point(10, 122);
            label_Longitudine.Name = "label_Longitudine";
            label_Longitudine.Text = "Longitudine";
            // 
            // txt_Longitudine
            // 
            txt_Longitudine.Location = new System.Drawing.Point(84, 119);
            txt_Longitudine.Name = "txt_Longitudine";
            txt_Longitudine.Size = new System.Drawing.Size(90, 20);
            txt_Longitudine.TabIndex = 5;
            // 
            // btn_Cerca
            // 
            btn_Cerca.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btn_Cerca.Location = new System.Drawing.Point(94, 145);
            btn_Cerca.Name = "btn_Cerca";
            btn_Cerca.Size = new System.Drawing.Size(80, 23);
            btn_Cerca.TabIndex = 6;
            btn_Cerca.Text = "Cerca";
            btn_Cerca.UseVisualStyleBackColor = true;
            btn_Cerca.Click += new System.EventHandler(btn_Cerca_Click);
            // 
            // UserControl_Localizzazione
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(groupBox1);
            Name = "UserControl_Localizzazione";
            Size = new System.Drawing.Size(184, 174);
            VisibleChanged += new System.EventHandler(UserControl_Localizzazione_VisibleChanged);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
