namespace GM3D
{
    partial class PropertyImportTopografia
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox_Coordinate;
        private System.Windows.Forms.RadioButton radioButton_XYZ;
        private System.Windows.Forms.RadioButton radioButton_NEZ;
        private System.Windows.Forms.RadioButton radioButton_LLE;
        private System.Windows.Forms.CheckBox checkBox_TraslazioneAssi;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Annulla;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            groupBox_Coordinate = new System.Windows.Forms.GroupBox();
            radioButton_XYZ = new System.Windows.Forms.RadioButton();
            radioButton_NEZ = new System.Windows.Forms.RadioButton();
            radioButton_LLE = new System.Windows.Forms.RadioButton();
            checkBox_TraslazioneAssi = new System.Windows.Forms.CheckBox();
            btn_Ok = new System.Windows.Forms.Button();
            btn_Annulla = new System.Windows.Forms.Button();
            groupBox_Coordinate.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox_Coordinate
            // 
            groupBox_Coordinate.Controls.Add(radioButton_XYZ);
            groupBox_Coordinate.Controls.Add(radioButton_NEZ);
            groupBox_Coordinate.Controls.Add(radioButton_LLE);
            groupBox_Coordinate.Location = new System.Drawing.Point(12, 12);
            groupBox_Coordinate.Name = "groupBox_Coordinate";
            groupBox_Coordinate.Size = new System.Drawing.Size(260, 96);
            groupBox_Coordinate.TabIndex = 0;
            groupBox_Coordinate.TabStop = false;
            groupBox_Coordinate.Text = "Coordinate";
            // 
            // radioButton_XYZ
            // 
            radioButton_XYZ.AutoSize = true;
            radioButton_XYZ.Location = new System.Drawing.Point(10, 20);
            radioButton_XYZ.Name = "radioButton_XYZ";
            radioButton_XYZ.TabIndex = 1;
            radioButton_XYZ.Text = "X, Y, Z";
            // 
            // radioButton_NEZ
            // 
            radioButton_NEZ.AutoSize = true;
            radioButton_NEZ.Location = new System.Drawing.Point(10, 44);
            radioButton_NEZ.Name = "radioButton_NEZ";
            radioButton_NEZ.TabIndex = 2;
            radioButton_NEZ.Text = "N (Northing), E (Easting), Quota (Z)";
            // 
            // radioButton_LLE
            // 
            radioButton_LLE.AutoSize = true;
            radioButton_LLE.Location = new System.Drawing.Point(10, 68);
            radioButton_LLE.Name = "radioButton_LLE";
            radioButton_LLE.TabIndex = 3;
            radioButton_LLE.Text = "Latitudine, Longitudine, Quota";
            // 
            // checkBox_TraslazioneAssi
            // 
            checkBox_TraslazioneAssi.AutoSize = true;
            checkBox_TraslazioneAssi.Location = new System.Drawing.Point(22, 116);
            checkBox_TraslazioneAssi.Name = "checkBox_TraslazioneAssi";
            checkBox_TraslazioneAssi.TabIndex = 4;
            checkBox_TraslazioneAssi.Text = "Traslazione assi";
            // 
            // btn_Ok
            // 
            btn_Ok.Location = new System.Drawing.Point(116, 146);
            btn_Ok.Name = "btn_Ok";
            btn_Ok.Size = new System.Drawing.Size(75, 23);
            btn_Ok.TabIndex = 5;
            btn_Ok.Text = "Ok";
            btn_Ok.UseVisualStyleBackColor = true;
            btn_Ok.Click += new System.EventHandler(btn_Ok_Click);
            // 
            // btn_Annulla
            // 
            btn_Annulla.Location = new System.Drawing.Point(197, 146);
            btn_Annulla.Name = "btn_Annulla";
            btn_Annulla.Size = new System.Drawing.Size(75, 23);
            btn_Annulla.TabIndex = 6;
            btn_Annulla.Text = "Annulla";
            btn_Annulla.UseVisualStyleBackColor = true;
            btn_Annulla.Click += new System.EventHandler(btn_Annulla_Click);
            // 
            // PropertyImportTopografia
            // 
            AcceptButton = btn_Ok;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btn_Annulla;
            ClientSize = new System.Drawing.Size(284, 181);
            Controls.Add(groupBox_Coordinate);
            Controls.Add(checkBox_TraslazioneAssi);
            Controls.Add(btn_Ok);
            Controls.Add(btn_Annulla);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PropertyImportTopografia";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Importa superficie topografica";
            groupBox_Coordinate.ResumeLayout(false);
            groupBox_Coordinate.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
