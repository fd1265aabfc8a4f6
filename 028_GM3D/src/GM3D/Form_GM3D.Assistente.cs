using System;
using System.Collections;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        // Font of the borehole codes written in the model (CalcoliGM3D).
        public static string FontName = "Arial";

        // Demo timer and the milliseconds it has counted (Form_GM3D_Load, TimerDemo_Tick).
        private Timer TimerDemo;
        private int counter = 0;

        // Points can be picked while they are shown; the show/hide buttons switch it.
        private bool accendipunti = true;

        // The four arrows of a borehole move, their centre, and the last point the drag reached.
        private Mesh[] tempArrows;
        private Point3D centerOfArrows = Point3D.Origin;
        private Point3D moveFrom;

        // Tree drag and drop: the dragged node and the node last hovered.
        private TreeNode dragNode;
        private TreeNode tempDropNode;

        // AI assistant: the last topography it built and the transparent material of its strata.
        private ParametriTopografia _ultimaTopografiaAI;
        private Material _materialeStratoAI;

        // Status bar: set while the pointer is over the language button or the site link.
        private bool MouseSuLabel = false;
        private bool ClickLinkDormeto = false;

        /// <summary>
        /// Adds to the Help group the button that opens the AI assistant window. The check by name
        /// means repeated calls add the button only once.
        /// </summary>
        private void AggiungiBottoneAssistenteAI()
        {
            if (ribbonGroup_Help == null) return;

            foreach (object obj in (CollectionBase)this.ribbonGroup_Help.Items)
            {
                if (obj is C1.Win.Ribbon.RibbonButton && ((C1.Win.Ribbon.RibbonItem)obj).Name == "btnAssistenteAI") return;
            }

            var btn = new C1.Win.Ribbon.RibbonButton
            {
                Name = "btnAssistenteAI",
                Text = "Assistente AI"
            };
            btn.Click += (s, ev) => new FormAssistenteAI(this, _aiClient) { Owner = this }.Show();

            this.ribbonGroup_Help.Items.Add(btn);
        }
    }
}
