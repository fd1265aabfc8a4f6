/*
 * Shows the soil archive file in an editable grid, one row per soil with ten property columns and
 * a colour column, and keeps the shared list CalcoliGM3D.Lista_ArchivioTerreni in step with it. On
 * load the file is parsed into both the grid and that list. Modifica_CSV later writes the grid
 * back to the file and rebuilds the list from the same lines. Soil names used by boreholes in
 * CalcoliGM3D.Lista_Sondaggi can be neither renamed nor removed here, and names missing from the
 * archive can be copied in from the boreholes. A right-click stores row indices in fields that the
 * remove and duplicate menu items read afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dormeto.Translation;

namespace GM3D.Archivio
{
	public class GestioneTerreni : Form
	{
		/// <summary>
		/// Row index set by the last right-click. The remove menu item deletes this row, so the
		/// click must come before the menu item runs.
		/// </summary>
		private int indiceRigaDaEliminare;

		/// <summary>
		/// Source row for DuplicaTerreno, also set by the right-click.
		/// </summary>
		private int IndexRigaDaCopiare;

		/// <summary>
		/// Insert position for the duplicate, always one below the source row.
		/// </summary>
		private int IndexDestinazioneRiga;

		private IContainer components;

		private DataGridView dataGridView1;

		private Button btn_OK;

		private Button btn_Annulla;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem rimuoviTerrenoToolStripMenuItem;

		private ToolStripMenuItem duplicaTerrenoToolStripMenuItem;

		private Button btn_AggiungiTerreniArchivioCSV;

		/// <summary>
		/// Helper whose Grid method styles the grid once, in the constructor.
		/// </summary>
		private Class_Utility Ut = new Class_Utility();

		public Color ColoreMateriale = Color.Empty;

		public GestioneTerreni()
		{
			InitializeComponent();
			Ut.Grid(dataGridView1);
		}

		/// <summary>
		/// Builds the eleven columns, loads the archive file and decides whether the
		/// add-from-boreholes button is useful. Any exception anywhere in the try block closes the
		/// form, including a missing file or a malformed line.
		/// </summary>
		private void GestioneMateriali_Load(object sender, EventArgs e)
		{
			ClassTranslate.Translate().translateForm(this);
			rimuoviTerrenoToolStripMenuItem.Text = ClassTranslate.Translate().Lr(1016, "Remove");
			duplicaTerrenoToolStripMenuItem.Text = ClassTranslate.Translate().Lr(7502, "Duplicate");
			try
			{
				dataGridView1.Columns.Clear();
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn.ValueType = typeof(string);
				dataGridViewTextBoxColumn.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
				dataGridViewTextBoxColumn.Name = Code.G(13533);
				dataGridViewTextBoxColumn.HeaderText = ClassTranslate.Translate().Lr(6450, "Strato");
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn);
				// Only the name column gets a larger fill weight. The grid fills its width, so
				// this makes the name column about three times as wide as the others.
				dataGridView1.Columns[0].FillWeight = 300f;
				dataGridView1.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn2.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn2.ValueType = typeof(double);
				dataGridViewTextBoxColumn2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn2.Name = Code.G(13540);
				dataGridViewTextBoxColumn2.HeaderText = ClassTranslate.Translate().Lr(99304, "Bulk unit weight (soil)") + Code.G(13444);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn2);
				dataGridView1.Columns[1].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn3.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn3.ValueType = typeof(double);
				dataGridViewTextBoxColumn3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn3.Name = Code.G(13491);
				dataGridViewTextBoxColumn3.HeaderText = ClassTranslate.Translate().Lr(99999, "Settled unit weight (soil)") + Code.G(13444);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn3);
				dataGridView1.Columns[2].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn4 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn4.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn4.ValueType = typeof(double);
				dataGridViewTextBoxColumn4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn4.Name = Code.G(2952);
				dataGridViewTextBoxColumn4.HeaderText = ClassTranslate.Translate().Lr(100000, "Angle of shearing resistance") + Code.G(2989);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn4);
				dataGridView1.Columns[3].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn5 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn5.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn5.ValueType = typeof(double);
				dataGridViewTextBoxColumn5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn5.Name = Code.G(2908);
				dataGridViewTextBoxColumn5.HeaderText = ClassTranslate.Translate().Lr(100001, "Effective cohesion") + Code.G(3895);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn5);
				dataGridView1.Columns[4].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn6.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn6.ValueType = typeof(double);
				dataGridViewTextBoxColumn6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn6.Name = Code.G(3901);
				dataGridViewTextBoxColumn6.HeaderText = ClassTranslate.Translate().Lr(100002, "Undrained cohesion") + Code.G(3714);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn6);
				dataGridView1.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn7.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn7.ValueType = typeof(double);
				dataGridViewTextBoxColumn7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn7.Name = Code.G(3720);
				dataGridViewTextBoxColumn7.HeaderText = ClassTranslate.Translate().Lr(100003, "Young moduls") + Code.G(3747);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn7);
				dataGridView1.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn8.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn8.ValueType = typeof(double);
				dataGridViewTextBoxColumn8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn8.Name = Code.G(3678);
				dataGridViewTextBoxColumn8.HeaderText = ClassTranslate.Translate().Lr(100004, "Oedometric modulus") + Code.G(202);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn8);
				dataGridView1.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn9 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn9.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn9.ValueType = typeof(double);
				dataGridViewTextBoxColumn9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn9.Name = Code.G(237);
				dataGridViewTextBoxColumn9.HeaderText = ClassTranslate.Translate().Lr(100005, Code.G(146)) + Code.G(202);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn9);
				dataGridView1.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn10 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn10.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn10.ValueType = typeof(double);
				dataGridViewTextBoxColumn10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				dataGridViewTextBoxColumn10.Name = Code.G(7205);
				dataGridViewTextBoxColumn10.HeaderText = ClassTranslate.Translate().Lr(100006, "Shear wave velocity") + Code.G(5119);
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn10);
				dataGridView1.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				// The colour column holds no text; its colour lives in the cell style's BackColor,
				// and ReadOnly stops the user typing into it.
				DataGridViewTextBoxColumn dataGridViewTextBoxColumn11 = new DataGridViewTextBoxColumn();
				dataGridViewTextBoxColumn11.SortMode = DataGridViewColumnSortMode.NotSortable;
				dataGridViewTextBoxColumn11.ValueType = typeof(string);
				dataGridViewTextBoxColumn11.ReadOnly = true;
				dataGridViewTextBoxColumn11.Name = Code.G(5093);
				dataGridViewTextBoxColumn11.HeaderText = ClassTranslate.Translate().Lr(100007, "Color");
				dataGridView1.Columns.Add(dataGridViewTextBoxColumn11);
				dataGridView1.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
				List<ClassLibrary_Stratigrafia3D.Terreno> list = new List<ClassLibrary_Stratigrafia3D.Terreno>();
				string[] array = File.ReadAllLines(Class_Utility.CercaArchivioTerreni());
				_ = array[0].Split(';').GetLength(0);
				// Index 0 is the header line, so data starts at 1 and grid row i - 1 matches file
				// line i. Each line needs at least eleven fields, or the indexing throws and the
				// form closes.
				for (int i = 1; i < array.GetLength(0); i++)
				{
					string[] text = array[i].Split(';');
					string[] array2 = text[10].Split(',');
					dataGridView1.Rows.Add(text[0].ToString(), Convert.ToDouble(text[1]), Convert.ToDouble(text[2]), Convert.ToDouble(text[3]), Convert.ToDouble(text[4]), Convert.ToDouble(text[5]), Convert.ToDouble(text[6]), Convert.ToDouble(text[7]), Convert.ToDouble(text[8]), Convert.ToDouble(text[9]), "");
					try
					{
						// Field 10 is an ARGB integer. Zero, or text that does not parse as an
						// integer, gives white. For example, -16776961 is opaque blue. A colour
						// never set in the grid is written as 0 by Modifica_CSV and therefore
						// comes back white here.
						if (Convert.ToInt32(text[10]) == 0)
						{
							dataGridView1.Rows[i - 1].Cells[10].Style.BackColor = Color.White;
						}
						else
						{
							dataGridView1.Rows[i - 1].Cells[10].Style.BackColor = Color.FromArgb(Convert.ToInt32(text[10]));
						}
					}
					catch
					{
						dataGridView1.Rows[i - 1].Cells[10].Style.BackColor = Color.White;
					}
					// The Terreno copies the same fields as the grid row, and its colour is read
					// back from the cell just styled, so the list and the grid agree.
					ClassLibrary_Stratigrafia3D.Terreno item = new ClassLibrary_Stratigrafia3D.Terreno
					{
						TipoStrato = text[0].ToString(),
						gammaterreno = Convert.ToDouble(text[1]),
						gammaterrenosaturo = Convert.ToDouble(text[2]),
						Phiprimo = Convert.ToDouble(text[3]),
						Cprimo = Convert.ToDouble(text[4]),
						CoesioneNonDrenata = Convert.ToDouble(text[5]),
						nu = Convert.ToDouble(text[6]),
						ModuloElastico = Convert.ToDouble(text[7]),
						ModuloEdometrico = Convert.ToDouble(text[8]),
						Vs = Convert.ToDouble(text[9]),
						ColoreStrato = dataGridView1.Rows[i - 1].Cells[10].Style.BackColor
					};
					list.Add(item);
				}
				// The shared archive list is replaced, not merged, so it ends up holding exactly
				// the soils in the file.
				CalcoliGM3D.Lista_ArchivioTerreni.Clear();
				CalcoliGM3D.Lista_ArchivioTerreni.AddRange(list);
				btn_AggiungiTerreniArchivioCSV.Enabled = false;
				// Collects the archive names, then every layer name from every borehole. The
				// button is enabled as soon as one borehole name is not in the archive.
				List<string> list2 = new List<string>();
				for (int i = 0; i < CalcoliGM3D.Lista_ArchivioTerreni.Count; i++)
				{
					list2.Add(CalcoliGM3D.Lista_ArchivioTerreni[i].TipoStrato);
				}
				List<string> list3 = new List<string>();
				for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
				{
					for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato.Count; j++)
					{
						list3.Add(CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato[j]);
					}
				}
				list3.Distinct().ToList();
				for (int i = 0; i < list3.Count; i++)
				{
					if (!list2.Contains(list3[i]))
					{
						btn_AggiungiTerreniArchivioCSV.Enabled = true;
						break;
					}
				}
			}
			catch
			{
				// Any parse or file error ends the dialog without a message.
				Close();
			}
		}

		/// <summary>
		/// Appends a Terreno for each borehole layer name not yet in the archive, then saves. The
		/// first borehole that uses a name supplies its values; later uses of the same name are
		/// skipped because the name is added to list at once.
		/// </summary>
		private void btn_AggiungiTerreniArchivioCSV_Click(object sender, EventArgs e)
		{
			List<string> list = new List<string>();
			for (int i = 0; i < CalcoliGM3D.Lista_ArchivioTerreni.Count; i++)
			{
				list.Add(CalcoliGM3D.Lista_ArchivioTerreni[i].TipoStrato);
			}
			for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi.Count; j++)
			{
				for (int k = 0; k < CalcoliGM3D.Lista_Sondaggi[j].List_TipoStrato.Count; k++)
				{
					// Each property comes from the borehole's parallel list at index k. If that
					// list is shorter, the value is 0. For example, with three layer names but two
					// Vs values, the third soil gets Vs = 0.
					ClassLibrary_Stratigrafia3D.Terreno terreno = new ClassLibrary_Stratigrafia3D.Terreno();
					terreno.TipoStrato = CalcoliGM3D.Lista_Sondaggi[j].List_TipoStrato[k];
					if (CalcoliGM3D.Lista_Sondaggi[j].List_gammaterreno.Count > k)
					{
						terreno.gammaterreno = CalcoliGM3D.Lista_Sondaggi[j].List_gammaterreno[k];
					}
					else
					{
						terreno.gammaterreno = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_gammaterrenosaturo.Count > k)
					{
						terreno.gammaterrenosaturo = CalcoliGM3D.Lista_Sondaggi[j].List_gammaterrenosaturo[k];
					}
					else
					{
						terreno.gammaterrenosaturo = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_Phiprimo.Count > k)
					{
						terreno.Phiprimo = CalcoliGM3D.Lista_Sondaggi[j].List_Phiprimo[k];
					}
					else
					{
						terreno.Phiprimo = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_Cprimo.Count > k)
					{
						terreno.Cprimo = CalcoliGM3D.Lista_Sondaggi[j].List_Cprimo[k];
					}
					else
					{
						terreno.Cprimo = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_CoesioneNonDrenata.Count > k)
					{
						terreno.CoesioneNonDrenata = CalcoliGM3D.Lista_Sondaggi[j].List_CoesioneNonDrenata[k];
					}
					else
					{
						terreno.CoesioneNonDrenata = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_nu.Count > k)
					{
						terreno.nu = CalcoliGM3D.Lista_Sondaggi[j].List_nu[k];
					}
					else
					{
						terreno.nu = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_ModuloElastico.Count > k)
					{
						terreno.ModuloElastico = CalcoliGM3D.Lista_Sondaggi[j].List_ModuloElastico[k];
					}
					else
					{
						terreno.ModuloElastico = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_ModuloEdometrico.Count > k)
					{
						terreno.ModuloEdometrico = CalcoliGM3D.Lista_Sondaggi[j].List_ModuloEdometrico[k];
					}
					else
					{
						terreno.ModuloEdometrico = 0.0;
					}
					if (CalcoliGM3D.Lista_Sondaggi[j].List_Vs.Count > k)
					{
						terreno.Vs = CalcoliGM3D.Lista_Sondaggi[j].List_Vs[k];
					}
					else
					{
						terreno.Vs = 0.0;
					}
					// The colour list is indexed without a length check, so it must have an entry
					// for every layer name.
					terreno.ColoreStrato = CalcoliGM3D.Lista_Sondaggi[j].List_ColoreStrato[k];
					if (!list.Contains(terreno.TipoStrato))
					{
						list.Add(terreno.TipoStrato);
						CalcoliGM3D.Lista_ArchivioTerreni.Add(terreno);
						// Rows.Add returns the index of the new row, which stays correct even
						// though the grid's last row is the blank entry row.
						int indiceNuovaRiga = dataGridView1.Rows.Add(terreno.TipoStrato, terreno.gammaterreno, terreno.gammaterrenosaturo, terreno.Phiprimo, terreno.Cprimo, terreno.CoesioneNonDrenata, terreno.nu, terreno.ModuloElastico, terreno.ModuloEdometrico, terreno.Vs, "");
						// The colour goes on the row just added.
						dataGridView1.Rows[indiceNuovaRiga].Cells[10].Style.BackColor = terreno.ColoreStrato;
					}
				}
			}
			// Saves grid and list together. The button is then disabled whatever the save result
			// was.
			Modifica_CSV();
			btn_AggiungiTerreniArchivioCSV.Enabled = false;
		}

		private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
		}

		/// <summary>
		/// Validates first. Only after a successful write does it push archive colours onto the
		/// model and close; on a failed write Modifica_CSV has already shown the error and the form
		/// stays open.
		/// </summary>
		private void btn_OK_Click(object sender, EventArgs e)
		{
			string text = ControlloTabellaMateriali();
			if (string.IsNullOrWhiteSpace(text))
			{
				if (!Modifica_CSV())
				{
					return;
				}
				CalcoliGM3D.CambioColoreTerreno_DaArchivio();
				Close();
			}
			else
			{
				MessageBox.Show(text, "GeoMaster 3D", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void btn_Annulla_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Handles name locking, the right-click menu and colour picking. A header click has index
		/// -1, and Rows[-1] throws, so it ends in the empty catch.
		/// </summary>
		private void dataGridView1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				// Clicks on the last row, which the code treats as the blank entry row, do
				// nothing.
				if (e.RowIndex == dataGridView1.RowCount - 1)
				{
					return;
				}
				// Every name cell is unlocked first, so a lock from an earlier click lasts only
				// until the next click.
				for (int i = 0; i < dataGridView1.RowCount; i++)
				{
					dataGridView1.Rows[i].Cells[0].ReadOnly = false;
				}
				// A name that appears as a layer type in any borehole is locked and the user is
				// told. Renaming it would break the link between boreholes and the archive.
				if (e.ColumnIndex == 0)
				{
					for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi.Count; j++)
					{
						for (int k = 0; k < CalcoliGM3D.Lista_Sondaggi[j].List_TipoStrato.Count; k++)
						{
							if (dataGridView1.Rows[e.RowIndex].Cells[0].Value != null && dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString() == CalcoliGM3D.Lista_Sondaggi[j].List_TipoStrato[k])
							{
								dataGridView1.Rows[e.RowIndex].Cells[0].ReadOnly = true;
								MessageBox.Show(ClassTranslate.Translate().Lr(100013, "It is not possible to change material type - You must change directly on boreholes!"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
								return;
							}
						}
					}
				}
				int rowIndex = dataGridView1.CurrentCell.RowIndex;
				// Index of the colour column.
				int num = 10;
				// A right-click only records the row for the menu items and selects that single
				// row. It does not open the colour picker.
				if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.RowIndex <= dataGridView1.RowCount)
				{
					((ToolStripDropDown)contextMenuStrip1).Show(Cursor.Position);
					for (int i = 0; i < dataGridView1.RowCount; i++)
					{
						dataGridView1.Rows[i].Selected = false;
					}
					dataGridView1.Rows[e.RowIndex].Selected = true;
					IndexRigaDaCopiare = e.RowIndex;
					IndexDestinazioneRiga = e.RowIndex + 1;
					indiceRigaDaEliminare = e.RowIndex;
				}
				else if (dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex] == dataGridView1[num, dataGridView1.CurrentCell.RowIndex])
				{
					// A left click on the colour cell of the current row opens a colour dialog.
					// The chosen colour is stored as the cell's BackColor, which is what
					// Modifica_CSV saves.
					ColorDialog colorDialog = new ColorDialog();
					if (colorDialog.ShowDialog() == DialogResult.OK)
					{
						dataGridView1.Rows[rowIndex].Cells[num].Value = null;
						dataGridView1.Rows[rowIndex].Cells[num].Style.BackColor = colorDialog.Color;
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Inserts a copy of the right-clicked row just below it and gives it a numbered name. It
		/// exits when the source is the blank last row.
		/// </summary>
		private void DuplicaTerreno()
		{
			try
			{
				if (IndexRigaDaCopiare >= dataGridView1.RowCount - 1)
				{
					return;
				}
				dataGridView1.Rows.InsertCopy(IndexRigaDaCopiare, IndexDestinazioneRiga);
				// Counts names, other than the new row, that contain the source name, and uses the
				// count as a suffix. For example, with "Sand" and "Sand clay" present, duplicating
				// "Sand" counts 2, so the new name ends in 2.
				int num = 0;
				for (int i = 0; i < dataGridView1.RowCount - 1; i++)
				{
					if (i != IndexDestinazioneRiga && dataGridView1.Rows[i].Cells[0].Value.ToString().Contains(dataGridView1.Rows[IndexRigaDaCopiare].Cells[0].Value.ToString()))
					{
						num++;
					}
				}
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[0].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[0].Value.ToString() + Code.G(60345) + num;
				// Values and colour are copied cell by cell from the source row into the inserted
				// row.
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[1].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[1].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[2].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[2].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[3].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[3].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[4].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[4].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[5].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[5].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[6].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[6].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[7].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[7].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[8].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[8].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[9].Value = dataGridView1.Rows[IndexRigaDaCopiare].Cells[9].Value;
				dataGridView1.Rows[IndexDestinazioneRiga].Cells[10].Style.BackColor = dataGridView1.Rows[IndexRigaDaCopiare].Cells[10].Style.BackColor;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Writes a header plus one line per data row: ten value fields and the ARGB colour. It
		/// then rebuilds the archive list from those same lines. Any exception is shown to the
		/// user and makes it return false.
		/// </summary>
		private bool Modifica_CSV()
		{
			try
			{
				System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
				string value = string.Format(Code.G(60332), Code.G(60285), Code.G(60265), Code.G(60169), Code.G(60197), Code.G(60115), Code.G(60122), Code.G(60097), Code.G(60079), Code.G(60016), Code.G(59920), Code.G(59935));
				stringBuilder.AppendLine(value);
				List<ClassLibrary_Stratigrafia3D.Terreno> list = new List<ClassLibrary_Stratigrafia3D.Terreno>();
				// RowCount - 1 leaves out the blank entry row.
				for (int i = 0; i < dataGridView1.RowCount - 1; i++)
				{
					string text = "";
					// Only the first ten cells are written as values; the colour is written
					// separately from the style.
					for (int j = 0; j < 10; j++)
					{
						if (dataGridView1.Rows[i].Cells[j].Value != null)
						{
							// Inside a value, every occurrence of the field string appended below
							// is replaced by Code.G(59910), so a value cannot add an extra field.
							text += dataGridView1.Rows[i].Cells[j].Value.ToString().Replace(Code.G(59904), Code.G(59910));
						}
						else
						{
							text += Code.G(59908);
						}
						text += Code.G(59904);
					}
					Color backColor = dataGridView1.Rows[i].Cells[10].Style.BackColor;
					// Color.ToArgb gives the signed integer that Load turns back with
					// Color.FromArgb.
					text += backColor.ToArgb();
					stringBuilder.AppendLine(text);
					// Each Terreno is parsed back from the line just built, so the list matches
					// the file byte for byte. A non-numeric value throws here, before
					// File.WriteAllText, so the file is left untouched in that case.
					string[] array = text.Split(';');
					ClassLibrary_Stratigrafia3D.Terreno terreno = new ClassLibrary_Stratigrafia3D.Terreno();
					terreno.TipoStrato = array[0];
					terreno.gammaterreno = Convert.ToDouble(array[1]);
					terreno.gammaterrenosaturo = Convert.ToDouble(array[2]);
					terreno.Phiprimo = Convert.ToDouble(array[3]);
					terreno.Cprimo = Convert.ToDouble(array[4]);
					terreno.CoesioneNonDrenata = Convert.ToDouble(array[5]);
					terreno.nu = Convert.ToDouble(array[6]);
					terreno.ModuloElastico = Convert.ToDouble(array[7]);
					terreno.ModuloEdometrico = Convert.ToDouble(array[8]);
					terreno.Vs = Convert.ToDouble(array[9]);
					terreno.ColoreStrato = dataGridView1.Rows[i].Cells[10].Style.BackColor;
					list.Add(terreno);
				}
				// The whole file is replaced in one write, and only after every row has parsed.
				File.WriteAllText(Class_Utility.CercaArchivioTerreni(), stringBuilder.ToString());
				CalcoliGM3D.Lista_ArchivioTerreni.Clear();
				CalcoliGM3D.Lista_ArchivioTerreni.AddRange(list);
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "GeoMaster 3D", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// Returns an empty string when the table is valid, otherwise the message to show. The rows
		/// checked leave out the blank last row, and the columns checked are 0 to 5 apart from 4.
		/// </summary>
		private string ControlloTabellaMateriali()
		{
			for (int i = 0; i < dataGridView1.RowCount - 1; i++)
			{
				for (int j = 0; j < 6; j++)
				{
					// A null cell, or a blank name in column 0, fails the check with 1-based
					// numbers. For example, a null at row index 2, column index 3 gives a message
					// with 3 and 4.
					if (j != 4 && (dataGridView1.Rows[i].Cells[j].Value == null || string.IsNullOrWhiteSpace(dataGridView1.Rows[i].Cells[0].Value.ToString())))
					{
						return Code.G(59914) + (i + 1) + Code.G(59954) + (j + 1) + Code.G(59964);
					}
					string text = dataGridView1.Rows[i].Cells[0].Value.ToString();
					// Names containing any of the three Code.G strings are rejected, and the
					// offending name is shown.
					if (text.Contains(Code.G(59947)) || text.Contains(Code.G(59870)) || text.Contains(Code.G(59868)))
					{
						return Code.G(59842) + text;
					}
				}
			}
			return "";
		}

		/// <summary>
		/// Removes the right-clicked row from the grid only. The file and the shared list change
		/// when the next save runs.
		/// </summary>
		private void rimuoviTerrenoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataGridView1.Rows.Count > 0)
			{
				// A name still used as a borehole layer type cannot be removed, so the boreholes
				// always find their soil in the archive.
				for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
				{
					for (int j = 0; j < CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato.Count; j++)
					{
						if (dataGridView1.Rows[indiceRigaDaEliminare].Cells[0].Value != null && dataGridView1.Rows[indiceRigaDaEliminare].Cells[0].Value.ToString() == CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato[j])
						{
							MessageBox.Show(ClassTranslate.Translate().Lr(7501, "It is not possible to remove material - You must change directly on boreholes!"), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}
					}
				}
				dataGridView1.Rows.RemoveAt(indiceRigaDaEliminare);
			}
		}

		private void duplicaTerrenoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DuplicaTerreno();
		}

		/// <summary>
		/// Disposes the designer components container, which owns the context menu, before base
		/// disposal.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and lays them out, then wires the grid, button and menu events and
		/// the form Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GestioneTerreni));
			dataGridView1 = new DataGridView();
			btn_OK = new Button();
			btn_Annulla = new Button();
			contextMenuStrip1 = new ContextMenuStrip(components);
			rimuoviTerrenoToolStripMenuItem = new ToolStripMenuItem();
			duplicaTerrenoToolStripMenuItem = new ToolStripMenuItem();
			btn_AggiungiTerreniArchivioCSV = new Button();
			((ISupportInitialize)dataGridView1).BeginInit();
			contextMenuStrip1.SuspendLayout();
			SuspendLayout();
			dataGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridView1.BackgroundColor = Color.White;
			dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridView1.Location = new Point(14, 14);
			dataGridView1.Margin = new Padding(4, 3, 4, 3);
			dataGridView1.Name = Code.G(59461);
			dataGridView1.RowHeadersWidth = 10;
			dataGridView1.Size = new Size(1064, 498);
			dataGridView1.TabIndex = 0;
			dataGridView1.CellEndEdit += dataGridView1_CellEndEdit;
			dataGridView1.CellMouseClick += dataGridView1_CellMouseClick;
			dataGridView1.DataError += dataGridView1_DataError;
			btn_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btn_OK.Location = new Point(869, 518);
			btn_OK.Margin = new Padding(4, 3, 4, 3);
			btn_OK.Name = Code.G(60979);
			btn_OK.Size = new Size(100, 23);
			btn_OK.TabIndex = 1;
			btn_OK.Tag = Code.G(60986);
			btn_OK.Text = Code.G(57972);
			btn_OK.UseVisualStyleBackColor = true;
			btn_OK.Click += btn_OK_Click;
			btn_Annulla.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btn_Annulla.Location = new Point(977, 518);
			btn_Annulla.Margin = new Padding(4, 3, 4, 3);
			btn_Annulla.Name = Code.G(57977);
			btn_Annulla.Size = new Size(100, 23);
			btn_Annulla.TabIndex = 2;
			btn_Annulla.Tag = Code.G(57957);
			btn_Annulla.Text = Code.G(57964);
			btn_Annulla.UseVisualStyleBackColor = true;
			btn_Annulla.Click += btn_Annulla_Click;
			contextMenuStrip1.Items.AddRange(new ToolStripItem[] { rimuoviTerrenoToolStripMenuItem, duplicaTerrenoToolStripMenuItem });
			contextMenuStrip1.Name = Code.G(57876);
			contextMenuStrip1.Size = new Size(160, 48);
			rimuoviTerrenoToolStripMenuItem.Name = Code.G(63529);
			rimuoviTerrenoToolStripMenuItem.Size = new Size(159, 22);
			rimuoviTerrenoToolStripMenuItem.Text = Code.G(65487);
			rimuoviTerrenoToolStripMenuItem.Click += rimuoviTerrenoToolStripMenuItem_Click;
			duplicaTerrenoToolStripMenuItem.Name = Code.G(65535);
			duplicaTerrenoToolStripMenuItem.Size = new Size(159, 22);
			duplicaTerrenoToolStripMenuItem.Text = Code.G(65439);
			duplicaTerrenoToolStripMenuItem.Click += duplicaTerrenoToolStripMenuItem_Click;
			btn_AggiungiTerreniArchivioCSV.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btn_AggiungiTerreniArchivioCSV.Location = new Point(561, 518);
			btn_AggiungiTerreniArchivioCSV.Margin = new Padding(4, 3, 4, 3);
			btn_AggiungiTerreniArchivioCSV.Name = Code.G(65462);
			btn_AggiungiTerreniArchivioCSV.Size = new Size(300, 23);
			btn_AggiungiTerreniArchivioCSV.TabIndex = 3;
			btn_AggiungiTerreniArchivioCSV.Tag = Code.G(62026);
			btn_AggiungiTerreniArchivioCSV.Text = Code.G(62056);
			btn_AggiungiTerreniArchivioCSV.UseVisualStyleBackColor = true;
			btn_AggiungiTerreniArchivioCSV.Click += btn_AggiungiTerreniArchivioCSV_Click;
			AutoScaleDimensions = new SizeF(7f, 15f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			ClientSize = new Size(1091, 553);
			Controls.Add(btn_AggiungiTerreniArchivioCSV);
			Controls.Add(btn_Annulla);
			Controls.Add(btn_OK);
			Controls.Add(dataGridView1);
			Icon = (Icon)resources.GetObject(Code.G(62009));
			Margin = new Padding(4, 3, 4, 3);
			Name = Code.G(61990);
			StartPosition = FormStartPosition.CenterScreen;
			Tag = Code.G(61910);
			Text = Code.G(61913);
			Load += GestioneMateriali_Load;
			((ISupportInitialize)dataGridView1).EndInit();
			contextMenuStrip1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}
}
