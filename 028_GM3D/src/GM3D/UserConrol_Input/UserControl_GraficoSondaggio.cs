using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassLibrary_Stratigrafia3D;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// A borehole's test results (blow counts, one per step of depth): their type, their import from a
    /// csv file (CalcoliGM3D.ImportaProvaSondaggio) and a chart of them drawn with GDI+. The button
    /// draws the test chart beside the borehole in the model and tells the main window.
    /// </summary>
    public partial class UserControl_GraficoSondaggio : UserControl
    {
        private Sondaggio sondaggio;

        public UserControl_GraficoSondaggio()
        {
            InitializeComponent();
        }

        public void TraduzioneUserControl()
        {
            groupBox1.Text = CalcoliGM3D.StringRisultatiProva;
        }

        /// <summary>Shows the test results of a borehole.</summary>
        public void GraficoProva(Sondaggio S)
        {
            sondaggio = S;
            comboBox_TipoProva.SelectedItem = comboBox_TipoProva.Items.Contains(S.TipoDiProva ?? "") ? S.TipoDiProva : null;
            panel_Grafico.Invalidate();
        }

        private void comboBox_TipoProva_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sondaggio != null && comboBox_TipoProva.SelectedItem != null)
            {
                sondaggio.TipoDiProva = comboBox_TipoProva.SelectedItem.ToString();
                panel_Grafico.Invalidate();
            }
        }

        private void btn_ImportaProva_Click(object sender, EventArgs e)
        {
            if (sondaggio != null && CalcoliGM3D.ImportaProvaSondaggio(sondaggio))
            {
                panel_Grafico.Invalidate();
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
        public event EventHandler ButtonClick;

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (sondaggio == null)
            {
                return;
            }
            CalcoliGM3D.CancelloGraficoProva_DueCasi(sondaggio);
            CalcoliGM3D.DisegnoGraficoProva(sondaggio);
            Form_GM3D.model.Invalidate();
            ButtonClick?.Invoke(this, e);
        }

        /// <summary>
        /// Depth down the left side, blow count across: a bar a step for SPT, a line joining the readings
        /// for CPT (as the chart beside the borehole), with the greatest count and the last depth marked.
        /// </summary>
        private void panel_Grafico_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            Rectangle area = new Rectangle(45, 20, panel_Grafico.ClientSize.Width - 60, panel_Grafico.ClientSize.Height - 35);
            if (area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            g.DrawRectangle(Pens.Black, area);
            if (sondaggio == null || sondaggio.List_NCOLPI.Count == 0)
            {
                return;
            }

            int letture = sondaggio.List_NCOLPI.Count;
            double passo = sondaggio.Passo > 0 ? sondaggio.Passo : 1.0;
            double massimo = Math.Max(sondaggio.List_NCOLPI.Max(), 1.0);
            float scalaX = (float)(area.Width / massimo);
            float scalaY = area.Height / (float)letture;
            using (Font font = new Font(Font.FontFamily, 7f))
            {
                g.DrawString("0", font, Brushes.Black, area.Left, area.Top - 14);
                g.DrawString(massimo.ToString("0.#"), font, Brushes.Black, area.Right - 20, area.Top - 14);
                g.DrawString("0", font, Brushes.Black, area.Left - 14, area.Top);
                g.DrawString((letture * passo).ToString("0.##"), font, Brushes.Black, 2, area.Bottom - 12);
            }

            PointF precedente = new PointF(area.Left, area.Top);
            for (int i = 0; i < letture; i++)
            {
                float x = area.Left + (float)sondaggio.List_NCOLPI[i] * scalaX;
                float y0 = area.Top + i * scalaY;
                if (sondaggio.TipoDiProva == "CPT")
                {
                    PointF punto = new PointF(x, y0 + scalaY);
                    g.DrawLine(Pens.RoyalBlue, precedente, punto);
                    precedente = punto;
                }
                else
                {
                    g.FillRectangle(Brushes.RoyalBlue, area.Left, y0, x - area.Left, scalaY);
                    g.DrawRectangle(Pens.Black, area.Left, y0, x - area.Left, scalaY);
                }
            }
        }

        private void panel_Grafico_Resize(object sender, EventArgs e)
        {
            panel_Grafico.Invalidate();
        }
    }
}
