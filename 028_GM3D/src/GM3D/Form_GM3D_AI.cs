using ClassLibrary_Stratigrafia3D;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Text;
using System.Linq;
using System.Windows.Forms;
// ============================================================
// Espansione AI di Form_GM3D: API programmatiche usate dal
// modulo AI per automatizzare l'applicazione.
// Tutti i metodi operano SUL MODELLO ATTIVO (stesso stato dei pulsanti UI).
// ============================================================
namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        // ── Importa sondaggi da cartella .EDP (multi-file) ──────
        // cartella = "" → apre FolderBrowserDialog (selezione manuale).
        public string ImportaSondaggiEdpAI(string cartella)
        {
            if (model == null) return "ERRORE: Nessun progetto aperto. Apri o crea un progetto prima di importare sondaggi.";
            // A missing or non-existent path falls back to the interactive folder picker.
            if (string.IsNullOrWhiteSpace(cartella) || !Directory.Exists(cartella))
            {
                using (System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog())
                {
                    fbd.Description = "Seleziona la cartella con i sondaggi .EDP";
                    if (fbd.ShowDialog() != System.Windows.Forms.DialogResult.OK) return "Operazione annullata dall'utente.";
                    cartella = fbd.SelectedPath;
                }
            }
            int ok = CalcoliGM3D.ImportaSondaggiDaCartellaEDP(cartella);
            if (ok == 0) return "ERRORE: Nessun file .EDP valido trovato nella cartella: " + cartella;
            model.Invalidate();
            // A count other than 1 uses the plural wording; 0 was already rejected above.
            if (ok != 1)
                return "Importati " + ok + " sondaggi. Prossimo passo: creare la sezione (crea_sezione_sondaggi), modificare i terreni se serve e creare gli strati.";
            return "Importato 1 sondaggio. Prossimo passo: creare la sezione (crea_sezione_sondaggi), modificare i terreni se serve e creare gli strati.";
        }

        // ── Crea sezione collegando i sondaggi per NOME, in ordine ──
        // nomi: es. {"S1","S2"} = i sondaggi da collegare, in sequenza.
        // Serve almeno 2 sondaggi: il piano viene disegnato da quello
        // indicato per PRIMO a quello indicato per ULTIMO (gli estremi
        // sono i punti P delle testate). I sondaggi intermedi vanno
        // indicati ma sono informativi: il programma usa i soli estremi.
        public string CreaSezioneSondaggiAI(List<string> nomi)
        {
            // Sections require layers to exist already, created either automatically or manually.
            if (!CalcoliGM3D.StratiCreati && !CalcoliGM3D.StratiCreati_Manuale)
                return "ERRORE: Prima creare gli strati (AI.crea_strati_orizzontali o AI.crea_strati_manuali).";
            if (nomi == null || nomi.Count < 2)
                return "ERRORE: Per una sezione servono almeno 2 sondaggi, in ordine.";
            // Risolve ciascun nome contro la lista sondaggi (case-insensitive)
            List<Point3D> pz = new List<Point3D>();
            List<string> trovati = new List<string>();
            foreach (string raw in nomi)
            {
                string n = (raw ?? "").Trim();
                Sondaggio s = CalcoliGM3D.Lista_Sondaggi.FirstOrDefault(sx => string.Equals(sx.CodiceSondaggio, n, System.StringComparison.OrdinalIgnoreCase));
                // Names that are not found are skipped silently; only the count of resolved names
                // is checked next.
                if (s != null) { pz.Add(s.P); trovati.Add(s.CodiceSondaggio); }
            }
            if (pz.Count < 2) return "ERRORE: Trovati meno di 2 sondaggi validi. Controlla i nomi: " + string.Join(", ", nomi);
            // Disegna la linea di sezione analoga al click utente: gli
            // estremi sono il PRIMO e l'ULTIMO sondaggio indicato (in
            // quest'ordine).
            try
            {
                CalcoliGM3D.Lista_Punti_LineaSezione.Clear();
                // Only the first and last resolved boreholes define the plane. The intermediate
                // ones only appear in the report.
                CalcoliGM3D.Lista_Punti_LineaSezione.Add(pz[0]);
                CalcoliGM3D.Lista_Punti_LineaSezione.Add(pz[pz.Count - 1]);
                // LineaSez is raised only while the plane is being drawn, and is reset on both the
                // success and the error path.
                CalcoliGM3D.LineaSez = true;
                CalcoliGM3D.DisegnaPianoSezione();
                DisattivaPianoClip();
                MostraTutteLeSezioni();
                try { ribbonToggleButton_Sezione.Pressed = false; } catch { }
                CalcoliGM3D.LineaSez = false;
                model.Invalidate();
                return "Sezione creata: linea completa contenente i sondaggi "
                    + string.Join(" -> ", trovati) + ". Prossimo passo: crea_muro o crea_passerella.";
            }
            catch (System.Exception ex)
            {
                CalcoliGM3D.LineaSez = false;
                return "ERRORE durante creazione sezione: " + ex.Message;
            }
        }

        // ── Quota della superficie topografica in (x,y): media pesata inversa-distanza
        //    dei vertici della superficie topografica. Fallback: valore passato.
        private static double QuotaSuperficieTopografica(double x, double y, double fallback)
        {
            List<Point3D> tri = CalcoliGM3D.Lista_Punti_SupTopografica;
            if (tri == null || tri.Count == 0) return fallback;
            // k vertici più vicini (k=8)
            var best = tri.Select(p => new { p, d2 = (p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y) }).OrderBy(a => a.d2).Take(8).ToList();
            if (best.Count == 0) return fallback;
            // A point that practically coincides with a vertex returns that vertex's height
            // directly, which avoids the weight 1/d² blowing up near zero.
            if (best[0].d2 < 1e-6) return best[0].p.Z;
            // media inversa-distanza²
            double num = 0, den = 0;
            // Weights are 1/d²: vertices at distance 1 and 2 with Z 10 and 20 give (10 + 20/4)/(1
            // + 1/4) = 12.
            foreach (var e in best) { double w = 1.0 / e.d2; num += w * e.p.Z; den += w; }
            return den > 0 ? num / den : fallback;
        }

        // ── Materiale trasparente per le curve di strato (texture embedded) ──
        private devDept.Eyeshot.Material MaterialeStratoAI()
        {
            if (_materialeStratoAI == null)
            {
                _materialeStratoAI = Class_EyeshotUtilities.CreaMaterialeTrasparente(GM3D.Properties.Resources.TextureTrasparente);
                _materialeStratoAI.Name = "MaterialeLineaSezione";
            }
            // The material is re-registered whenever the active model lacks it, for example after
            // a different model becomes active.
            if (model != null && !model.Materials.Contains("MaterialeLineaSezione"))
                model.Materials.Add("MaterialeLineaSezione", _materialeStratoAI);
            return _materialeStratoAI;
        }

        // Colore strato deterministico (dalla lista terreni se presente, altrimenti palette)
        private static Color ColoreStratoAI(string tipo, int idx)
        {
            if (!string.IsNullOrWhiteSpace(tipo))
            {
                var t = CalcoliGM3D.Lista_ArchivioTerreni.FirstOrDefault(a => a.TipoStrato == tipo);
                // A stored colour with alpha 0 counts as unset, so the palette is used instead.
                if (t != null && t.ColoreStrato.A != 0) return t.ColoreStrato;
            }
            // idx wraps around the palette, so any non-negative index is valid.
            return _paletteStratiAI[idx % _paletteStratiAI.Length];
        }

        // ── Popola parametri geotecnici per-strato dalla Lista_ArchivioTerreni ──
        // Per ogni TipoStrato della stratigrafia, cerca il terreno corrispondente
        // in Lista_ArchivioTerreni e copia i 9 parametri nelle liste
        // del singolo sondaggio (0 se il terreno non è trovato).
        private static void PopolaParametriGeotecniciAI(Sondaggio s)
        {
            s.List_gammaterreno.Clear();                  s.List_gammaterrenosaturo.Clear();
            s.List_Phiprimo.Clear();                      s.List_Cprimo.Clear();
            s.List_CoesioneNonDrenata.Clear();            s.List_nu.Clear();
            s.List_ModuloElastico.Clear();                s.List_ModuloEdometrico.Clear();
            s.List_Vs.Clear();
            // Exactly one value per layer is added to each of the nine lists, so they stay
            // index-aligned with List_TipoStrato. A missing soil type gives zeros.
            foreach (var tipo in s.List_TipoStrato)
            {
                var t = CalcoliGM3D.Lista_ArchivioTerreni.FirstOrDefault(a => a.TipoStrato == tipo);
                s.List_gammaterreno.Add(t?.gammaterreno ?? 0);
                s.List_gammaterrenosaturo.Add(t?.gammaterrenosaturo ?? 0);
                s.List_Phiprimo.Add(t?.Phiprimo ?? 0);
                s.List_Cprimo.Add(t?.Cprimo ?? 0);
                s.List_CoesioneNonDrenata.Add(t?.CoesioneNonDrenata ?? 0);
                s.List_nu.Add(t?.nu ?? 0);
                s.List_ModuloElastico.Add(t?.ModuloElastico ?? 0);
                s.List_ModuloEdometrico.Add(t?.ModuloEdometrico ?? 0);
                s.List_Vs.Add(t?.Vs ?? 0);
            }
        }

        // ── Rinomina duplicati negli strati distinguendoli con suffisso "_N" ──
        // Per strati con nome uguale il primo resta invariato,
        // i successivi diventano "_1", "_2", ...
        private static void RinominaDuplicatiAI(List<string> tipi)
        {
            for (int i = 0; i < tipi.Count; i++)
            {
                string nome = tipi[i];
                int contatore = -1;
                // The scan starts at i, so tipi[i] itself is the first match and keeps its name;
                // only the later copies get a suffix. {A,A,A} becomes {A, A_1, A_2}.
                for (int k = i; k < tipi.Count; k++)
                {
                    if (tipi[k] == nome)
                    {
                        contatore++;
                        if (contatore > 0) tipi[k] = nome + "_" + contatore;
                    }
                }
            }
        }

        // ── Muro di sostegno a L da parametri ──
        // (x,y) = punto di riferimento (centro del muro); Orientamento in gradi.
        // Fondazione larga m.LarghezzaFondazione e spessa m.SpessoreFondazione,
        // stelo di spessore m.SpessoreStelo fino a m.Altezza; il muro si estende
        // per m.Lunghezza. Quota di base: m.QuotaBase oppure minimo della
        // superficie topografica nel footprint.
        public void CreaMuroDaParametri(double x, double y, ParametriMuro m)
        {
            if (model == null || m == null) return;
            double h = m.Altezza > 0 ? m.Altezza : 6.0;
            double lungh = m.Lunghezza > 0 ? m.Lunghezza : 40.0;
            // With no width given, the default grows with height but never drops below 2.5 m: h =
            // 6 gives max(2.5, 3.6) = 3.6.
            double filo = m.LarghezzaFondazione > 0 ? m.LarghezzaFondazione : System.Math.Max(2.5, 0.6 * h);
            // h = 6 gives max(0.5, 0.72) = 0.72 m of foundation.
            double hFond = m.SpessoreFondazione > 0 ? m.SpessoreFondazione : System.Math.Max(0.5, 0.12 * h);
            double spstelo = m.SpessoreStelo > 0 ? m.SpessoreStelo : 0.6;
            // Without this the outline would fold back on itself (the stem would be wider than the
            // foundation). Example: filo 2.5 with a requested stem of 3 gives a stem of 0.375.
            if (spstelo >= filo) spstelo = filo * 0.15; // garanzia stelo più sottile della fondazione
            // Direzione del muro (Orientamento in gradi).
            double ang = m.Orientamento * System.Math.PI / 180.0;
            double s = System.Math.Sin(ang), c = System.Math.Cos(ang);
            // The cross-section axis uses (cos, −sin) while the length axis uses (sin, cos); the
            // two are perpendicular, so the section width always lies across the wall's run. With
            // Orientamento 0 the wall runs along world Y and the section lies along X.
            double cosO = System.Math.Cos(ang), sinO = -System.Math.Sin(ang); // rotazione inversa per portare (lungX,largX) negli assi mondo
            // Sezione LOCALE.
            // Fondazione:  x∈[0,filo], z∈[0,hFond].   Stelo: x∈[0,spstelo], z∈[hFond,h].
            double[,] loc = new double[,]{ {0,0},{filo,0},{filo,hFond},{spstelo,hFond},{spstelo,h},{0,h} };
            int nv = 6; // vertici per lato
            // P and Q hold world X and Y for 12 vertices: indices 0..5 are the first face, 6..11
            // the second, in the same order as the rows of loc.
            double[] P = new double[2*nv];
            double[] Q = new double[2*nv];
            double minx = double.MaxValue, maxx = double.MinValue, miny = double.MaxValue, maxy = double.MinValue;
            for (int lato = 0; lato < 2; lato++)
            {
                // The two faces sit at ±lungh/2 along the length axis, so (x,y) is the midpoint of
                // the wall's length as well as of its width.
                double span = lato == 0 ? -lungh/2.0 : lungh/2.0; // span lungo ⊥ (Y locale)
                for (int vi = 0; vi < nv; vi++)
                {
                    // Local X is shifted by filo/2 so the section is centred on (x,y): with filo =
                    // 4 the foundation spans −2..+2 across the wall, not 0..4.
                    double lX = loc[vi,0] - filo/2.0; // larghezza sezione (X locale)
                    double px = x + lX * cosO + span * s;
                    double py = y + lX * sinO + span * c;
                    int idx = lato * nv + vi;
                    P[idx] = px; Q[idx] = py;
                    if (px < minx) minx = px; if (px > maxx) maxx = px;
                    if (py < miny) miny = py; if (py > maxy) maxy = py;
                }
            }
            // Quota di base = QuotaBase, altrimenti minimo Z della superficie topografica nel footprint del muro
            // (con fallback alla quota di (x,y) se la superficie non è importata o copre altrove).
            double critQuota = m.QuotaBase ?? QuotaMinimaInFootprint(minx, maxx, miny, maxy, x, y, 205);
            string obj = GeneraMuroObj(P, Q, loc, nv, critQuota);
            string tempObj = Path.Combine(Path.GetTempPath(), "ai_muro.obj");
            File.WriteAllText(tempObj, obj);
            // The insertion point is the bounding-box min corner at base height, which matches the
            // vertex coordinates written to the OBJ.
            var pInserimento = new Point3D(minx, miny, critQuota);
            // The index starts from the current list count and is raised past any block name
            // already in use.
            int indice = CalcoliGM3D.Lista_ModelliImportati.Count + 1;
            while (model.Blocks.Contains(CalcoliGM3D.StringModello + " AIMuro_" + indice)) indice++;
            string nomeBlocco = CalcoliGM3D.StringModello + " AIMuro_" + indice;
            string nomeInterno = "AIMuro_" + indice;
            var st = SpostaModelloImportato.ImportazioneModelloGenerico(tempObj, pInserimento, nomeBlocco, nomeInterno, true);
            var colM = ColoreDaNome(m.Colore);
            // The colour is set both on the imported model and on every entity in its block,
            // because the block entities draw independently of the model's own colour.
            if (st != null && st.Modello != null) { st.Modello.Color = colM; st.Modello.ColorMethod = colorMethodType.byLayer; }
            if (model.Blocks.Contains(nomeBlocco))
                foreach (var ent in model.Blocks[nomeBlocco].Entities) { ent.Color = colM; ent.ColorMethod = colorMethodType.byLayer; }
            model.Entities.Regen();
            model.Invalidate();
        }

        // ── Passerella tra (x1,y1) e (x2,y2) ──
        // Piano spesso 0.35 m, prolungato di 2 m oltre ciascun estremo.
        // larghezza: in metri (default 2). quota: piano in m s.l.m. (opzionale,
        // altrimenti ricavata dalla topografia nel footprint).
        public void CreaPasserellaAI(double x1, double y1, double x2, double y2, double larghezza, double? quota)
        {
            if (model == null) return;
            if (larghezza <= 0) larghezza = 2.0;

            double dx = x2 - x1, dy = y2 - y1;
            double L = System.Math.Sqrt(dx*dx + dy*dy);
            // Coincident endpoints give no direction to build from, so nothing is created.
            if (L < 1e-6) return;
            double ux = dx / L, uy = dy / L;          // longitudinale
            double nx = -uy, ny = ux;                 // trasversale (normale)
            double etra = 2.0;                        // prolungamento oltre gli estremi
            double spess = 0.35;
            double L2 = larghezza;
            // rettangolo piano nei 4 angoli (in XY), prolungati di etra per lato
            double aax = x1 - etra*ux, aay = y1 - etra*uy;
            double bbx = x2 + etra*ux, bby = y2 + etra*uy;
            // The corners go in order around the rectangle (start+, start−, end−, end+).
            // GeneraBoxObj relies on this order to build its side faces.
            double[] cx = { aax + nx*L2/2, aax - nx*L2/2, bbx - nx*L2/2, bbx + nx*L2/2 };
            double[] cy = { aay + ny*L2/2, aay - ny*L2/2, bby - ny*L2/2, bby + ny*L2/2 };
            double bx0 = System.Math.Min(System.Math.Min(cx[0], cx[1]), System.Math.Min(cx[2], cx[3]));
            double bx1 = System.Math.Max(System.Math.Max(cx[0], cx[1]), System.Math.Max(cx[2], cx[3]));
            double by0 = System.Math.Min(System.Math.Min(cy[0], cy[1]), System.Math.Min(cy[2], cy[3]));
            double by1 = System.Math.Max(System.Math.Max(cy[0], cy[1]), System.Math.Max(cy[2], cy[3]));
            // quota del piano: se non specificata la deriva dalla topografia nel footprint della passerella
            double baseQuota = quota ?? QuotaMassimaInFootprint(bx0, bx1, by0, by1, x1, y1, 205);
            // The deck top sits at the given level and its thickness hangs below it.
            double zBot = baseQuota - spess, zTop = baseQuota;
            string obj = GeneraBoxObj("AIPasserella", cx, cy, zBot, zTop);
            string tempObj = Path.Combine(Path.GetTempPath(), "ai_passerella.obj");
            File.WriteAllText(tempObj, obj);
            var pInserimento = new Point3D(bx0, by0, zBot);
            int indice = CalcoliGM3D.Lista_ModelliImportati.Count + 1;
            while (model.Blocks.Contains(CalcoliGM3D.StringModello + " AIPasserella_" + indice)) indice++;
            string nomeBlocco = CalcoliGM3D.StringModello + " AIPasserella_" + indice;
            string nomeInterno = "AIPasserella_" + indice;
            var st = SpostaModelloImportato.ImportazioneModelloGenerico(tempObj, pInserimento, nomeBlocco, nomeInterno, true);
            var col = Color.FromArgb(150, 110, 70);
            if (st != null && st.Modello != null) { st.Modello.Color = col; st.Modello.ColorMethod = colorMethodType.byLayer; }
            if (model.Blocks.Contains(nomeBlocco))
                foreach (var ent in model.Blocks[nomeBlocco].Entities) { ent.Color = col; ent.ColorMethod = colorMethodType.byLayer; }
            model.Entities.Regen();
            model.Invalidate();
        }

        // ── Sposta l'ultima struttura importata di (dx,dy,dz) metri ──
        public string SpostaStrutturaAI(double dx, double dy, double dz)
        {
            var strutture = CalcoliGM3D.Lista_ModelliImportati;
            if (strutture == null || strutture.Count == 0) return "ERRORE: Nessuna struttura importata da spostare.";
            var st = strutture[strutture.Count - 1];
            if (st == null || st.Modello == null) return "ERRORE: Struttura non valida.";
            // Only the last imported structure is moved. The insertion point is shifted by the
            // same amount to keep it in step with the geometry.
            st.Modello.TransformBy(new Translation(dx, dy, dz));
            st.PuntoDiInserimento = new Point3D(st.PuntoDiInserimento.X + dx, st.PuntoDiInserimento.Y + dy, st.PuntoDiInserimento.Z + dz);
            model.Entities.Regen();
            model.Invalidate();
            return "Struttura spostata.";
        }

        // ── Rimuove struttura: 'tutte' | 'ultimo' | nome/tipo (match a substring sul nodo) ──
        public string RimuoviStrutturaAI(string quale)
        {
            var strutture = CalcoliGM3D.Lista_ModelliImportati;
            if (strutture == null || strutture.Count == 0) return "ERRORE: Nessuna struttura importata da rimuovere.";
            quale = (quale ?? "").Trim().ToLowerInvariant();
            // ── tutto ──
            if (quale == "tutto" || quale == "tutte" || quale == "*")
            {
                int n = strutture.Count;
                // Removal goes from the last index down, so the indices still to be removed do not
                // shift.
                for (int i = strutture.Count - 1; i >= 0; i--) RimuoviStrutturaPerIndice(i);
                FinalizzaRimozioneStrutture();
                return n == 1 ? "Struttura rimossa." : n + " strutture rimosse.";
            }
            // ── cerco indice per nome/tipo o ultimo ──
            int target = -1;
            bool cercaPerNome = !(quale.Length == 0 || quale == "ultimo" || quale == "ultima" || quale == "l'ultimo" || quale == "l'ultima");
            if (cercaPerNome && CalcoliGM3D.Nodo_Strutture != null)
            {
                // The tree-node index is treated as the list index, so this assumes the nodes and
                // the structures are kept in the same order.
                for (int i = 0; i < CalcoliGM3D.Nodo_Strutture.Nodes.Count && i < strutture.Count; i++)
                {
                    if ((CalcoliGM3D.Nodo_Strutture.Nodes[i].Text ?? "").ToLowerInvariant().Contains(quale)) { target = i; break; }
                }
            }
            // A name that matches no node falls back to removing the last structure, so removal
            // never fails once any structure exists.
            if (target < 0) target = strutture.Count - 1;
            RimuoviStrutturaPerIndice(target);
            FinalizzaRimozioneStrutture();
            return "Struttura rimossa.";
        }

        // Rimuove UNA struttura per indice (layer + entity + stato lista + nodo UI).
        private void RimuoviStrutturaPerIndice(int i)
        {
            var strutture = CalcoliGM3D.Lista_ModelliImportati;
            if (i < 0 || i >= strutture.Count) return;
            // layer derivati da questa struttura
            for (int L = model.Layers.Count - 1; L >= 0; L--)
                for (int k = 0; k < strutture[i].Lista_LayerModello.Count; k++)
                    if (model.Layers[L].Name == strutture[i].Lista_LayerModello[k].Name) { model.Layers.Remove(model.Layers[L].Name); break; }
            if (strutture[i].Modello != null) model.Entities.Remove(strutture[i].Modello);
            // The list entry and the tree node are removed at the same index to keep the two in
            // step for later lookups by index.
            strutture.RemoveAt(i);
            if (CalcoliGM3D.Nodo_Strutture != null && i < CalcoliGM3D.Nodo_Strutture.Nodes.Count)
                CalcoliGM3D.Nodo_Strutture.Nodes.RemoveAt(i);
        }
        // Pulisce stato UI dopo una o più rimozioni.
        private void FinalizzaRimozioneStrutture()
        {
            if (CalcoliGM3D.Nodo_Strutture != null && CalcoliGM3D.Nodo_Strutture.Nodes.Count == 0) { try { treeView.Nodes.Remove(CalcoliGM3D.Nodo_Strutture); } catch { } }
            if (CalcoliGM3D.Lista_ModelliImportati.Count == 0)
            {
                try { userControl_Modello1.Visible = false; } catch { }
                try { ribbonToggleButton_SpostaSuPunto.Pressed = false; ribbonToggleButton_SpostaSuPunto.Enabled = false; } catch { }
            }
            else if (CalcoliGM3D.IndiceModelloStrutturaSelezionato >= CalcoliGM3D.Lista_ModelliImportati.Count)
                CalcoliGM3D.IndiceModelloStrutturaSelezionato = CalcoliGM3D.Lista_ModelliImportati.Count - 1;
            SpostaModelloImportato.ModelloSelezionato = false;
            try { model1.Entities.Regen(); } catch { }
            model.Invalidate();
        }
        // Scatola rettangolare generica (4 vertici XY -> zBot..zTop), 12 triangoli
        private static string GeneraBoxObj(string nomeOgg, double[] cx, double[] cy, double zBot, double zTop)
        {
            var inv = CultureInfo.InvariantCulture;
            var sb = new StringBuilder();
            sb.AppendLine("# " + nomeOgg + " - DORMETO AI box");
            sb.AppendLine("o " + nomeOgg);
            // Values are written with the invariant culture and the "R" format, so decimals always
            // use a dot and round-trip exactly.
            for (int i = 0; i < 4; i++) sb.AppendLine("v " + cx[i].ToString("R", inv) + " " + cy[i].ToString("R", inv) + " " + zBot.ToString("R", inv));
            for (int i = 0; i < 4; i++) sb.AppendLine("v " + cx[i].ToString("R", inv) + " " + cy[i].ToString("R", inv) + " " + zTop.ToString("R", inv));
            var tris = new List<int[]>();
            // OBJ vertex indices start at 1, hence the +1.
            void Tri(int a, int b, int c) => tris.Add(new[] { a + 1, b + 1, c + 1 });
            // The bottom and top faces are wound in opposite directions so that each faces outward
            // from the box.
            Tri(0, 1, 2); Tri(0, 2, 3);
            Tri(4, 6, 5); Tri(4, 7, 6);
            for (int i = 0; i < 4; i++)
            {
                int j = (i + 1) % 4;
                // Each side joins bottom edge i–j to its top copy j+4, i+4: 2 triangles per side,
                // 12 in total.
                Tri(i, j, j + 4); Tri(i, j + 4, i + 4);
            }
            foreach (var t in tris) sb.AppendLine("f " + t[0] + " " + t[1] + " " + t[2]);
            return sb.ToString();
        }
        // Colore da nome italiano (case-insensitive). Default grigio chiaro se ignoto.
        private static Color ColoreDaNome(string nome)
        {
            if (string.IsNullOrWhiteSpace(nome)) return Color.FromArgb(190, 190, 190);
            switch (nome.Trim().ToLowerInvariant())
            {
                case "bianco": return Color.FromArgb(235, 235, 235);
                case "rosso": return Color.FromArgb(180, 60, 50);
                case "cotto": case "mattone": return Color.FromArgb(150, 80, 60);
                case "giallo": return Color.FromArgb(220, 200, 90);
                case "arancione": return Color.FromArgb(220, 140, 60);
                case "verde": return Color.FromArgb(90, 150, 90);
                case "verde chiaro": return Color.FromArgb(120, 180, 110);
                case "verde scuro": return Color.FromArgb(55, 105, 60);
                case "blu": case "azzurro": return Color.FromArgb(70, 110, 180);
                case "nero": return Color.FromArgb(45, 45, 45);
                case "terra": case "marrone": return Color.FromArgb(120, 90, 60);
                case "sabbia": return Color.FromArgb(210, 190, 140);
                case "beige": return Color.FromArgb(215, 200, 160);
                case "ocra": return Color.FromArgb(200, 150, 70);
                case "grigio chiaro": return Color.FromArgb(215, 215, 215);
                case "grigio scuro": return Color.FromArgb(120, 120, 120);
                case "grigio": case "calcestruzzo": return Color.FromArgb(190, 190, 190);
                default: return Color.FromArgb(190, 190, 190);
            }
        }
        // Minimo Z della superficie topografica all'interno dell'AABB (xmin..xmax, ymin..ymax).
        // Fallback alla quota interpolata in (cx,cy) se la topografia non è
        // importata o non copre il footprint. Usato dal muro come quota di base.
        private static double QuotaMinimaInFootprint(double x0, double x1, double y0, double y1, double cx, double cy, double fallback)
        {
            var tri = CalcoliGM3D.Lista_Punti_SupTopografica;
            if (tri != null && tri.Count > 0)
            {
                double m = double.MaxValue;
                int n = 0;
                foreach (var p in tri)
                {
                    if (p.X >= x0 && p.X <= x1 && p.Y >= y0 && p.Y <= y1)
                    {
                        if (p.Z < m) m = p.Z;
                        n++;
                    }
                }
                // n counts the vertices inside the box. If none fall inside, even when terrain
                // exists, the result drops back to interpolation at the centre.
                if (n > 0) return m;
            }
            return QuotaSuperficieTopografica(cx, cy, fallback);
        }
    }
}
