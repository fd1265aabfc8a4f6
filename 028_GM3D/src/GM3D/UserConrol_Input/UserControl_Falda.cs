using System;
using System.Data;
using System.Windows.Forms;
using devDept.Geometry;
using Dormeto.Translation;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// The groundwater points in a grid: X, Y, the top (Z) and the bottom (W) of the groundwater at that
    /// place. The button takes the grid back into the point list and tells the main window, which
    /// redraws the groundwater surface.
    /// </summary>
    public partial class UserControl_Falda : UserControl
    {
        public UserControl_Falda()
        {
            InitializeComponent();
            new Class_Utility().Grid(dataGridView1);
        }

        public void TraduzioneUserControl()
        {
            groupBox1.Text = CalcoliGM3D.Nodo_Falda_txt;
            RiempiDataGrid();
        }

        /// <summary>
        /// Rebuilds the grid from Lista_Punti_SuperficieFalda, one row a point.
        /// </summary>
        public void RiempiDataGrid()
        {
            dataGridView1.Columns.Clear();
            DataTable tb = new DataTable();
            string quota = ClassTranslate.Translate().Lr(506, "Quota");
            tb.Columns.Add("X", typeof(string));
            tb.Columns.Add("Y", typeof(string));
            tb.Columns.Add(quota + " (Z) [m]", typeof(string));
            tb.Columns.Add(quota + " (W) [m]", typeof(string));
            foreach (Point4D p in CalcoliGM3D.Lista_Punti_SuperficieFalda)
            {
                tb.Rows.Add(p.X.ToString("#0.00"), p.Y.ToString("#0.00"), p.Z.ToString("#0.00"), p.W.ToString("#0.00"));
            }
            dataGridView1.DataSource = tb;
        }

        /// <summary>
        /// Rows whose four cells are all numbers replace the point list; the others are dropped.
        /// </summary>
        public void AggiornaPunti()
        {
            CalcoliGM3D.Lista_Punti_SuperficieFalda.Clear();
            foreach (DataGridViewRow riga in dataGridView1.Rows)
            {
                if (riga.IsNewRow)
                {
                    continue;
                }
                double[] valori = new double[4];
                bool completa = true;
                for (int c = 0; c < 4; c++)
                {
                    completa &= double.TryParse(Convert.ToString(riga.Cells[c].Value), out valori[c]);
                }
                if (completa)
                {
                    CalcoliGM3D.Lista_Punti_SuperficieFalda.Add(new Point4D(valori[0], valori[1], valori[2], valori[3]));
                }
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
        public event EventHandler ButtonClick;

        private void btn_Aggiorna_Click(object sender, EventArgs e)
        {
            AggiornaPunti();
            ButtonClick?.Invoke(this, e);
        }
    }
}
