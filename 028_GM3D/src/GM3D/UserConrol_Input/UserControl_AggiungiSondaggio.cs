/*
 * Edits one borehole record and hands the result to CalcoliGM3D. CompilaSondaggio must be called
 * first: it stores two rounded copies of the record, fills the text boxes, and has
 * ModificaSondaggio build one grid row per layer plus the parallel per-row arrays. Every cell edit
 * runs ControlloQuote, ColoreTerreno, ProfonditaTerreno and TipoTerreno to update the arrays for
 * the current row, then RiempiListeTabella rebuilds the lists from those arrays. On OK the fields
 * are parsed and checked, the lists are written into the working copy, and CalcoliGM3D either
 * updates the matching record or draws a new one. Depths are shown with their sign flipped
 * relative to the stored values.
 */
using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot;
using devDept.Geometry;
using GM3D.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GM3D.UserConrol_Input
{
    public partial class UserControl_AggiungiSondaggio : UserControl
    {
        /// <summary>
        /// Default layer colours that ColoreTerreno assigns by soil type. ColoreStandard checks a
        /// cell against these five, so an automatic colour is replaced when the type changes while
        /// a colour picked by hand is kept.
        /// </summary>
        private readonly Color ColoreGhiaia = Color.FromArgb(160, 134, 1);
        private readonly Color ColoreSabbia = Color.FromArgb(64, 13, 3);
        private readonly Color ColoreArgilla = Color.FromArgb(224, 147, 4);
        private readonly Color ColoreLimo = Color.FromArgb(128, 26, 6);
        private readonly Color ColoreArgillaLimosa = Color.FromArgb(32, 161, 7);

        /// <summary>
        /// Parallel arrays indexed by grid row. ModificaSondaggio allocates them with 100 slots, so
        /// they are null until CompilaSondaggio has run, and rows from index 100 on have no slot.
        /// </summary>
        public double[] ProfonditaStrato;
        public string[] TipoStrato;
        public Color[] ColoreStrato;
        public Material[] MaterialeStrato;
        public string[] NomeMateriale;
        /// <summary>
        /// Coordinates parsed from the text boxes on OK, then used to build the record's new point.
        /// </summary>
        public double x_UserControl, y_UserControl, z_UserControl;
        /// <summary>
        /// Working copy that OK fills and passes on. The second copy keeps the rounded original
        /// point and code, which OK uses to find the record in CalcoliGM3D.Lista_Sondaggi.
        /// </summary>
        public Sondaggio sondaggio_UserControl { get; set; }
        public Sondaggio sondaggio_UserControl_2 { get; set; }
        /// <summary>
        /// Lists rebuilt from the arrays by RiempiListeTabella. On OK they are assigned to the
        /// record, so the record shares these same list objects.
        /// </summary>
        public System.Collections.Generic.List<double> List_ProfonditaStrato_UserControl = new System.Collections.Generic.List<double>();
        public System.Collections.Generic.List<string> List_TipoStrato_UserControl = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<System.Drawing.Color> List_ColoreStrato_UserControl = new System.Collections.Generic.List<System.Drawing.Color>();
        public System.Collections.Generic.List<Material> List_MaterialeStrato_UserControl = new System.Collections.Generic.List<Material>();
        public System.Collections.Generic.List<string> List_Nomi_MaterialeStrato_UserControl = new System.Collections.Generic.List<string>();

        public UserControl_AggiungiSondaggio()
        {
            InitializeComponent();

            // Clicks on the colour and texture button cells go to DataGridView_Sondaggi_Click.
            dataGridView_Sondaggi.CellContentClick += DataGridView_Sondaggi_Click;

            // Fills the choices of the soil type column before any row is added.
            ComboBoxTipoTerreno();
        }

        /// <summary>
        /// The texts of the controls whose Tag holds a text id, in the current language: the convention
        /// by which the translation class translates forms.
        /// </summary>
        public void TraduzioneUserControl()
        {
            Dormeto.Translation.ClassTranslate.Translate().TraduciControllo(this);
        }

        /// <summary>
        /// Entry point for editing. Two independent copies are taken, and each point coordinate is
        /// rounded to two decimals (12.3456 becomes 12.35). The rounding is applied to both copies,
        /// so the later search compares rounded points.
        /// </summary>
        internal void CompilaSondaggio(Sondaggio S)
        {
            sondaggio_UserControl = (Sondaggio)S.Copy(S);
            sondaggio_UserControl.P.X = Math.Round(sondaggio_UserControl.P.X, 2);
            sondaggio_UserControl.P.Y = Math.Round(sondaggio_UserControl.P.Y, 2);
            sondaggio_UserControl.P.Z = Math.Round(sondaggio_UserControl.P.Z, 2);

            sondaggio_UserControl_2 = (Sondaggio)S.Copy(S);
            sondaggio_UserControl_2.P.X = Math.Round(sondaggio_UserControl_2.P.X, 2);
            sondaggio_UserControl_2.P.Y = Math.Round(sondaggio_UserControl_2.P.Y, 2);
            sondaggio_UserControl_2.P.Z = Math.Round(sondaggio_UserControl_2.P.Z, 2);

            // All six numeric fields use the same format string.
            txt_CodiceSondaggio.Text = sondaggio_UserControl.CodiceSondaggio;
            txt_xs.Text = sondaggio_UserControl.P.X.ToString(bc.hc(32447));
            txt_ys.Text = sondaggio_UserControl.P.Y.ToString(bc.hc(32447));
            txt_zs.Text = sondaggio_UserControl.P.Z.ToString(bc.hc(32447));
            txt_Long.Text = sondaggio_UserControl.Longitudine.ToString(bc.hc(32447));
            txt_Lat.Text = sondaggio_UserControl.Latitudine.ToString(bc.hc(32447));
            txt_Alt.Text = sondaggio_UserControl.Altitudine.ToString(bc.hc(32447));
            txt_DescrizioneSondaggio.Text = sondaggio_UserControl.Descrizione;

            // Builds the grid rows and the per-row arrays from the working copy.
            ModificaSondaggio();
        }
        /// <summary>
        /// Clears the grid, reallocates the arrays and clears the lists, then adds one row per
        /// stored layer. Each layer index must be below 100, the array size.
        /// </summary>
        private void ModificaSondaggio()
        {
            dataGridView_Sondaggi.Rows.Clear();

            ProfonditaStrato = new double[100];
            TipoStrato = new string[100];
            ColoreStrato = new Color[100];
            MaterialeStrato = new Material[100];
            NomeMateriale = new string[100];

            List_ProfonditaStrato_UserControl.Clear();
            List_ColoreStrato_UserControl.Clear();
            List_TipoStrato_UserControl.Clear();
            List_MaterialeStrato_UserControl.Clear();
            List_Nomi_MaterialeStrato_UserControl.Clear();

            for (int i = sondaggio_UserControl.List_ProfonditaStrato.Count, j = 0; j < i; j++)
            {
                // Sign flip: a stored depth of -3.5 is shown as 3.5. The list gets back -3.5, and
                // the array reads the cell and negates it, giving -3.5 again. Grid and arrays
                // therefore always differ in sign.
                double profondità = -sondaggio_UserControl.List_ProfonditaStrato[j];
                string tipo = sondaggio_UserControl.List_TipoStrato[j];
                dataGridView_Sondaggi.Rows.Add(profondità, tipo);
                // The colour is kept as the cell's back colour, because the button column shows
                // fixed text instead of a value.
                dataGridView_Sondaggi[2, j].Style.BackColor = sondaggio_UserControl.List_ColoreStrato[j];

                List_ProfonditaStrato_UserControl.Add(-profondità);
                List_ColoreStrato_UserControl.Add(sondaggio_UserControl.List_ColoreStrato[j]);
                List_TipoStrato_UserControl.Add(tipo);

                ProfonditaStrato[j] = -Convert.ToDouble(dataGridView_Sondaggi.Rows[j].Cells[0].Value);
                TipoStrato[j] = dataGridView_Sondaggi.Rows[j].Cells[1].Value.ToString();
                ColoreStrato[j] = sondaggio_UserControl.List_ColoreStrato[j];
                // Materials are copied only when the record has any. In that case its material and
                // name lists are indexed by the same j, so they must be at least as long as the
                // depth list. Otherwise the slots stay null, and RiempiListeTabella fills them
                // with the transparent default.
                if (sondaggio_UserControl.List_MaterialeStrato.Count > 0)
                {
                    MaterialeStrato[j] = sondaggio_UserControl.List_MaterialeStrato[j];
                    NomeMateriale[j] = sondaggio_UserControl.List_Nomi_MaterialeStrato[j];
                }
            }
        }

        /// <summary>
        /// Adds to CB each layer type that differs from all five fixed strings, once per layer, so
        /// a type repeated in several layers is added as many times.
        /// </summary>
        private void ComboboxConDatiFileEDP(ComboBox CB)
        {
            for (int i = 0; i < sondaggio_UserControl.List_ProfonditaStrato.Count; i++)
            {
                var ListItem = sondaggio_UserControl.List_TipoStrato[i];
                if (ListItem != bc.hc(32427) &&
                    ListItem != bc.hc(32428) &&
                    ListItem != bc.hc(32368) &&
                    ListItem != bc.hc(32376) &&
                    ListItem != bc.hc(31916))
                {
                    CB.Items.Add(ListItem);
                }
            }
        }

        /// <summary>
        /// A throwaway ComboBox supplies the item collection that becomes the column's DataSource.
        /// These five entries are the only values the type cell can hold. A loaded value outside
        /// them raises the grid's DataError event, which the empty handler ignores.
        /// </summary>
        private void ComboBoxTipoTerreno()
        {
            ComboBox ComboBox = new ComboBox();
            ComboBox.Items.Clear();
            ComboBox.Items.Add(bc.hc(31837));
            ComboBox.Items.Add(bc.hc(30624));
            ComboBox.Items.Add(bc.hc(30633));
            ComboBox.Items.Add(bc.hc(30545));
            ComboBox.Items.Add(bc.hc(18697));
            Column_Terreno.DataSource = ComboBox.Items;
        }

        /// <summary>
        /// Handles a click on a button cell of the current row. The colour column opens a colour
        /// picker and stores the choice in the cell and in ColoreStrato. The texture column opens a
        /// file picker and builds a material from the chosen file.
        /// </summary>
        private void DataGridView_Sondaggi_Click(object sender, EventArgs e)
        {
            if (dataGridView_Sondaggi.CurrentCell.ColumnIndex == Column_Colore.Index && dataGridView_Sondaggi.Rows.Count > 0)
            {
                ColorDialog colorDialog1 = new ColorDialog();
                if (colorDialog1.ShowDialog() == DialogResult.OK)
                {
                    dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[dataGridView_Sondaggi.CurrentCell.ColumnIndex].Style.BackColor = colorDialog1.Color;
                    // The array takes the colour read back from the cell, so both always hold the
                    // same value.
                    ColoreStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor;
                }
            }

            if (dataGridView_Sondaggi.CurrentCell.ColumnIndex == Column_Texture.Index && dataGridView_Sondaggi.Rows.Count > 0)
            {
                using OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = bc.hc(18731);
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string filePath = openFileDialog1.FileName;

                    // The chosen file path doubles as the material name, and RiempiListeTabella
                    // later registers the material in the model under that name.
                    Material Materiale = Class_EyeshotUtilities.CreaMateriale(filePath);

                    MaterialeStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = (Material)Materiale;
                    NomeMateriale[dataGridView_Sondaggi.CurrentCell.RowIndex] = filePath;
                }
            }
        }
        /// <summary>
        /// Returns true when the current row's colour cell holds one of the five default colours.
        /// The non-short-circuit | evaluates all five comparisons, but the result is the same as
        /// with ||.
        /// </summary>
        private bool ColoreStandard()
        {
            bool ColoreStandard = false;
            if (dataGridView_Sondaggi[2, dataGridView_Sondaggi.CurrentCell.RowIndex].Style.BackColor == ColoreGhiaia |
                dataGridView_Sondaggi[2, dataGridView_Sondaggi.CurrentCell.RowIndex].Style.BackColor == ColoreSabbia |
                dataGridView_Sondaggi[2, dataGridView_Sondaggi.CurrentCell.RowIndex].Style.BackColor == ColoreArgilla |
                dataGridView_Sondaggi[2, dataGridView_Sondaggi.CurrentCell.RowIndex].Style.BackColor == ColoreLimo |
                dataGridView_Sondaggi[2, dataGridView_Sondaggi.CurrentCell.RowIndex].Style.BackColor == ColoreArgillaLimosa)
            {
                ColoreStandard = true;
            }
            return ColoreStandard;
        }

        /// <summary>
        /// Assigns the default colour for the current row's soil type, but only when the colour
        /// cell is still unset (new Color()) or holds a default colour. Example: choosing the first
        /// type sets ColoreGhiaia; changing to the second type replaces it with ColoreSabbia. A
        /// colour picked in the dialog is never overwritten, and a type matching none of the five
        /// strings changes nothing.
        /// </summary>
        private void ColoreTerreno()
        {
            if (dataGridView_Sondaggi.Rows.Count > 0 && dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value != null && (dataGridView_Sondaggi[2, dataGridView_Sondaggi.CurrentCell.RowIndex].Style.BackColor == new Color() | ColoreStandard() == true))
            {
                if (dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString() == bc.hc(20419))
                {
                    dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor = ColoreGhiaia;
                    ColoreStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor;
                }

                else if (dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString() == bc.hc(20426))
                {
                    dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor = ColoreSabbia;
                    ColoreStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor;
                }
                else if (dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString() == bc.hc(20477))
                {
                    dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor = ColoreArgilla;
                    ColoreStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor;
                }
                else if (dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString() == bc.hc(20453))
                {
                    dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor = ColoreLimo;
                    ColoreStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor;
                }
                else if (dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString() == bc.hc(20456))
                {
                    dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor = ColoreArgillaLimosa;
                    ColoreStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi.Rows[dataGridView_Sondaggi.CurrentCell.RowIndex].Cells[2].Style.BackColor;
                }
            }
        }
        /// <summary>
        /// Copies the current row's type text into TipoStrato; a null cell leaves the slot as it
        /// was.
        /// </summary>
        private void TipoTerreno()
        {
            if (dataGridView_Sondaggi.Rows.Count > 0 && dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value != null)
            {
                TipoStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = dataGridView_Sondaggi[1, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Parses the current row's depth and stores it negated, so "4.2" is stored as -4.2. Text
        /// that does not parse under the current culture leaves the slot unchanged.
        /// </summary>
        private void ProfonditaTerreno()
        {
            if (dataGridView_Sondaggi.Rows.Count > 0 && dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value != null && dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value != (object)"")
            {
                if (double.TryParse(dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString(), out double profondita))
                {
                    ProfonditaStrato[dataGridView_Sondaggi.CurrentCell.RowIndex] = -profondita;
                }
            }
        }

        /// <summary>
        /// Depths must strictly increase down the grid. When the current row's depth is less than
        /// or equal to the row above, a message is shown and the cell is blanked. Example: with 5
        /// above, entering 3 or 5 blanks the cell. The message gives the 1-based numbers of both
        /// rows (current index 2 gives 3 and 2). Only the row above is compared, and any exception
        /// is discarded.
        /// </summary>
        private void ControlloQuote()
        {
            try
            {
                if (dataGridView_Sondaggi.Rows.Count > 0)
                {
                    if (dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value != null && dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString() != "")
                    {
                        if (dataGridView_Sondaggi.CurrentCell.RowIndex > 0 && dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value != null && dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex - 1].Value != null && float.TryParse(dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value.ToString(), out float valoreInCorrenteQuota) && float.TryParse(dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex - 1].Value.ToString(), out float valoreQuotaPrecedente) && valoreInCorrenteQuota <= valoreQuotaPrecedente)
                        {
                            MessageBox.Show(bc.hc(20358) + (dataGridView_Sondaggi.CurrentCell.RowIndex + 1).ToString() + bc.hc(20068) + (dataGridView_Sondaggi.CurrentCell.RowIndex).ToString(), bc.hc(19921), MessageBoxButtons.OK, MessageBoxIcon.Information);
                            dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value = "";
                        }
                    }
                    else
                    {
                        // A null or empty depth is normalized to an empty string.
                        // ProfonditaTerreno then finds no number and keeps the previous array
                        // value.
                        dataGridView_Sondaggi[0, dataGridView_Sondaggi.CurrentCell.RowIndex].Value = "";
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// True only when the grid has rows and each row has a numeric depth, a type, and either a
        /// set colour or a material name other than the default name. The loop stops at the first
        /// row that fails. An empty grid gives false.
        /// </summary>
        private bool ControlloTabella()
        {
            bool Okay = false;
            if (dataGridView_Sondaggi.RowCount > 0)
            {
                if (List_ProfonditaStrato_UserControl.Count == List_TipoStrato_UserControl.Count && List_ProfonditaStrato_UserControl.Count == List_ColoreStrato_UserControl.Count && List_ProfonditaStrato_UserControl.Count > 0)
                {
                    Okay = true;
                }
                for (int i = 0; i < dataGridView_Sondaggi.RowCount; i++)
                {
                    if (dataGridView_Sondaggi[0, i].Value != null && double.TryParse(dataGridView_Sondaggi[0, i].Value.ToString(), out _) && dataGridView_Sondaggi[1, i].Value != null)
                    {
                        if (dataGridView_Sondaggi[2, i].Style.BackColor != new Color() | NomeMateriale[i] != bc.hc(19861))
                        {
                            Okay = true;
                        }
                        else
                        {
                            Okay = false;
                            break;
                        }
                    }
                    else
                    {
                        Okay = false;
                        break;
                    }
                }
            }
            return Okay;
        }

        /// <summary>
        /// Rebuilds the five lists from the arrays in row order. Depth, type and colour are added
        /// only for rows whose cell is filled, so those lists can be shorter than the grid.
        /// Material and name are added for every row. A missing material becomes a transparent one
        /// under the default name, and each name not yet in Form_GM3D.model.Materials is registered
        /// there. If the same file is chosen twice, the model keeps the material registered first.
        /// </summary>
        private void RiempiListeTabella()
        {
            List_ProfonditaStrato_UserControl.Clear();
            List_TipoStrato_UserControl.Clear();
            List_ColoreStrato_UserControl.Clear();
            List_MaterialeStrato_UserControl.Clear();
            List_Nomi_MaterialeStrato_UserControl.Clear();

            for (int i = 0; i < dataGridView_Sondaggi.RowCount; i++)
            {
                if (dataGridView_Sondaggi[0, i].Value != null)
                {
                    List_ProfonditaStrato_UserControl.Add(ProfonditaStrato[i]);
                }
                if (dataGridView_Sondaggi[1, i].Value != null)
                {
                    List_TipoStrato_UserControl.Add(TipoStrato[i]);
                }
                if (dataGridView_Sondaggi[2, i].Style.BackColor != new Color())
                {
                    List_ColoreStrato_UserControl.Add(ColoreStrato[i]);
                }
                if ((object)MaterialeStrato[i] == null)
                {
                    Material M = Class_EyeshotUtilities.CreaMaterialeTrasparente(Resources.TextureTrasparente);
                    M.Name = bc.hc(19861);
                    MaterialeStrato[i] = M;
                }
                if (NomeMateriale[i] == null)
                {
                    NomeMateriale[i] = bc.hc(19861);
                }
                List_MaterialeStrato_UserControl.Add(MaterialeStrato[i]);
                List_Nomi_MaterialeStrato_UserControl.Add(NomeMateriale[i]);
                if (!Form_GM3D.model.Materials.Contains(NomeMateriale[i]))
                {
                    Form_GM3D.model.Materials.Add(NomeMateriale[i], MaterialeStrato[i]);
                }
            }


        }

        /// <summary>
        /// Adds an empty row. Its array slots already exist, but its depth slot keeps whatever
        /// value is there until edited.
        /// </summary>
        private void btn_AggiungiStrato_Click(object sender, EventArgs e)
        {
            dataGridView_Sondaggi.Rows.Add();
        }

        /// <summary>
        /// Removes the current row and shifts every array the same way, so rows and slots stay
        /// aligned. Removing the second of three rows moves slots 2 and 3 to 1 and 2 and clears the
        /// last slot. The checks then run against the row that becomes current.
        /// </summary>
        private void btn_RimuoviStrato_Click(object sender, EventArgs e)
        {
            if (dataGridView_Sondaggi.Rows.Count > 0)
            {
                int riga = dataGridView_Sondaggi.CurrentCell.RowIndex;
                dataGridView_Sondaggi.Rows.RemoveAt(riga);
                RimuoviElemento(ProfonditaStrato, riga);
                RimuoviElemento(TipoStrato, riga);
                RimuoviElemento(ColoreStrato, riga);
                RimuoviElemento(MaterialeStrato, riga);
                RimuoviElemento(NomeMateriale, riga);
            }
            // After a row is removed, the arrays are shifted to follow the rows. The
            // lists are then rebuilt from the grid.
            ControlloQuote();
            ProfonditaTerreno();
            TipoTerreno();
            ColoreTerreno();
            RiempiListeTabella();
        }

        /// <summary>
        /// Shifts the elements after indice one place left and resets the last slot. Example:
        /// [a,b,c,d] with indice 1 becomes [a,c,d,default]. indice must be a valid index; the last
        /// index copies nothing and only clears that slot.
        /// </summary>
        private static void RimuoviElemento<T>(T[] elementi, int indice)
        {
            Array.Copy(elementi, indice + 1, elementi, indice, elementi.Length - indice - 1);
            elementi[elementi.Length - 1] = default(T);
        }

        /// <summary>
        /// Raised after a successful OK, once CalcoliGM3D has been updated.
        /// </summary>
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
        [System.ComponentModel.Browsable(true)]
        public event EventHandler ButtonClick;
        /// <summary>
        /// Commits the edit only when all six numeric fields parse, ControlloTabella passes, the
        /// code is not empty and there is at least one row; otherwise nothing happens and no
        /// message is shown.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            ControlloQuote();

            // The lists must be rebuilt before ControlloTabella and the assignments below read
            // them.
            RiempiListeTabella();

            if (double.TryParse(txt_xs.Text, out double xs) && double.TryParse(txt_ys.Text, out double ys) && double.TryParse(txt_zs.Text, out double zs) && double.TryParse(txt_Long.Text, out double lon) && double.TryParse(txt_Lat.Text, out double lat) && double.TryParse(txt_Alt.Text, out double alt) && ControlloTabella() == true && txt_CodiceSondaggio.Text != "" && dataGridView_Sondaggi.Rows.Count > 0)
            {
                x_UserControl = xs;
                y_UserControl = ys;
                z_UserControl = zs;

                sondaggio_UserControl.Longitudine = lon;
                sondaggio_UserControl.Latitudine = lat;
                sondaggio_UserControl.Altitudine = alt;

                sondaggio_UserControl.Descrizione = txt_DescrizioneSondaggio.Text;
                // Rebuilds the depth list directly from the grid, one entry per row, replacing the
                // one RiempiListeTabella built from the arrays.
                CopiaValori();
                sondaggio_UserControl.P = new Point3D(x_UserControl, y_UserControl, z_UserControl);

                sondaggio_UserControl.List_ProfonditaStrato = List_ProfonditaStrato_UserControl;
                sondaggio_UserControl.List_ColoreStrato = List_ColoreStrato_UserControl;
                sondaggio_UserControl.List_MaterialeStrato = List_MaterialeStrato_UserControl;
                sondaggio_UserControl.List_Nomi_MaterialeStrato = List_Nomi_MaterialeStrato_UserControl;

                sondaggio_UserControl.List_TipoStrato = List_TipoStrato_UserControl;
                sondaggio_UserControl.CodiceSondaggio = txt_CodiceSondaggio.Text;

                // The layer count comes from the depth list, which CopiaValori has just rebuilt
                // from the grid.
                sondaggio_UserControl.NumeroStrati = List_ProfonditaStrato_UserControl.Count;

                bool isModificato = false;

                // Copies of the edited record and of the original are taken before both are
                // cleared; CalcoliGM3D only receives these copies.
                Sondaggio sondaggio_VecchiaQuota = new Sondaggio();
                sondaggio_VecchiaQuota = (Sondaggio)sondaggio_UserControl.Copy(sondaggio_UserControl);

                Sondaggio Vecchio_Sondaggio = new Sondaggio();
                Vecchio_Sondaggio = (Sondaggio)sondaggio_UserControl_2.Copy(sondaggio_UserControl_2);

                sondaggio_UserControl.Clear();
                sondaggio_UserControl_2.Clear();

                // When the tree node has children, the record whose point and code match the
                // original's is updated in place. If none matches, or the node is empty, the
                // edited record is drawn as a new one.
                if (CalcoliGM3D.Nodo_Sondaggi.Nodes.Count > 0)
                {
                    for (int i = 0; i < CalcoliGM3D.Lista_Sondaggi.Count; i++)
                    {
                        if (CalcoliGM3D.Lista_Sondaggi[i].P == Vecchio_Sondaggio.P && CalcoliGM3D.Lista_Sondaggi[i].CodiceSondaggio == Vecchio_Sondaggio.CodiceSondaggio)
                        {
                            CalcoliGM3D.ModificaSondaggio(sondaggio_VecchiaQuota, Vecchio_Sondaggio);
                            isModificato = true;
                            break;
                        }
                    }
                    if (isModificato == false)
                    {
                        CalcoliGM3D.DisegnoSondaggio(sondaggio_VecchiaQuota);
                    }
                }
                else
                {
                    CalcoliGM3D.DisegnoSondaggio(sondaggio_VecchiaQuota);
                }

                // Listeners hear of the commit only after the update or drawing is done.
                if (ButtonClick != null)
                {
                    ButtonClick(this, e);
                }
            }
        }
        /// <summary>
        /// Negates each grid depth into the list, so 2.5 becomes -2.5. It runs only after
        /// ControlloTabella has checked that every depth cell parses.
        /// </summary>
        private void CopiaValori()
        {
            List_ProfonditaStrato_UserControl.Clear();
            for (int i = 0; i < dataGridView_Sondaggi.Rows.Count; i++)
            {
                List_ProfonditaStrato_UserControl.Add(-Convert.ToDouble(dataGridView_Sondaggi[0, i].Value));
            }
        }

        /// <summary>
        /// Order matters: ControlloQuote may blank an invalid depth before ProfonditaTerreno reads
        /// it, and RiempiListeTabella runs last so the lists reflect the updated arrays.
        /// </summary>
        private void dataGridView_Sondaggi_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ControlloQuote();
            ColoreTerreno();
            ProfonditaTerreno();
            TipoTerreno();
            RiempiListeTabella();
        }
        /// <summary>
        /// Empty handler, so the grid shows no error dialog for invalid cell values such as a type
        /// outside the combo list.
        /// </summary>
        private void dataGridView_Sondaggi_DataError(object sender, DataGridViewDataErrorEventArgs e) { }

        /// <summary>
        /// Each cell enters edit mode as soon as it is entered, so a single click starts editing,
        /// for example in the type combo.
        /// </summary>
        private void dataGridView_Sondaggi_CellEnter(object sender, DataGridViewCellEventArgs e) => dataGridView_Sondaggi.EditMode = DataGridViewEditMode.EditOnEnter;
    }
}
