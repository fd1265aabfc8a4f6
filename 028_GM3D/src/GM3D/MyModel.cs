/*
 * Extends the Eyeshot model control with cursor tracking and overlay drawing that is driven by
 * static flags in CalcoliGM3D. OnMouseMove stores the mouse position and projects it onto the far
 * plane or onto the manual-modelling plane. When no action is active, it repaints so that
 * DrawOverlay can redraw rubber-band lines and coordinate text at the cursor. Punti projects the
 * stored position onto the plane set by SetPlane and rounds it to three decimals. The model also
 * toggles edge display, sorts entities for transparency before each viewport draw, and swallows
 * paint exceptions.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using DV = devDept.Eyeshot;
using E3D = devDept.Eyeshot.Entities;
namespace GM3D
{
    public class MyModel : devDept.Eyeshot.Control.Model
    {
        #region -------- Dichiarazioni PROCEDURE ---------
        /// <summary>
        /// U supplies ConvertiInDouble, which Punti uses on each coordinate.
        /// </summary>
        Class_Utility U = new Class_Utility();

        #endregion

        #region ---- Dichiarazioni e Variabili di uso Generale ------
        /// <summary>
        /// The last projected cursor point; OnMouseMove, PuntoSezione_MM and Punti each overwrite
        /// it.
        /// </summary>
        public Point3D current;
        /// <summary>
        /// This plane is XY until SetPlane replaces it; only Punti projects onto it.
        /// </summary>
        Plane plane = Plane.XY;
        Point3D p1 = Point3D.Origin;
        Point3D p2 = Point3D.Origin;
        Point3D p3 = Point3D.Origin;

        /// <summary>
        /// Updated on every mouse move and read by Punti and DrawOverlay, so overlay lines follow
        /// the latest cursor position.
        /// </summary>
        private System.Drawing.Point mouseLocation;
        private readonly Font coordinateFont = new Font("Arial", 8.25f);
        #endregion
        /// <summary>
        /// Nasconde bordi E spigoli interni triangolato per rendering Shaded e Rendered (Regen 3D AI)
        /// </summary>
        public void NascondiBordi()
        {
            Shaded.ShowEdges = false;
            Shaded.ShowInternalWires = false;
            Rendered.ShowEdges = false;
        }

        /// <summary>
        /// Ripristina visualizzazione bordi E spigoli interni triangolato per rendering Shaded e Rendered (Regen 3D AI)
        /// </summary>
        public void MostraBordi()
        {
            Shaded.ShowEdges = true;
            Shaded.ShowInternalWires = true;
            Rendered.ShowEdges = true;
        }


        // Override DrawViewport: prima del disegno, ordina le entità del viewport
        // per la trasparenza.
        protected override void DrawViewport(
            DV.DrawSceneParams myParams)
        {
            // The entity list is reordered for transparency before the base draw, so every
            // viewport frame uses the sorted list.
            myParams.Entities = base.SortEntitiesForTransparency(
                (DV.Control.Viewport)(object)myParams.Viewport,
                myParams.Entities);
            base.DrawViewport(myParams);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Exceptions during painting are discarded, so a failed frame leaves the control
            // unpainted instead of raising from the paint handler.
            try { base.OnPaint(e); }
            catch (devDept.EyeshotException) { }
            catch { }
        }

        // ----------- METODI ----------
        public void SetPlane(Point3D p1, Point3D p2, Point3D p3)
        {
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.plane = new Plane(p1, p2, p3);
        }

        public Point3D Punti()
        {
            // The projection writes into current even when it fails to hit the plane; the null
            // check below then decides the result.
            ScreenToPlane(this.mouseLocation, this.plane, out this.current);
            Point3D point3D = new Point3D(0.0, 0.0, 0.0);

            try
            {
                if (this.current == null)
                {
                    point3D = new Point3D(0.0, 0.0, 0.0);
                }
                else
                {
                    // Each coordinate is rounded to three decimals with banker's rounding, so
                    // exact ties go to the even digit.
                    point3D = new Point3D(Math.Round(U.ConvertiInDouble(this.current.X.ToString()), 3, MidpointRounding.ToEven), Math.Round(U.ConvertiInDouble(this.current.Y.ToString()), 3, MidpointRounding.ToEven), Math.Round(U.ConvertiInDouble(this.current.Z.ToString()), 3, MidpointRounding.ToEven));
                }
            }
            catch
            {
                // A failed conversion also returns the origin, so callers cannot tell it from a
                // real point at 0,0,0.
                point3D = new Point3D(0.0, 0.0, 0.0);
            }

            return point3D;
        }

        #region 0PERFORMANCE: mousemove overhead

        protected override void OnMouseMove(MouseEventArgs e)
        {
            this.mouseLocation = e.Location;
            // While strata are being drawn manually, the cursor is projected onto the
            // manual-modelling plane; otherwise it goes onto the camera's far plane.
            if (CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM == true)
            {
                this.PuntoSezione_MM(e);
            }
            else
            {
                ScreenToPlane(e.Location, base.ActiveViewport.Camera.FarPlane, out this.current);
            }

            // The repaint runs only when no Eyeshot action is active and the cursor is off the
            // viewport toolbar, so DrawOverlay redraws the rubber bands at the new position.
            if (this.current != null && base.ActionMode == actionType.None && !ActiveViewport.ToolBar.Contains(e.Location))
            {
                PaintBackBuffer();
                SwapBuffers();
            }

            // Mantengo OnMouseMove di base per gestire anche hover/eventi standard viewport
            base.OnMouseMove(e);
        }



        /// <summary>
        /// Besides returning the projected point, this also overwrites current.
        /// </summary>
        public Point3D PuntoSezione_MM(MouseEventArgs e)
        {
            ScreenToPlane(e.Location, CalcoliGM3D.Piano_Modellazione_Manuale, out current);
            return current;
        }

        #endregion

        protected override void DrawOverlay(DV.DrawSceneParams data)
        {
            // line while digitizing a measurement
            if (CalcoliGM3D.misura == true && (CalcoliGM3D.PuntoInizioMisura != null && CalcoliGM3D.PuntoFineMisura == null))
            {
                // setto il colore di wireframe prima di ogni disegno
                data.RenderContext.SetColorWireframe(System.Drawing.Color.Black, false);

                // The mouse Y is flipped with Height - Y to match the bottom-up screen coordinates
                // returned by WorldToScreen; the other rubber bands below use the same flip.
                Point3D pAux = WorldToScreen(CalcoliGM3D.PuntoInizioMisura);
                data.RenderContext.DrawLine((float)pAux.X, (float)pAux.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
            }

            if (CalcoliGM3D.LineaSez || (CalcoliGM3D.ImpostaPiano_ModellazioneManuale))
            {
                // The cross cursor is set on every overlay pass while section or plane-picking
                // mode is on; it is not reset here.
                Form_GM3D.model.Cursor = Cursors.Cross;
            }
            // coordinates float text
            if (CalcoliGM3D.MouseDentroIlModel && (CalcoliGM3D.LineaSez || CalcoliGM3D.move || CalcoliGM3D.VisualizzaCoordinateCursore || CalcoliGM3D.ImpostaPiano_ModellazioneManuale || CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM))
            {

                try
                {
                    // Punti is called three times, and each call re-projects the cursor. The text
                    // sits 10 pixels above the cursor in the flipped coordinates. Failures only
                    // skip the label.
                    DrawText(mouseLocation.X, Size.Height - mouseLocation.Y + 10,
                          "X " + Punti().X.ToString("F3") + " Y " + Punti().Y.ToString("F3") +
                          " Z " + Punti().Z.ToString("F3"),
                          coordinateFont, System.Drawing.Color.Black, System.Drawing.ContentAlignment.BottomLeft);
                }
                catch
                {
                }


            }

            // form cross section building
            if (CalcoliGM3D.LineaSez && CalcoliGM3D.Lista_Punti_LineaSezione.Count > 0 && CalcoliGM3D.Lista_Punti_LineaSezione.Count < 2)
            {
                // setto il colore di wireframe prima di ogni disegno
                data.RenderContext.SetColorWireframe(System.Drawing.Color.Black, false);

                // The rubber band shows only while exactly one section point has been picked; the
                // count test 0 < n < 2 means n == 1.
                Point3D pAux = WorldToScreen(CalcoliGM3D.Lista_Punti_LineaSezione[0]);
                data.RenderContext.DrawLine((float)pAux.X, (float)pAux.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
            }

            // Creazione linea passante nei sondaggi selezionati per definizione piano modello 3d da sondaggi manuale
            if (CalcoliGM3D.ImpostaPiano_ModellazioneManuale && CalcoliGM3D.Lista_SondaggiModel_Manuale.Count > 0)
            {
                // setto il colore di wireframe prima di ogni disegno
                data.RenderContext.SetColorWireframe(System.Drawing.Color.Red, false);
                // The line runs from the first selected borehole to the cursor, in red, two pixels
                // wide.
                Point3D pAux = WorldToScreen(CalcoliGM3D.Lista_SondaggiModel_Manuale[0]);
                base.RenderContext.SetLineSize(2f, true, false);
                data.RenderContext.DrawLine((float)pAux.X, (float)pAux.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
            }

            #region Stratigrafia sondaggio singolo

            // Red, two-pixel lines from the selected boreholes to the cursor. Which points they
            // start from depends on how many boreholes are selected and on whether the stratum is
            // already linked.
            if (CalcoliGM3D.DisegnaLinea_CostruzioneStrati_MM)
            {
             data.RenderContext.SetColorWireframe(System.Drawing.Color.Red, false);
             base.RenderContext.SetLineSize(2f, true, false);
             // ---- CASO 1: ENTRAMBI I SONDAGGI SELEZIONATI ----
             if (CalcoliGM3D.PuntodiPartenza1 != null && CalcoliGM3D.PuntodiPartenza2 != null
                 && CalcoliGM3D.MouseDentroIlModel && CalcoliGM3D.Sondaggi1_Selezionato
                 && CalcoliGM3D.Sondaggi2_Selezionato
                 && (CalcoliGM3D.ModificaSuperficieSuperiore_MM || CalcoliGM3D.ModificaSuperficieInferiore_MM))
             {
                 // With both boreholes selected and the top or bottom surface being edited, one
                 // line runs from each starting point.
                 Point3D pAux1 = WorldToScreen(CalcoliGM3D.PuntodiPartenza1);
                 Point3D pAux2 = WorldToScreen(CalcoliGM3D.PuntodiPartenza2);
                 data.RenderContext.DrawLine((float)pAux1.X, (float)pAux1.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                 data.RenderContext.DrawLine((float)pAux2.X, (float)pAux2.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
             }
             // ---- CASO 2: UN SOLO SONDAGGIO SELEZIONATO ----
             // 1° sondaggio selezionato
             if (CalcoliGM3D.PuntodiPartenza1 != null && CalcoliGM3D.MouseDentroIlModel
                 && !CalcoliGM3D.FineDisegnoStratoSingolo
                 && CalcoliGM3D.Sondaggi1_Selezionato
                 && !CalcoliGM3D.Sondaggi2_Selezionato)
             {
                 // With one borehole selected and the stratum not linked, the lines run from that
                 // borehole's top and bottom points.
                 if (!CalcoliGM3D.StratoSingoloCollegato)
                 {
                     Point3D pAux1 = WorldToScreen(CalcoliGM3D.PuntoSuperiore1_MM);
                     Point3D pAux2 = WorldToScreen(CalcoliGM3D.PuntoInferiore1_MM);
                     data.RenderContext.DrawLine((float)pAux1.X, (float)pAux1.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                     data.RenderContext.DrawLine((float)pAux2.X, (float)pAux2.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                 }
                 // Once the stratum is linked, the lines run from both boreholes' starting points
                 // instead.
                 if (CalcoliGM3D.StratoSingoloCollegato)
                 {
                     Point3D pAux1 = WorldToScreen(CalcoliGM3D.PuntodiPartenza1);
                     Point3D pAux2 = WorldToScreen(CalcoliGM3D.PuntodiPartenza2);
                     data.RenderContext.DrawLine((float)pAux1.X, (float)pAux1.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                     data.RenderContext.DrawLine((float)pAux2.X, (float)pAux2.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                 }
             }
             // 2° sondaggio selezionato
             if (CalcoliGM3D.PuntodiPartenza2 != null && CalcoliGM3D.MouseDentroIlModel
                 && !CalcoliGM3D.FineDisegnoStratoSingolo
                 && !CalcoliGM3D.Sondaggi1_Selezionato
                 && CalcoliGM3D.Sondaggi2_Selezionato)
             {
                 // This mirrors the single-selection case above for the second borehole.
                 if (!CalcoliGM3D.StratoSingoloCollegato)
                 {
                     Point3D pAux1 = WorldToScreen(CalcoliGM3D.PuntoSuperiore2_MM);
                     Point3D pAux2 = WorldToScreen(CalcoliGM3D.PuntoInferiore2_MM);
                     data.RenderContext.DrawLine((float)pAux1.X, (float)pAux1.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                     data.RenderContext.DrawLine((float)pAux2.X, (float)pAux2.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                 }
                 if (CalcoliGM3D.StratoSingoloCollegato)
                 {
                     Point3D pAux1 = WorldToScreen(CalcoliGM3D.PuntodiPartenza1);
                     Point3D pAux2 = WorldToScreen(CalcoliGM3D.PuntodiPartenza2);
                     data.RenderContext.DrawLine((float)pAux1.X, (float)pAux1.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                     data.RenderContext.DrawLine((float)pAux2.X, (float)pAux2.Y, 0f, mouseLocation.X, Height - mouseLocation.Y, 0f);
                 }
             }
            }

            #endregion

            // The base overlay is drawn after the custom lines and text.
            base.DrawOverlay(data);
        }
    }
}
