namespace GM3D.UserConrol_Input
{
    partial class UserControl_AggiungiSondaggio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_DescrizioneSondaggio = new System.Windows.Forms.TextBox();
            this.label_CodiceSondaggio = new System.Windows.Forms.Label();
            this.label_DescrizioneSondaggio = new System.Windows.Forms.Label();
            this.txt_CodiceSondaggio = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_Alt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_Long = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_Lat = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_zs = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_xs = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_ys = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView_Sondaggi = new System.Windows.Forms.DataGridView();
            this.Column_Prof = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_Terreno = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_Colore = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column_Texture = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btn_AggiungiStrato = new System.Windows.Forms.Button();
            this.btn_RimuoviStrato = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sondaggi)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.txt_DescrizioneSondaggio);
            this.groupBox1.Controls.Add(this.label_CodiceSondaggio);
            this.groupBox1.Controls.Add(this.label_DescrizioneSondaggio);
            this.groupBox1.Controls.Add(this.txt_CodiceSondaggio);
            this.groupBox1.Location = new System.Drawing.Point(9, 9);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Name = bc.hc(17159);
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox1.Size = new System.Drawing.Size(366, 90);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = bc.hc(17209);
            // 
            // txt_DescrizioneSondaggio
            // 
            this.txt_DescrizioneSondaggio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DescrizioneSondaggio.Location = new System.Drawing.Point(150, 51);
            this.txt_DescrizioneSondaggio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_DescrizioneSondaggio.Name = bc.hc(17118);
            this.txt_DescrizioneSondaggio.Size = new System.Drawing.Size(206, 23);
            this.txt_DescrizioneSondaggio.TabIndex = 17;
            // 
            // label_CodiceSondaggio
            // 
            this.label_CodiceSondaggio.AutoSize = true;
            this.label_CodiceSondaggio.Location = new System.Drawing.Point(7, 25);
            this.label_CodiceSondaggio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_CodiceSondaggio.Name = bc.hc(17141);
            this.label_CodiceSondaggio.Size = new System.Drawing.Size(103, 15);
            this.label_CodiceSondaggio.TabIndex = 14;
            this.label_CodiceSondaggio.Text = bc.hc(17135);
            // 
            // label_DescrizioneSondaggio
            // 
            this.label_DescrizioneSondaggio.AutoSize = true;
            this.label_DescrizioneSondaggio.Location = new System.Drawing.Point(7, 54);
            this.label_DescrizioneSondaggio.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_DescrizioneSondaggio.Name = bc.hc(17054);
            this.label_DescrizioneSondaggio.Size = new System.Drawing.Size(126, 15);
            this.label_DescrizioneSondaggio.TabIndex = 16;
            this.label_DescrizioneSondaggio.Text = bc.hc(17083);
            // 
            // txt_CodiceSondaggio
            // 
            this.txt_CodiceSondaggio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_CodiceSondaggio.Location = new System.Drawing.Point(150, 22);
            this.txt_CodiceSondaggio.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_CodiceSondaggio.Name = bc.hc(16992);
            this.txt_CodiceSondaggio.Size = new System.Drawing.Size(206, 23);
            this.txt_CodiceSondaggio.TabIndex = 15;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txt_Alt);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txt_Long);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txt_Lat);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_zs);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt_xs);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txt_ys);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(9, 105);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Name = bc.hc(16916);
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox2.Size = new System.Drawing.Size(366, 159);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = bc.hc(16910);
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font(bc.hc(16849), 9F, System.Drawing.FontStyle.Italic);
            this.label16.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label16.Location = new System.Drawing.Point(10, 113);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.MaximumSize = new System.Drawing.Size(385, 0);
            this.label16.Name = bc.hc(16888);
            this.label16.Size = new System.Drawing.Size(287, 35);
            this.label16.TabIndex = 50;
            this.label16.Tag = bc.hc(22532);
            this.label16.Text = bc.hc(10532);
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(162, 85);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = bc.hc(11529);
            this.label15.Size = new System.Drawing.Size(59, 15);
            this.label15.TabIndex = 49;
            this.label15.Text = bc.hc(11579);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(162, 55);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = bc.hc(11561);
            this.label13.Size = new System.Drawing.Size(71, 15);
            this.label13.TabIndex = 48;
            this.label13.Text = bc.hc(11478);
            // 
            // txt_Alt
            // 
            this.txt_Alt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Alt.Location = new System.Drawing.Point(241, 82);
            this.txt_Alt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Alt.Name = bc.hc(11467);
            this.txt_Alt.Size = new System.Drawing.Size(56, 23);
            this.txt_Alt.TabIndex = 47;
            this.txt_Alt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(304, 85);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = bc.hc(11511);
            this.label12.Size = new System.Drawing.Size(57, 15);
            this.label12.TabIndex = 46;
            this.label12.Text = bc.hc(11417);
            // 
            // txt_Long
            // 
            this.txt_Long.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Long.Location = new System.Drawing.Point(241, 52);
            this.txt_Long.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Long.Name = bc.hc(10172);
            this.txt_Long.Size = new System.Drawing.Size(56, 23);
            this.txt_Long.TabIndex = 45;
            this.txt_Long.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(304, 55);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = bc.hc(10054);
            this.label14.Size = new System.Drawing.Size(20, 15);
            this.label14.TabIndex = 44;
            this.label14.Text = bc.hc(9394);
            // 
            // txt_Lat
            // 
            this.txt_Lat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Lat.Location = new System.Drawing.Point(241, 22);
            this.txt_Lat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_Lat.Name = bc.hc(9391);
            this.txt_Lat.Size = new System.Drawing.Size(56, 23);
            this.txt_Lat.TabIndex = 43;
            this.txt_Lat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(304, 25);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = bc.hc(9336);
            this.label10.Size = new System.Drawing.Size(20, 15);
            this.label10.TabIndex = 42;
            this.label10.Text = bc.hc(9394);
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(162, 25);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = bc.hc(14376);
            this.label11.Size = new System.Drawing.Size(60, 15);
            this.label11.TabIndex = 41;
            this.label11.Text = bc.hc(16329);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = bc.hc(16353);
            this.label5.Size = new System.Drawing.Size(17, 15);
            this.label5.TabIndex = 32;
            this.label5.Text = bc.hc(16275);
            // 
            // txt_zs
            // 
            this.txt_zs.Location = new System.Drawing.Point(40, 82);
            this.txt_zs.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_zs.Name = bc.hc(16277);
            this.txt_zs.Size = new System.Drawing.Size(79, 23);
            this.txt_zs.TabIndex = 40;
            this.txt_zs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(125, 25);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = bc.hc(15633);
            this.label4.Size = new System.Drawing.Size(18, 15);
            this.label4.TabIndex = 33;
            this.label4.Text = bc.hc(13098);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(125, 85);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = bc.hc(13012);
            this.label8.Size = new System.Drawing.Size(18, 15);
            this.label8.TabIndex = 39;
            this.label8.Text = bc.hc(13098);
            // 
            // txt_xs
            // 
            this.txt_xs.Location = new System.Drawing.Point(40, 22);
            this.txt_xs.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_xs.Name = bc.hc(12774);
            this.txt_xs.Size = new System.Drawing.Size(79, 23);
            this.txt_xs.TabIndex = 34;
            this.txt_xs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 85);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = bc.hc(12716);
            this.label9.Size = new System.Drawing.Size(17, 15);
            this.label9.TabIndex = 38;
            this.label9.Text = bc.hc(12629);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 55);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = bc.hc(12634);
            this.label7.Size = new System.Drawing.Size(18, 15);
            this.label7.TabIndex = 35;
            this.label7.Text = bc.hc(12611);
            // 
            // txt_ys
            // 
            this.txt_ys.Location = new System.Drawing.Point(40, 52);
            this.txt_ys.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txt_ys.Name = bc.hc(12608);
            this.txt_ys.Size = new System.Drawing.Size(79, 23);
            this.txt_ys.TabIndex = 37;
            this.txt_ys.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(125, 55);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = bc.hc(12617);
            this.label6.Size = new System.Drawing.Size(18, 15);
            this.label6.TabIndex = 36;
            this.label6.Text = bc.hc(13098);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.dataGridView_Sondaggi);
            this.groupBox3.Location = new System.Drawing.Point(9, 270);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Name = bc.hc(12658);
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.groupBox3.Size = new System.Drawing.Size(366, 198);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = bc.hc(12564);
            // 
            // dataGridView_Sondaggi
            // 
            this.dataGridView_Sondaggi.AllowUserToAddRows = false;
            this.dataGridView_Sondaggi.AllowUserToDeleteRows = false;
            this.dataGridView_Sondaggi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView_Sondaggi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Sondaggi.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Sondaggi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Sondaggi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Prof,
            this.Column_Terreno,
            this.Column_Colore,
            this.Column_Texture});
            this.dataGridView_Sondaggi.Location = new System.Drawing.Point(10, 22);
            this.dataGridView_Sondaggi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dataGridView_Sondaggi.Name = bc.hc(12506);
            this.dataGridView_Sondaggi.RowHeadersWidth = 4;
            this.dataGridView_Sondaggi.Size = new System.Drawing.Size(346, 165);
            this.dataGridView_Sondaggi.TabIndex = 12;
            this.dataGridView_Sondaggi.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Sondaggi_CellEndEdit);
            this.dataGridView_Sondaggi.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Sondaggi_CellEnter);
            this.dataGridView_Sondaggi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_Sondaggi_DataError);
            // 
            // Column_Prof
            // 
            this.Column_Prof.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = bc.hc(12514);
            dataGridViewCellStyle1.NullValue = null;
            this.Column_Prof.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column_Prof.HeaderText = bc.hc(12525);
            this.Column_Prof.MinimumWidth = 80;
            this.Column_Prof.Name = bc.hc(12470);
            this.Column_Prof.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column_Prof.Width = 91;
            // 
            // Column_Terreno
            // 
            this.Column_Terreno.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Column_Terreno.HeaderText = bc.hc(12453);
            this.Column_Terreno.MinimumWidth = 90;
            this.Column_Terreno.Name = bc.hc(12358);
            // 
            // Column_Colore
            // 
            this.Column_Colore.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.Column_Colore.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column_Colore.HeaderText = bc.hc(12407);
            this.Column_Colore.MinimumWidth = 60;
            this.Column_Colore.Name = bc.hc(12408);
            this.Column_Colore.Text = bc.hc(12394);
            this.Column_Colore.UseColumnTextForButtonValue = true;
            this.Column_Colore.Width = 60;
            // 
            // Column_Texture
            // 
            this.Column_Texture.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            this.Column_Texture.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column_Texture.HeaderText = bc.hc(12398);
            this.Column_Texture.MinimumWidth = 60;
            this.Column_Texture.Name = bc.hc(12341);
            this.Column_Texture.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_Texture.Text = bc.hc(12326);
            this.Column_Texture.UseColumnTextForButtonValue = true;
            this.Column_Texture.Width = 60;
            // 
            // btn_AggiungiStrato
            // 
            this.btn_AggiungiStrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_AggiungiStrato.Location = new System.Drawing.Point(9, 474);
            this.btn_AggiungiStrato.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_AggiungiStrato.Name = bc.hc(12333);
            this.btn_AggiungiStrato.Size = new System.Drawing.Size(100, 23);
            this.btn_AggiungiStrato.TabIndex = 4;
            this.btn_AggiungiStrato.Text = bc.hc(14274);
            this.btn_AggiungiStrato.UseVisualStyleBackColor = true;
            this.btn_AggiungiStrato.Click += new System.EventHandler(this.btn_AggiungiStrato_Click);
            // 
            // btn_RimuoviStrato
            // 
            this.btn_RimuoviStrato.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_RimuoviStrato.Location = new System.Drawing.Point(117, 474);
            this.btn_RimuoviStrato.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_RimuoviStrato.Name = bc.hc(14322);
            this.btn_RimuoviStrato.Size = new System.Drawing.Size(100, 23);
            this.btn_RimuoviStrato.TabIndex = 5;
            this.btn_RimuoviStrato.Text = bc.hc(14245);
            this.btn_RimuoviStrato.UseVisualStyleBackColor = true;
            this.btn_RimuoviStrato.Click += new System.EventHandler(this.btn_RimuoviStrato_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btn_Ok.Location = new System.Drawing.Point(275, 474);
            this.btn_Ok.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btn_Ok.Name = bc.hc(2907);
            this.btn_Ok.Size = new System.Drawing.Size(100, 23);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = bc.hc(2881);
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // UserControl_AggiungiSondaggio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.btn_AggiungiStrato);
            this.Controls.Add(this.btn_RimuoviStrato);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = bc.hc(2890);
            this.Size = new System.Drawing.Size(385, 509);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Sondaggi)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_DescrizioneSondaggio;
        private System.Windows.Forms.Label label_CodiceSondaggio;
        private System.Windows.Forms.Label label_DescrizioneSondaggio;
        private System.Windows.Forms.TextBox txt_CodiceSondaggio;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_Alt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_Long;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_Lat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_zs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_xs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_ys;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dataGridView_Sondaggi;
        private System.Windows.Forms.Button btn_AggiungiStrato;
        private System.Windows.Forms.Button btn_RimuoviStrato;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_Prof;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column_Terreno;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Colore;
        private System.Windows.Forms.DataGridViewButtonColumn Column_Texture;
    }
}
