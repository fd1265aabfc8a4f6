/*
 * Turns mouse clicks in the model view into a hand-drawn polyline for the upper or lower surface
 * of a layer (Strato), then copies the clicked points into that layer's surface lists.
 * DisegnaLineaStrato_MM routes each event to the handler that matches the Sondaggi1_Selezionato
 * and Sondaggi2_Selezionato flags. Left clicks add segments from a moving start point, and
 * ControlloPosizionePunto_MM accepts a click only if it lies farther along the section and inside
 * the X/Y box of two anchor points; a right click closes the line. With a single flag set, the
 * first click must pick a connectable point, which becomes PuntoFinale, the fixed far end of the
 * line. All state lives in static fields shared across calls (collected points, lines,
 * List_Distanze, the PuntodiPartenza and PuntoZero points and the drawing flags), and
 * RiempioListeSuperficiStrato must consume the points before DisegnaLineaStrato_MM clears them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using ClassLibrary_Stratigrafia3D;
using System.Reflection.Emit;

namespace GM3D
{
    public static partial class CalcoliGM3D
    {
        /// <summary>
        /// Accepts or rejects a candidate click in two stages. In the first stage, any position
        /// passes while no distance has been recorded. Otherwise Distanza_X must be strictly
        /// greater than the last recorded distance, so accepted points move steadily away from
        /// PuntoZero1. When both flags are set it must also stay below the distance to the far end.
        /// Example: with a last distance of 4.0, a value of 3.5 is rejected, and 4.5 passes if the
        /// far end is 10 away.
        /// </summary>
        private static bool ControlloPosizionePunto_MM(double Distanza_X, Point3D click, Point3D PuntoZero1, Point3D PuntoZero2)
        {
            bool ControlloDistanza = false;
            if (List_Distanze.Count > 0)
            {
                if (Distanza_X > List_Distanze.Last())
                {
                    if ((Sondaggi1_Selezionato == true) && (Sondaggi2_Selezionato == true))
                    {
                        // The upper limit is measured to the shared field PuntodiPartenza2, which
                        // the two-flag handler never moves, so it stays at the far end of the line
                        // while clicks are added.
                        var DistanzaSondaggi = PuntoZero1.DistanceTo(PuntodiPartenza2);
                        if (Distanza_X < DistanzaSondaggi)
                        {
                            ControlloDistanza = true;
                        }
                    }
                    else
                    {
                        ControlloDistanza = true;
                    }
                }
            }
            else
            {
                ControlloDistanza = true;
            }

            // The second stage overrides the first: a click beyond both anchors on X, or beyond
            // both on Y, lies outside the rectangle they span and is rejected. Points exactly on
            // an edge stay accepted, and Z is not checked. Example: with anchors at X=0 and X=10,
            // a click at X=12 returns false.
            if (click.X > PuntoZero1.X && click.X > PuntoZero2.X)
            {
                ControlloDistanza = false;
            }
            if (click.X < PuntoZero1.X && click.X < PuntoZero2.X)
            {
                ControlloDistanza = false;
            }
            if (click.Y > PuntoZero1.Y && click.Y > PuntoZero2.Y)
            {
                ControlloDistanza = false;
            }
            if (click.Y < PuntoZero1.Y && click.Y < PuntoZero2.Y)
            {
                ControlloDistanza = false;
            }

            return ControlloDistanza;
        }

        /// <summary>
        /// Entry point for each mouse event during manual surface drawing. When
        /// DisegnaLinea_CostruzioneStrati_MM is false, the collected points and lines are discarded
        /// first, so anything still needed from a finished drawing must be read before the next
        /// event arrives. The handlers run only when exactly one of the upper/lower edit flags is
        /// true. Both handlers are called, but each checks the selection flags itself and their
        /// conditions exclude each other (both set versus exactly one set), so at most one of them
        /// reacts.
        /// </summary>
        public static void DisegnaLineaStrato_MM(MouseEventArgs e)
        {
            if (DisegnaLinea_CostruzioneStrati_MM == false)
            {
                PuntiSuperficie_Strato_MM.Clear();
                LineeSuperficie_Strato_MM.Clear();
            }
            if (ModificaSuperficieSuperiore_MM != ModificaSuperficieInferiore_MM)
            {
                DisegnaLineeStrato_1Strato_2Sondaggi_MM(e);
                DisegnaLineeStrato_1Strato_1Sondaggi_MM(e);
            }
        }
        /// <summary>
        /// Handles the case where both flags are set: the line runs from PuntodiPartenza1 across to
        /// PuntodiPartenza2. Each accepted left click extends it and moves PuntodiPartenza1
        /// forward, and a right click joins the last point to PuntodiPartenza2 and ends the
        /// drawing.
        /// </summary>
        private static void DisegnaLineeStrato_1Strato_2Sondaggi_MM(MouseEventArgs e)
        {

            if (Sondaggi1_Selezionato && Sondaggi2_Selezionato)
            {
                if (e.Button == MouseButtons.Left && (DisegnaLinea_CostruzioneStrati_MM == true))
                {
                    // PuntoSezione_MM(e) is evaluated again at each use below rather than stored
                    // once. A null result ignores the click, but the message below is still shown.
                    if (Form_GM3D.model.PuntoSezione_MM(e) != null)
                    {
                        // When no point has been collected yet, the anchors are frozen at the
                        // current start points and old distances are cleared. Later clicks are
                        // checked against these fixed anchors while PuntodiPartenza1 keeps moving.
                        if (PuntiSuperficie_Strato_MM.Count == 0)
                        {      //Primo click : voglio prendere i punti di partenza dalla sezione selezionata,
                            PuntoZero1 = PuntodiPartenza1;          //ipotizzo che sia uguale all'ultimo strato, quindi
                            PuntoZero2 = PuntodiPartenza2;          //nessun controllo. Controllo quindi un'eventuale nuovo strato costruito manualmente:
                            List_Distanze.Clear();
                        }

                        // Pythagoras removes the height difference from the distance to
                        // PuntoZero1, leaving the horizontal offset along the section that the
                        // ordering check uses. For example, a distance of 5 with a height
                        // difference of 3 gives 4.
                        var DistanzaXY = ((PuntoZero1.DistanceTo(Form_GM3D.model.PuntoSezione_MM(e)))); //Distanza2D xy
                        var DistanzaZ = Math.Abs(PuntoZero1.Z - Form_GM3D.model.PuntoSezione_MM(e).Z); //Distanza z 
                        var DistanzaX = Math.Sqrt(Math.Pow(DistanzaXY, 2) - Math.Pow(DistanzaZ, 2)); //Distanza x     

                        if (ControlloPosizionePunto_MM(DistanzaX, Form_GM3D.model.PuntoSezione_MM(e), PuntoZero1, PuntoZero2) == true)
                        {
                            // Each segment starts at the previous accepted point, so successive
                            // clicks form one connected polyline. The stored distance forces the
                            // next click to lie farther away.
                            var Linea = new Line(PuntodiPartenza1, Form_GM3D.model.PuntoSezione_MM(e));
                            LineeSuperficie_Strato_MM.Add(Linea);
                            List_Distanze.Add(DistanzaX);

                            Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                            Form_GM3D.model.Invalidate();
                            // The start point advances to the click. A midpoint between the last
                            // stored point and the click is inserted before the click, which
                            // doubles the sampling. The first click has nothing before it and adds
                            // only itself. Example: a stored point (0,0,0) followed by a click at
                            // (4,0,2) stores (2,0,1) and then (4,0,2).
                            PuntodiPartenza1 = Form_GM3D.model.PuntoSezione_MM(e);
                            if (PuntiSuperficie_Strato_MM.Count > 0)
                            {
                                Point3D PuntoMedio = Point3D.MidPoint(PuntiSuperficie_Strato_MM.Last(), PuntodiPartenza1);
                                PuntiSuperficie_Strato_MM.Add(PuntoMedio);
                            }
                            PuntiSuperficie_Strato_MM.Add(PuntodiPartenza1);
                        }
                    }
                    // Shown after every left click while drawing, whether or not the point was
                    // accepted.
                    Messaggio_04_RibbonTextBox();
                }

                // A right click closes the line to the second anchor without any position check,
                // adding a midpoint and then PuntodiPartenza2. If no left click was accepted, only
                // PuntodiPartenza2 is stored. Clearing DisegnaLinea_CostruzioneStrati_MM means the
                // next DisegnaLineaStrato_MM call will discard these points.
                if (e.Button == MouseButtons.Right && (DisegnaLinea_CostruzioneStrati_MM == true))
                {
                    var Linea = new Line(PuntodiPartenza1, PuntodiPartenza2);
                    LineeSuperficie_Strato_MM.Add(Linea);

                    Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                    Form_GM3D.model.Invalidate();

                    if (PuntiSuperficie_Strato_MM.Count > 0)
                    {
                        Point3D PuntoMedio = Point3D.MidPoint(PuntiSuperficie_Strato_MM.Last(), PuntodiPartenza2);
                        PuntiSuperficie_Strato_MM.Add(PuntoMedio);
                    }
                    PuntiSuperficie_Strato_MM.Add(PuntodiPartenza2);
                    DisegnaLinea_CostruzioneStrati_MM = false;
                    Messaggio_05_RibbonTextBox();
                }
            }
        }
        /// <summary>
        /// Handles the case with exactly one selection flag set. The user first clicks a point from
        /// Lista_Punti_ClickStratoSingolo, and its paired entry becomes PuntoFinale, which closes
        /// the line on the other side. Later clicks draw from the selected side's upper or lower
        /// point toward PuntoFinale. The Sondaggi1 and Sondaggi2 blocks mirror each other and
        /// differ in which start point moves.
        /// </summary>
        private static void DisegnaLineeStrato_1Strato_1Sondaggi_MM(MouseEventArgs e)
        {
            if (Sondaggi1_Selezionato && !Sondaggi2_Selezionato)
            {
                if (e.Button == MouseButtons.Left && (DisegnaLinea_CostruzioneStrati_MM == true))
                {
                    if (Form_GM3D.model.PuntoSezione_MM(e) != null)
                    {
                        if (PuntiSuperficie_Strato_MM.Count == 0)
                        {      //Primo click : voglio prendere i punti di partenza dalla sezione selezionata,
                            PuntoZero1 = PuntodiPartenza1;          //ipotizzo che sia uguale all'ultimo strato, quindi
                            PuntoZero2 = PuntodiPartenza2;          //nessun controllo. Controllo quindi un'eventuale nuovo strato costruito manualmente:
                            List_Distanze.Clear();

                        }
                        else if (StratoSingoloCollegato == true)
                        {
                            // Once connected, the anchors become the selected side's point on the
                            // edited surface and PuntoFinale, so the box check spans from that
                            // point to the connection point. This branch first applies on the
                            // click after the connection, because no point is collected before the
                            // connection is made.
                            PuntoZero2 = PuntoFinale; //Trovo il punto finale sorgendo dalla ricerca di uno strato presente
                            if (ModificaSuperficieSuperiore_MM == true)
                            {
                                PuntoZero1 = PuntoSuperiore1_MM;
                            }
                            if (ModificaSuperficieInferiore_MM == true)
                            {
                                PuntoZero1 = PuntoInferiore1_MM;
                            }
                        }
                        // Until a connection exists, a left click only tries to pick a connection
                        // point and draws nothing. PuntoFinale is reset first, so a miss leaves it
                        // null.
                        if (StratoSingoloCollegato == false)
                        {
                            PuntoFinale = null;
                            // Any exception thrown inside is swallowed, so a failed pick leaves
                            // the click without further effect.
                            try
                            {
                                // GetEntityUnderMouseCursor returns an index into model.Entities.
                                // A hit counts only if the entity's type is exactly Point and it
                                // equals an item of Lista_Punti_ClickStratoSingolo.
                                int index_click = Form_GM3D.model.GetEntityUnderMouseCursor(e.Location, true); //Eventuale selezione punto base su sondaggio collegabile
                                if ((Form_GM3D.model.Entities.Count > 0) && (index_click >= 0) && (index_click <= Form_GM3D.model.Entities.Count))
                                {
                                    var entity = Form_GM3D.model.Entities[index_click];
                                    if (entity.GetType() == (typeof(devDept.Eyeshot.Entities.Point)))
                                    {
                                        // The matched item is selected and every other item is
                                        // deselected. The matched item's position picks the paired
                                        // point from
                                        // Lista_PuntiCollegatiA_Punti_ClickStratoSingolo, so the
                                        // two lists must stay aligned index by index.
                                        foreach (devDept.Eyeshot.Entities.Point item in Lista_Punti_ClickStratoSingolo)
                                        {
                                            if (entity==item)
                                            {
                                                item.Selected = true;
                                                int Index = Lista_Punti_ClickStratoSingolo.IndexOf(item);
                                                PuntoFinale = Lista_PuntiCollegatiA_Punti_ClickStratoSingolo[Index];
                                            }
                                            else
                                            {
                                                item.Selected = false;
                                            }
                                        }
                                    }
                                }

                                // On a hit, two connection lines are drawn from the side's upper
                                // and lower points to PuntoFinale, and both stay in
                                // LineeSuperficie_Strato_MM. PuntoFinale becomes the first
                                // collected point, so later clicks are no longer first clicks.
                                if (PuntoFinale != null)
                                {
                                    LineaCollegamento_Sup_Caso1Strato1Sondaggio = new Line(PuntoSuperiore1_MM, PuntoFinale);
                                    LineaCollegamento_Inf_Caso1Strato1Sondaggio = new Line(PuntoInferiore1_MM, PuntoFinale);
                                    LineeSuperficie_Strato_MM.Add(LineaCollegamento_Sup_Caso1Strato1Sondaggio);
                                    Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                                    LineeSuperficie_Strato_MM.Add(LineaCollegamento_Inf_Caso1Strato1Sondaggio);
                                    Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.

                                    StratoSingoloCollegato = true;
                                    PuntodiPartenza2 = PuntoFinale; //Aggiorno il nuovo punto per non chiudere i cerchi in basso del disegnolinea
                                    if (ModificaSuperficieSuperiore_MM == true)
                                    {
                                        // Drawing starts from the side's point on whichever
                                        // surface is being edited. If both edit flags were true,
                                        // the lower point would win because it is assigned last.
                                        PuntodiPartenza1 = PuntoSuperiore1_MM;
                                    }
                                    if (ModificaSuperficieInferiore_MM == true)
                                    {
                                        PuntodiPartenza1 = PuntoInferiore1_MM;
                                    }
                                    PuntiSuperficie_Strato_MM.Add(PuntoFinale);
                                    CancellaCerchi();
                                    Form_GM3D.model.Invalidate();
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            // Same horizontal-offset measure as in the two-flag case, now taken
                            // from the side's surface point once connected.
                            var DistanzaXY = ((PuntoZero1.DistanceTo(Form_GM3D.model.PuntoSezione_MM(e)))); //Distanza2D xy
                            var DistanzaZ = Math.Abs(PuntoZero1.Z - Form_GM3D.model.PuntoSezione_MM(e).Z); //Distanza z 
                            var DistanzaX = Math.Sqrt(Math.Pow(DistanzaXY, 2) - Math.Pow(DistanzaZ, 2)); //Distanza x     

                            if (ControlloPosizionePunto_MM(DistanzaX, Form_GM3D.model.PuntoSezione_MM(e), PuntoZero1, PuntoZero2) == true)
                            {
                                // Unlike the two-flag case, no midpoints are inserted here: each
                                // accepted click adds exactly one point.
                                var Linea = new Line(PuntodiPartenza1, Form_GM3D.model.PuntoSezione_MM(e));
                                LineeSuperficie_Strato_MM.Add(Linea);
                                List_Distanze.Add(DistanzaX);

                                Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                                Form_GM3D.model.Invalidate();
                                PuntodiPartenza1 = Form_GM3D.model.PuntoSezione_MM(e);
                                PuntiSuperficie_Strato_MM.Add(PuntodiPartenza1);
                            }
                        }
                    }
                    Messaggio_04_RibbonTextBox();
                }

                // A right click closes the line only when a connection exists and at least one
                // click was accepted. The last point is then joined to PuntoFinale, and
                // PuntoFinale is stored a second time; the Distinct call in
                // RiempioListeSuperficiStrato drops the repeat. Distances are cleared and the
                // anchors are reset for a following layer.
                if (e.Button == MouseButtons.Right && (DisegnaLinea_CostruzioneStrati_MM == true))
                {
                    if ((StratoSingoloCollegato == true) && (List_Distanze.Count > 0))
                    {
                        var Linea = new Line(PuntodiPartenza1, PuntodiPartenza2);
                        LineeSuperficie_Strato_MM.Add(Linea);

                        Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                        Form_GM3D.model.Invalidate();
                        PuntiSuperficie_Strato_MM.Add(PuntodiPartenza2);

                        List_Distanze.Clear(); //Azzero la lista per il prossimo strato
                        PuntoZero2 = PuntoFinale; //Aggiorno il punto base per il prossimo strato
                        // The connection line on the surface being edited is removed from the
                        // model because the drawn polyline takes its place. The other connection
                        // line stays visible, and both remain in LineeSuperficie_Strato_MM.
                        if (ModificaSuperficieSuperiore_MM == true)
                        {
                            Form_GM3D.model.Entities.Remove(LineaCollegamento_Sup_Caso1Strato1Sondaggio);
                            PuntoZero1 = PuntoSuperiore1_MM;
                        }
                        if (ModificaSuperficieInferiore_MM == true)
                        {
                            Form_GM3D.model.Entities.Remove(LineaCollegamento_Inf_Caso1Strato1Sondaggio);
                            PuntoZero1 = PuntoInferiore1_MM;
                        }
                    }
                    // Set on every right click, even when nothing was closed. Unlike the two-flag
                    // case, DisegnaLinea_CostruzioneStrati_MM is left unchanged here.
                    FineDisegnoStratoSingolo = true;
                    Messaggio_05_RibbonTextBox();
                }
            }
            // Mirror of the block above for the second side only. The connection lines start from
            // PuntoSuperiore2_MM and PuntoInferiore2_MM, PuntodiPartenza1 holds PuntoFinale, and
            // PuntodiPartenza2 is the end that moves.
            if (!Sondaggi1_Selezionato && Sondaggi2_Selezionato)
            {
                if (e.Button == MouseButtons.Left && (DisegnaLinea_CostruzioneStrati_MM == true))
                {
                    if (Form_GM3D.model.PuntoSezione_MM(e) != null)
                    {
                        if (PuntiSuperficie_Strato_MM.Count == 0)
                        {      //Primo click : voglio prendere i punti di partenza dalla sezione selezionata,
                            PuntoZero1 = PuntodiPartenza1;          //ipotizzo che sia uguale all'ultimo strato, quindi
                            PuntoZero2 = PuntodiPartenza2;          //nessun controllo. Controllo quindi un'eventuale nuovo strato costruito manualmente:
                            List_Distanze.Clear();

                        }
                        else if (StratoSingoloCollegato == true)
                        {
                            // The anchors come from the second side's points, so offsets are
                            // measured from the second side.
                            PuntoZero2 = PuntoFinale; //Trovo il punto finale sorgendo dalla ricerca di uno strato presente
                            if (ModificaSuperficieSuperiore_MM == true)
                            {
                                PuntoZero1 = PuntoSuperiore2_MM;
                            }
                            if (ModificaSuperficieInferiore_MM == true)
                            {
                                PuntoZero1 = PuntoInferiore2_MM;
                            }
                        }
                        if (StratoSingoloCollegato == false)
                        {
                            PuntoFinale = null;
                            try
                            {
                                int index_click = Form_GM3D.model.GetEntityUnderMouseCursor(e.Location, true); //Eventuale selezione punto base su sondaggio collegabile
                                if ((Form_GM3D.model.Entities.Count > 0) && (index_click >= 0) && (index_click <= Form_GM3D.model.Entities.Count))
                                {
                                    var entity = Form_GM3D.model.Entities[index_click];
                                    if (entity.GetType() == (typeof(devDept.Eyeshot.Entities.Point)))
                                    {
                                        foreach (devDept.Eyeshot.Entities.Point item in Lista_Punti_ClickStratoSingolo)
                                        {
                                            if (entity==item)
                                            {
                                                item.Selected = true;
                                                int Index = Lista_Punti_ClickStratoSingolo.IndexOf(item);
                                                PuntoFinale = Lista_PuntiCollegatiA_Punti_ClickStratoSingolo[Index];
                                            }
                                            else
                                            {
                                                item.Selected = false;
                                            }
                                        }
                                    }
                                }

                                if (PuntoFinale != null)
                                {
                                    LineaCollegamento_Sup_Caso1Strato1Sondaggio = new Line(PuntoSuperiore2_MM, PuntoFinale);
                                    LineaCollegamento_Inf_Caso1Strato1Sondaggio = new Line(PuntoInferiore2_MM, PuntoFinale);
                                    LineeSuperficie_Strato_MM.Add(LineaCollegamento_Sup_Caso1Strato1Sondaggio);
                                    Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                                    LineeSuperficie_Strato_MM.Add(LineaCollegamento_Inf_Caso1Strato1Sondaggio);
                                    Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.

                                    StratoSingoloCollegato = true;
                                    // Roles are swapped relative to the first block:
                                    // PuntodiPartenza1 stays fixed at PuntoFinale, while
                                    // PuntodiPartenza2 starts at the second side's surface point
                                    // and follows the clicks.
                                    PuntodiPartenza1 = PuntoFinale; //Aggiorno il nuovo punto per non chiudere i cerchi in basso del disegnolinea
                                    if (ModificaSuperficieSuperiore_MM == true)
                                    {
                                        PuntodiPartenza2 = PuntoSuperiore2_MM;
                                    }
                                    if (ModificaSuperficieInferiore_MM == true)
                                    {
                                        PuntodiPartenza2 = PuntoInferiore2_MM;
                                    }
                                    PuntiSuperficie_Strato_MM.Add(PuntoFinale);
                                    CancellaCerchi();
                                    Form_GM3D.model.Invalidate();
                                }
                            }
                            catch { }
                        }
                        else
                        {
                            var DistanzaXY = ((PuntoZero1.DistanceTo(Form_GM3D.model.PuntoSezione_MM(e)))); //Distanza2D xy
                            var DistanzaZ = Math.Abs(PuntoZero1.Z - Form_GM3D.model.PuntoSezione_MM(e).Z); //Distanza z 
                            var DistanzaX = Math.Sqrt(Math.Pow(DistanzaXY, 2) - Math.Pow(DistanzaZ, 2)); //Distanza x     

                            if (ControlloPosizionePunto_MM(DistanzaX, Form_GM3D.model.PuntoSezione_MM(e), PuntoZero1, PuntoZero2) == true)
                            {
                                // Segments grow from PuntodiPartenza2, the end that moves in this
                                // case.
                                var Linea = new Line(PuntodiPartenza2, Form_GM3D.model.PuntoSezione_MM(e));
                                LineeSuperficie_Strato_MM.Add(Linea);
                                List_Distanze.Add(DistanzaX);

                                Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                                Form_GM3D.model.Invalidate();
                                PuntodiPartenza2 = Form_GM3D.model.PuntoSezione_MM(e);
                                PuntiSuperficie_Strato_MM.Add(PuntodiPartenza2);
                            }
                        }
                    }
                    Messaggio_04_RibbonTextBox();
                }

                if (e.Button == MouseButtons.Right && (DisegnaLinea_CostruzioneStrati_MM == true))
                {
                    if ((StratoSingoloCollegato == true) && (List_Distanze.Count > 0))
                    {
                        // The closing segment joins PuntoFinale to the last accepted click.
                        // Storing PuntodiPartenza2 again repeats the last collected point, which
                        // Distinct removes later.
                        var Linea = new Line(PuntodiPartenza1, PuntodiPartenza2);
                        LineeSuperficie_Strato_MM.Add(Linea);
                        Form_GM3D.model.Entities.Add(LineeSuperficie_Strato_MM.Last(), Layer_temp_modellazione); //Disegno solo l'ultima linea, le altre sono sotto.
                        Form_GM3D.model.Invalidate();
                        PuntiSuperficie_Strato_MM.Add(PuntodiPartenza2);

                        List_Distanze.Clear(); //Azzero la lista per il prossimo strato
                        PuntoZero2 = PuntoFinale; //Aggiorno il punto base per il prossimo strato
                        if (ModificaSuperficieSuperiore_MM == true)
                        {
                            Form_GM3D.model.Entities.Remove(LineaCollegamento_Sup_Caso1Strato1Sondaggio);
                            PuntoZero1 = PuntoSuperiore2_MM;
                        }
                        if (ModificaSuperficieInferiore_MM == true)
                        {
                            Form_GM3D.model.Entities.Remove(LineaCollegamento_Inf_Caso1Strato1Sondaggio);
                            PuntoZero1 = PuntoInferiore2_MM;
                        }
                    }
                    FineDisegnoStratoSingolo = true;
                    Messaggio_05_RibbonTextBox();
                }
            }
        }
        /// <summary>
        /// Writes the drawn points into every layer of SezioneManualeInCostruzione whose
        /// NomeStrato_Progettazione equals strato's name; the object passed in is used only for its
        /// name. It must run after the right click closes the line and before the next
        /// DisegnaLineaStrato_MM call with drawing off, because that call clears
        /// PuntiSuperficie_Strato_MM.
        /// </summary>
        public static void RiempioListeSuperficiStrato(Strato strato, int indice)
        {
            var NomeStrato = strato.NomeStrato_Progettazione;
            for (var i = 0; i < SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
            {
                var Strato = SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i];
                if (NomeStrato == Strato.NomeStrato_Progettazione)
                {
                    // The upper surface is replaced, not merged: first side point, drawn points in
                    // click order, second side point, and PuntoFinale when exactly one flag is
                    // set. Example with only the first flag: S1, F, p1, p2, F, S2, F, where F is
                    // the same object each time, leaves S1, F, p1, p2, S2 after Distinct keeps the
                    // first occurrences.
                    if (ModificaSuperficieSuperiore_MM == true)
                    {
                        Strato.Lista_SuperficieSuperiore.Clear();
                        Strato.Lista_SuperficieSuperiore.Add(PuntoSuperiore1_MM);
                        Strato.Lista_SuperficieSuperiore.AddRange(PuntiSuperficie_Strato_MM);
                        Strato.Lista_SuperficieSuperiore.Add(PuntoSuperiore2_MM);
                        if (Sondaggi1_Selezionato != Sondaggi2_Selezionato)
                        {
                            Strato.Lista_SuperficieSuperiore.Add(PuntoFinale);
                        }

                        // Distinct builds a new list that is assigned back, so any other reference
                        // to the old list keeps the contents with repeats.
                        Strato.Lista_SuperficieSuperiore = Strato.Lista_SuperficieSuperiore.Distinct().ToList();
                        U.EliminaPunti_ListPoint3D(Strato.Lista_SuperficieSuperiore, null);
                        CercoLoStratoPrecedente(Strato,indice);
                    }
                    // The lower surface is rebuilt the same way from the lower side points.
                    // Afterwards CercoLoStratoSuccessivo extends the following layer's upper
                    // surface with the result.
                    if (ModificaSuperficieInferiore_MM == true)
                    {
                        Strato.Lista_SuperficieInferiore.Clear();
                        Strato.Lista_SuperficieInferiore.Add(PuntoInferiore1_MM);
                        Strato.Lista_SuperficieInferiore.AddRange(PuntiSuperficie_Strato_MM);
                        Strato.Lista_SuperficieInferiore.Add(PuntoInferiore2_MM);
                        if (Sondaggi1_Selezionato != Sondaggi2_Selezionato)
                        {
                            Strato.Lista_SuperficieInferiore.Add(PuntoFinale);
                        }

                        Strato.Lista_SuperficieInferiore = Strato.Lista_SuperficieInferiore.Distinct().ToList();
                        U.EliminaPunti_ListPoint3D(Strato.Lista_SuperficieInferiore, null);
                        CercoLoStratoSuccessivo(Strato);
                    }
                }
            }
        }
        /// <summary>
        /// Linear search by NomeStrato_Progettazione. The first match is returned, and null is
        /// returned when there is no match or the list is empty.
        /// </summary>
        public static Strato OttieniStratoDaNome(string NomeStrato)
        {
            ClassLibrary_Stratigrafia3D.Strato Strato_Restituito = new ClassLibrary_Stratigrafia3D.Strato();
            for (var i = 0; i < SezioneManualeInCostruzione.ListaDiStratiNellaSezione.Count; i++)
            {
                var Strato = SezioneManualeInCostruzione.ListaDiStratiNellaSezione[i];
                if (NomeStrato == Strato.NomeStrato_Progettazione)
                {
                    Strato_Restituito = Strato;
                    return Strato_Restituito;
                }
            }
            return null;
        }

        /// <summary>
        /// A stored previous-layer name that is not null is returned as it is, without a search.
        /// Only a null name triggers a search, chosen by which selection flags are set. When the
        /// search finds nothing or no flag is set, the method returns an empty string instead of
        /// null.
        /// </summary>
        public static string Nome_StratoPrecedente(Strato StratoInCostruzione)
        {
            if (StratoInCostruzione.Nome_Progettazione_StratoPrecedente==null)
            {
                if ((Sondaggi1_Selezionato == true) && (Sondaggi2_Selezionato == true))
                {
                    var Strato_Precedente = StratoPrecedente_StratoIn2Sondaggi(StratoInCostruzione);
                    if (Strato_Precedente != null)
                    {
                        return Strato_Precedente.NomeStrato_Progettazione;
                    }
                    else
                    {
                        return "";
                    }
                }
                else if ((Sondaggi1_Selezionato == true) && (Sondaggi2_Selezionato != true))
                {
                    var Strato_Precedente = StratoPrecedente_StratoInSondaggio1(StratoInCostruzione);
                    if (Strato_Precedente != null)
                    {
                        return Strato_Precedente.NomeStrato_Progettazione;
                    }
                    else
                    {
                        return "";
                    }
                }
                else if ((Sondaggi2_Selezionato == true) && (Sondaggi1_Selezionato != true))
                {
                    var Strato_Precedente = StratoPrecedente_StratoInSondaggio2(StratoInCostruzione);
                    if (Strato_Precedente != null)
                    {
                        return Strato_Precedente.NomeStrato_Progettazione;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return StratoInCostruzione.Nome_Progettazione_StratoPrecedente;
            }
        }
        /// <summary>
        /// Same lookup as Nome_StratoPrecedente, applied to the following layer and its stored
        /// name.
        /// </summary>
        public static string Nome_StratoSuccessivo(Strato StratoInCostruzione)
        {
            if (StratoInCostruzione.Nome_Progettazione_StratoSuccessivo == null)
            {
                if ((Sondaggi1_Selezionato == true) && (Sondaggi2_Selezionato == true))
                {
                    var Strato_Successivo = StratoSuccessivo_StratoIn2Sondaggi(StratoInCostruzione);
                    if (Strato_Successivo != null)
                    {
                        return Strato_Successivo.NomeStrato_Progettazione;
                    }
                    else
                    {
                        return "";
                    }
                }
                else if ((Sondaggi1_Selezionato == true) && (Sondaggi2_Selezionato != true))
                {
                    var Strato_Successivo = StratoSuccessivo_StratoInSondaggio1(StratoInCostruzione);
                    if (Strato_Successivo != null)
                    {
                        return Strato_Successivo.NomeStrato_Progettazione;
                    }
                    else
                    {
                        return "";
                    }
                }
                else if ((Sondaggi2_Selezionato == true) && (Sondaggi1_Selezionato != true))
                {
                    var Strato_Successivo = StratoSuccessivo_StratoInSondaggio2(StratoInCostruzione);
                    if (Strato_Successivo != null)
                    {
                        return Strato_Successivo.NomeStrato_Progettazione;
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
            else
            {
                return StratoInCostruzione.Nome_Progettazione_StratoSuccessivo;
            }
        }
        /// <summary>
        /// Extends the upper surface of the layer that follows StratoInCostruzione, found by the
        /// search that matches the selection flags; nothing happens when no such layer is found.
        /// Points are appended to that layer's existing list rather than replacing it. When reached
        /// from RiempioListeSuperficiStrato, the lower surface already holds the drawn points and
        /// end points, so the extra additions are repeats that Distinct removes.
        /// </summary>
        private static void CercoLoStratoSuccessivo(Strato StratoInCostruzione)
        {
            if (Sondaggi1_Selezionato == true && Sondaggi2_Selezionato == true)
            {
                var Strato_SuccessivoA_StratoInCostruzione = StratoSuccessivo_StratoIn2Sondaggi(StratoInCostruzione);
                if (Strato_SuccessivoA_StratoInCostruzione != null)
                {
                    // With both flags set, the bottom points of both sides are also added and the
                    // list goes through EliminaPunti_ListPoint3D. The single-flag branches below
                    // only remove repeats.
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.AddRange(StratoInCostruzione.Lista_SuperficieInferiore);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.AddRange(PuntiSuperficie_Strato_MM);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.Add(PuntoInferiore1_MM);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.Add(PuntoInferiore2_MM);
                        
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore = Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.Distinct().ToList();
                    U.EliminaPunti_ListPoint3D(Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore, null);
                }
            }
            // This check and the one below test each flag for true or false and so exclude the
            // two-flag branch above; with no flag set, the method changes nothing.
            if (Sondaggi1_Selezionato == true && Sondaggi2_Selezionato == false)
            {
                var Strato_SuccessivoA_StratoInCostruzione = StratoSuccessivo_StratoInSondaggio1(StratoInCostruzione);
                if (Strato_SuccessivoA_StratoInCostruzione != null)
                {
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.AddRange(StratoInCostruzione.Lista_SuperficieInferiore);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.AddRange(PuntiSuperficie_Strato_MM);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore = Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.Distinct().ToList();
                }
            }
            if (Sondaggi1_Selezionato == false && Sondaggi2_Selezionato == true)
            {
                var Strato_SuccessivoA_StratoInCostruzione = StratoSuccessivo_StratoInSondaggio2(StratoInCostruzione);
                if (Strato_SuccessivoA_StratoInCostruzione != null)
                {
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.AddRange(StratoInCostruzione.Lista_SuperficieInferiore);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.AddRange(PuntiSuperficie_Strato_MM);
                    Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore = Strato_SuccessivoA_StratoInCostruzione.Lista_SuperficieSuperiore.Distinct().ToList();
                }
            }
        }
    }
}
