/*
 * A WinForms control that lets the user view and edit the topographic surface points kept in the
 * static lists of CalcoliGM3D. RiempiDataGrid copies Lista_Punti_SupTopografica and
 * Lista_Note_Punti_SupTopografica into a DataTable of string columns bound to the grid.
 * AggiornaPunti goes the other way: it rebuilds both lists from the grid rows, appends every
 * survey point and removes duplicates. It adds to the two lists in pairs, and RiempiDataGrid reads
 * note i for point i, so the lists must stay the same length. A right-click menu offers import,
 * clipboard paste, save to text and deletion of selected rows.
 */
namespace GM3D
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using devDept.Geometry;
    using Dormeto.Translation;
    using GM3D.Properties;
    
    public class UserControl_PuntiSuperficie : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Helper that formats the grid in the constructor and parses cell text in AggiornaPunti.
        /// </summary>
        Class_Utility Ut = new Class_Utility();
        
        public UserControl_PuntiSuperficie()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because dataGridView1 is only created there.
            Ut.Grid(dataGridView1);
        }
        
        /// <summary>
        /// Replaces only the three menu item texts; the button, the group box and the delete item
        /// keep their designer text.
        /// </summary>
        public void TraduzioneUserControl()
        {
			this.importaSuperficieTopograficaToolStripMenuItem.Text = ClassTranslate.Translate().Lr(702, "Importa superficie topografica") + "...";
			this.toolStripMenu_Incolla.Text = ClassTranslate.Translate().Lr(703, "Incolla");
			this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Text = ClassTranslate.Translate().Lr(704, "Salva superficie topografica in txt...");
        }
        
        public void RiempiDataGrid()
        {
            // The button is enabled exactly when ModellazioneManuale_Attiva is false.
            if(CalcoliGM3D.ModellazioneManuale_Attiva == true)
            {
                this.btn_Aggiorna.Enabled = false;
            }
            else
            {
                this.btn_Aggiorna.Enabled = true;
            }
            // Removes the designer columns so the grid takes its columns from the DataTable bound
            // below.
            dataGridView1.Columns.Clear();
            DataTable tb = new DataTable();
            
            String col1 = "";
            String col2 = "";
            String col3 = "";
            if(CalcoliGM3D.Coordinate_NEZ == true)
            {
				col1 = "N (Northing) [m]";
				col2 = "E (Easting) [m]";
				col3 = ClassTranslate.Translate().Lr(506, "Quota") + " (Z) [m]";
            }
            // Checked after the NEZ case, so if both flags are set the X, Y, Z headers win.
            if(CalcoliGM3D.Coordinate_XYZ == true)
            {
				col1 = "X";
				col2 = "Y";
				col3 = "Z";
            }
            String col4 = "Note";
            
            tb.Columns.Add(col1, typeof(string));
            tb.Columns.Add(col2, typeof(string));
            tb.Columns.Add(col3, typeof(string));
            tb.Columns.Add(col4, typeof(string));

            // Each coordinate becomes text with at least one integer digit and two decimals, e.g.
            // 3.14159 gives "3.14" and 0.5 gives "0.50", using the current culture's decimal
            // separator.
            for (int i = 0; i < CalcoliGM3D.Lista_Punti_SupTopografica.Count; i++)
            {
                if(CalcoliGM3D.Coordinate_NEZ == true)
                {
                    tb.Rows.Add(CalcoliGM3D.Lista_Punti_SupTopografica[i].X.ToString("#0.00"), CalcoliGM3D.Lista_Punti_SupTopografica[i].Y.ToString("#0.00"), CalcoliGM3D.Lista_Punti_SupTopografica[i].Z.ToString("#0.00"), CalcoliGM3D.Lista_Note_Punti_SupTopografica[i]);
                }
                if(CalcoliGM3D.Coordinate_XYZ == true)
                {
	                tb.Rows.Add(CalcoliGM3D.Lista_Punti_SupTopografica[i].X.ToString("#0.00"), CalcoliGM3D.Lista_Punti_SupTopografica[i].Y.ToString("#0.00"), CalcoliGM3D.Lista_Punti_SupTopografica[i].Z.ToString("#0.00"), CalcoliGM3D.Lista_Note_Punti_SupTopografica[i]);
                }
            }
            dataGridView1.DataSource = tb;
        }
 	   
        /// <summary>
        /// Raised by the Aggiorna button so that the parent form can react; the control itself does
        /// nothing else on click.
        /// </summary>
        [System.ComponentModel.Browsable(true), 
        System.ComponentModel.Category("Action"), 
		System.ComponentModel.Description("Invoked when user clicks button")]
        public event EventHandler ButtonClick;
        private void btn_Aggiorna_Click(object sender, EventArgs e)
		{
            //raise the external event to the parent form
            if (this.ButtonClick != null)
            {
                this.ButtonClick(this, e);
            }
		}
        
        /// <summary>
        /// Rebuilds both lists from scratch, so any point not in the grid and not a survey point is
        /// lost.
        /// </summary>
        public void AggiornaPunti()
        {
            CalcoliGM3D.Lista_Punti_SupTopografica.Clear();
            CalcoliGM3D.Lista_Note_Punti_SupTopografica.Clear();

            // Stops one row early to skip the grid's new-row placeholder, since adding rows by the
            // user is left at its default.
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                // A row is kept only if its first three cells are non-null and non-empty; other
                // rows are dropped silently.
                if(dataGridView1[0, i].Value != null && dataGridView1[1, i].Value != null && dataGridView1[2, i].Value != null && dataGridView1[0, i].Value.ToString() != "" && dataGridView1[1, i].Value.ToString() != "" && dataGridView1[2, i].Value.ToString() != "")
                {
	                // Rounded to two decimals, so a parsed 12.348 is stored as 12.35.
	                double x = Math.Round(Ut.ConvertiInDouble(dataGridView1[0, i].Value.ToString()),2);
	                double y = Math.Round(Ut.ConvertiInDouble(dataGridView1[1, i].Value.ToString()),2);
	                double z = Math.Round(Ut.ConvertiInDouble(dataGridView1[2, i].Value.ToString()),2);
	                CalcoliGM3D.Lista_Punti_SupTopografica.Add(new Point3D(x, y, z));
	                
	                // A null note is written back into the grid as an empty string, so the
	                // ToString below cannot fail.
	                if(dataGridView1[3, i].Value == null)
	                {
	                    dataGridView1[3, i].Value = "";
	                }
	                CalcoliGM3D.Lista_Note_Punti_SupTopografica.Add(dataGridView1[3, i].Value.ToString());
                }
            }
            
            // Survey points are appended after the grid points on every call, each with its survey
            // code as its note.
            for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
            {
                CalcoliGM3D.Lista_Punti_SupTopografica.Add(CalcoliGM3D.Lista_Sondaggi[i].P);
                CalcoliGM3D.Lista_Note_Punti_SupTopografica.Add(CalcoliGM3D.Lista_Sondaggi[i].CodiceSondaggio);
            }
            
            CalcoliGM3D.RimuoviPuntiDuplicati();
        }

        void DataGridView1CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        void ImportaSuperficieTopograficaToolStripMenuItemClick(object sender, EventArgs e)
        {
            // After importing, the lists are redrawn and then copied back into the grid, so the
            // grid shows the imported points.
            CalcoliGM3D.ImportaTopografia();
            CalcoliGM3D.MostraPunti();
            
            RiempiDataGrid();
        }

        void ToolStripMenuIncollaClick(object sender, EventArgs e)
        {
            // The separator carries over from line to line: a line with neither ';' nor a tab uses
            // the last one found, or a space before any is found.
            char separator = ' ';
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
            {
                try
                {
                    // Splitting on '\r' only keeps the '\n' of a CRLF at the start of later lines.
                    // For example, "1;2;3\r\n4;5;6\r\n" gives "1;2;3", "\n4;5;6" and "\n", and
                    // that last piece ends the loop.
                    string[] lines = Clipboard.GetText().Split('\r');
                    // Assumes the grid is bound to the DataTable built by RiempiDataGrid. If it
                    // isn't, the cast or the row add throws, and the catch handles it.
                    DataTable tb = (DataTable) dataGridView1.DataSource;
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if(lines[i].Contains(";"))
                        {
                            separator = ';';
                        }
                        else if(lines[i].Contains("\t"))
                        {
                            separator = '\t';
                        }

                        if(lines[i] == "\n" | lines[i] == "\t")
                        {
                            break;
                        }
                        
                        string[] value = lines[i].Split(separator);
                        string note = "";
                        // A fourth field becomes the note; any further fields are ignored.
                        if(value.Length > 3)
                        {
                            note = value[3];
                        }

                        // Fewer than three fields throws here. The catch below then stops the
                        // paste and shows the error, keeping the rows already added.
                        tb.Rows.Add(value[0].ToString(), value[1].ToString(), value[2].ToString(), note);
                    }
                    dataGridView1.DataSource = tb;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                
            }
        }

        void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Cursor.Position is in screen coordinates, which is what Show expects, so the
                // menu opens under the pointer.
                contextMenuStrip_Superficie.Show(Cursor.Position);
            }
        }

        void CancellaRigaToolStripMenuItemClick(object sender, EventArgs e)
        {
        }

        void CancellaTuttoToolStripMenuItemClick(object sender, EventArgs e)
        {
            dataGridView1.Rows.Clear();
        }

        void SalvaSuperficieTopograficaInTxtToolStripMenuItemClick(object sender, EventArgs e)
        {
            CalcoliGM3D.SalvaSuperficieTopograficaInTXT();
        }

		void CancellaRigheSelezionateToolStripMenuItemClick(object sender, System.EventArgs e)
		{
	        // First copy selected rows into a temp list, as modifying collection
	        // while enumerating will result in an exception
		  	List<DataGridViewRow> TempList = new List<DataGridViewRow>();
		  	// A row counts as selected if any of its cells is selected, so selecting a single cell
		  	// is enough to delete its row.
		  	foreach (DataGridViewRow dr in dataGridView1.Rows)
            {
                if (!dr.IsNewRow)
                {
                      foreach(DataGridViewCell d in dr.Cells)
                      {
                        if(d.Selected == true)
                        {
                            TempList.Add(dr);
                            // Stops at the first selected cell so that a row is listed only once,
                            // even with several cells selected.
                            break;
                        }
                     }
                      
                }
            }

                // Now remove them from view
                foreach (DataGridViewRow dr in TempList)
                {
                    this.dataGridView1.Rows.Remove(dr);
                }
		}
		
		/// <summary>
		/// Owns the context menu strip and is disposed with the control.
		/// </summary>
		private IContainer components;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btn_Aggiorna;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Superficie;
		private System.Windows.Forms.ToolStripMenuItem importaSuperficieTopograficaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenu_Incolla;
        private System.Windows.Forms.ToolStripMenuItem salvaSuperficieTopograficaInTxtToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cancellaRigheSelezionateToolStripMenuItem;
        
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// The designer columns, with their F6 format and headers, are removed by RiempiDataGrid,
        /// so they only show before the first fill. AllowUserToDeleteRows is false, so rows can
        /// only be removed through the context menu.
        /// </summary>
        void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        	System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        	this.dataGridView1 = new System.Windows.Forms.DataGridView();
        	this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        	this.btn_Aggiorna = new System.Windows.Forms.Button();
        	this.groupBox1 = new System.Windows.Forms.GroupBox();
        	this.contextMenuStrip_Superficie = new System.Windows.Forms.ContextMenuStrip(this.components);
        	this.importaSuperficieTopograficaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.toolStripMenu_Incolla = new System.Windows.Forms.ToolStripMenuItem();
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	this.cancellaRigheSelezionateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
        	this.groupBox1.SuspendLayout();
        	this.contextMenuStrip_Superficie.SuspendLayout();
        	this.SuspendLayout();
        	// 
        	// dataGridView1
        	// 
        	this.dataGridView1.AllowUserToDeleteRows = false;
        	this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        	this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
        	this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        	this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4});
        	this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.dataGridView1.Location = new System.Drawing.Point(4, 19);
        	this.dataGridView1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        	this.dataGridView1.Name = "dataGridView1";
        	this.dataGridView1.RowHeadersWidth = 10;
        	this.dataGridView1.Size = new System.Drawing.Size(419, 383);
        	this.dataGridView1.TabIndex = 0;
        	this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1CellEndEdit);
        	this.dataGridView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseClick);
        	// 
        	// Column1
        	// 
        	dataGridViewCellStyle1.Format = "F6";
        	dataGridViewCellStyle1.NullValue = null;
        	this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
        	this.Column1.FillWeight = 80F;
        	this.Column1.HeaderText = "N (Y) [m]";
        	this.Column1.Name = "Column1";
        	this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        	// 
        	// Column2
        	// 
        	dataGridViewCellStyle2.Format = "F6";
        	dataGridViewCellStyle2.NullValue = null;
        	this.Column2.DefaultCellStyle = dataGridViewCellStyle2;
        	this.Column2.FillWeight = 80F;
        	this.Column2.HeaderText = "E (X) [m]";
        	this.Column2.Name = "Column2";
        	this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        	// 
        	// Column3
        	// 
        	dataGridViewCellStyle3.Format = "F6";
        	dataGridViewCellStyle3.NullValue = null;
        	this.Column3.DefaultCellStyle = dataGridViewCellStyle3;
        	this.Column3.FillWeight = 80F;
        	this.Column3.HeaderText = "Quota (Z) [m]";
        	this.Column3.Name = "Column3";
        	this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        	// 
        	// Column4
        	// 
        	this.Column4.HeaderText = "Note";
        	this.Column4.Name = "Column4";
        	// 
        	// btn_Aggiorna
        	// 
        	this.btn_Aggiorna.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        	this.btn_Aggiorna.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        	this.btn_Aggiorna.Location = new System.Drawing.Point(312, 420);
        	this.btn_Aggiorna.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        	this.btn_Aggiorna.Name = "btn_Aggiorna";
        	this.btn_Aggiorna.Size = new System.Drawing.Size(120, 23);
        	this.btn_Aggiorna.TabIndex = 1;
        	this.btn_Aggiorna.Tag = "Pulsante_Salva";
        	this.btn_Aggiorna.Text = "Aggiorna grafico";
        	this.btn_Aggiorna.UseVisualStyleBackColor = true;
        	this.btn_Aggiorna.Click += new System.EventHandler(this.btn_Aggiorna_Click);
        	// 
        	// groupBox1
        	// 
        	this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
        	this.groupBox1.Controls.Add(this.dataGridView1);
        	this.groupBox1.Location = new System.Drawing.Point(9, 9);
        	this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        	this.groupBox1.Name = "groupBox1";
        	this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
        	this.groupBox1.Size = new System.Drawing.Size(427, 405);
        	this.groupBox1.TabIndex = 2;
        	this.groupBox1.TabStop = false;
        	this.groupBox1.Tag = "grp_terreno2";
        	this.groupBox1.Text = "Coordinate terreno (superficie) dall\'esterno della fondazione";
        	// 
        	// contextMenuStrip_Superficie
        	// 
        	this.contextMenuStrip_Superficie.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importaSuperficieTopograficaToolStripMenuItem,
            this.toolStripMenu_Incolla,
            this.salvaSuperficieTopograficaInTxtToolStripMenuItem,
            this.cancellaRigheSelezionateToolStripMenuItem});
        	this.contextMenuStrip_Superficie.Name = "contextMenuStrip_Superficie";
        	this.contextMenuStrip_Superficie.Size = new System.Drawing.Size(249, 92);
        	// 
        	// importaSuperficieTopograficaToolStripMenuItem
        	// 
        	this.importaSuperficieTopograficaToolStripMenuItem.Image = global::GM3D.Properties.Resources.nodotopografia;
        	this.importaSuperficieTopograficaToolStripMenuItem.Name = "importaSuperficieTopograficaToolStripMenuItem";
        	this.importaSuperficieTopograficaToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
        	this.importaSuperficieTopograficaToolStripMenuItem.Tag = "import_topo";
        	this.importaSuperficieTopograficaToolStripMenuItem.Text = "Importa superficie topografica...";
        	this.importaSuperficieTopograficaToolStripMenuItem.Click += new System.EventHandler(this.ImportaSuperficieTopograficaToolStripMenuItemClick);
        	// 
        	// toolStripMenu_Incolla
        	// 
        	this.toolStripMenu_Incolla.Image = global::GM3D.Properties.Resources.Paste1;
        	this.toolStripMenu_Incolla.Name = "toolStripMenu_Incolla";
        	this.toolStripMenu_Incolla.Size = new System.Drawing.Size(248, 22);
        	this.toolStripMenu_Incolla.Tag = "Pulsante_Incolla_Tabella";
        	this.toolStripMenu_Incolla.Text = "Incolla";
        	this.toolStripMenu_Incolla.Click += new System.EventHandler(this.ToolStripMenuIncollaClick);
        	// 
        	// salvaSuperficieTopograficaInTxtToolStripMenuItem
        	// 
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Image = global::GM3D.Properties.Resources.Relazione;
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Name = "salvaSuperficieTopograficaInTxtToolStripMenuItem";
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Tag = "save_txt";
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Text = "Salva superficie topografica in txt...";
        	this.salvaSuperficieTopograficaInTxtToolStripMenuItem.Click += new System.EventHandler(this.SalvaSuperficieTopograficaInTxtToolStripMenuItemClick);
        	// 
        	// cancellaRigheSelezionateToolStripMenuItem
        	// 
        	this.cancellaRigheSelezionateToolStripMenuItem.Name = "cancellaRigheSelezionateToolStripMenuItem";
        	this.cancellaRigheSelezionateToolStripMenuItem.Size = new System.Drawing.Size(248, 22);
        	this.cancellaRigheSelezionateToolStripMenuItem.Tag = "Pulsante_Cancella_Righe_Selezionate";
        	this.cancellaRigheSelezionateToolStripMenuItem.Text = "Cancella righe selezionate";
        	this.cancellaRigheSelezionateToolStripMenuItem.Click += new System.EventHandler(this.CancellaRigheSelezionateToolStripMenuItemClick);
        	// 
        	// UserControl_PuntiSuperficie
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.AutoScroll = true;
        	this.Controls.Add(this.groupBox1);
        	this.Controls.Add(this.btn_Aggiorna);
        	this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        	this.Name = "UserControl_PuntiSuperficie";
        	this.Size = new System.Drawing.Size(447, 456);
        	((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
        	this.groupBox1.ResumeLayout(false);
        	this.contextMenuStrip_Superficie.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
    }
}
