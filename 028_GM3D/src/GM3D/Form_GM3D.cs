/*
 * Dispatches a list of AI-produced actions, each a tool name plus a JSON parameter object, to the
 * form's modelling routines and builds one text outcome per action. EseguiAzioniAI switches on the
 * tool name. Each case either calls a helper ending in DaJson, which reads fields from the JObject
 * and substitutes a default for each missing or null key, or calls a form routine directly. The
 * only state carried between actions is _ultimaTopografiaAI: terrain creation sets it, terrain
 * removal clears it and groundwater creation reads it, so "crea_topografia" must come before
 * "crea_falda" for the water table to match the terrain. After the last action the view is zoomed
 * to fit, and the outcomes are joined with " | " into the returned summary.
 */
using Eyeshot = devDept.Eyeshot;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using C1.Win.Ribbon;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Graphics;
using devDept.Geometry;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GM3D
{
    public partial class Form_GM3D : Form
    {
        /// <summary>
        /// Callback per l'API: esegue una lista di azioni (tipicamente il risultato della chat Gemini)
        /// ritornando un riepilogo testuale, senza passare dalla finestra di chat.
        /// </summary>
        public string EseguiAzioniAI(List<AiAzione> azioni)
        {
            // A null or empty list returns a fixed message without touching the model or the zoom.
            if (azioni == null || azioni.Count == 0)
                return "Nessuna azione da eseguire.";
            // Outcomes are kept in action order so the joined summary reads in the same sequence
            // the actions ran.
            List<string> esiti = new List<string>();
            foreach (AiAzione a in azioni)
            {
                // Each action has its own try block, so an action that throws adds an error entry
                // and the later actions still run.
                try
                {
                    switch (a.Tool)
                    {
                        case "crea_topografia":
                            // The parameters are stored before the terrain is built. If
                            // CreaTopografiaDaParametri throws, the field has already been
                            // replaced, and a later crea_falda will use these parameters.
                            _ultimaTopografiaAI = ParametriTopografiaDaJson(a.Params);
                            CreaTopografiaDaParametri(_ultimaTopografiaAI);
                            esiti.Add("Topografia creata");
                            break;
                        case "crea_falda":
                            {
                                // With no terrain recorded, the sample river parameters are used,
                                // and they may not match the terrain currently shown.
                                ParametriTopografia topF = _ultimaTopografiaAI ?? ParametriTopografia.EsempioFiume();
                                CreaFaldaDaParametri(topF, ParametriFaldaDaJson(a.Params));
                                esiti.Add("Falda creata");
                            }
                            break;
                        case "rimuovi_falda":
                            RimuoviFalda();
                            esiti.Add("Falda rimossa");
                            break;
                        case "rimuovi_topografia":
                            RimuoviTopografia();
                            // Cleared so that a later crea_falda falls back to the sample
                            // parameters instead of reusing those of the removed terrain.
                            _ultimaTopografiaAI = null;
                            esiti.Add("Topografia rimossa");
                            break;
                        case "aggiungi_sondaggio":
                            AggiungiSondaggioDaJson(a.Params);
                            esiti.Add("Sondaggio aggiunto");
                            break;
                        case "importa_sondaggi_edp":
                            esiti.Add(ImportaSondaggiEdpDaJson(a.Params));
                            break;
                        case "rimuovi_sondaggio":
                            // When a.Params is null, the null-conditional passes a null id to
                            // RimuoviSondaggioAI.
                            esiti.Add(RimuoviSondaggioAI(a.Params?.Value<string>("id")));
                            break;
                        case "costruisci_stratigrafia":
                            esiti.Add(CostruisciStratigrafiaAI());
                            break;
                        case "crea_muro":
                            CreaMuroDaJson(a.Params);
                            esiti.Add("Muro creato");
                            break;
                        case "crea_passerella":
                            esiti.Add(CreaPasserellaDaJson(a.Params));
                            break;
                        case "sposta_struttura":
                            esiti.Add(SpostaStrutturaDaJson(a.Params));
                            break;
                        case "rimuovi_struttura":
                            esiti.Add(RimuoviStrutturaDaJson(a.Params));
                            break;
                        case "trasparenza":
                            esiti.Add(TrasparenzaDaJson(a.Params));
                            break;
                        case "edges":
                            esiti.Add(EdgesDaJson(a.Params));
                            break;
                        case "crea_sezione":
                            esiti.Add(CreaSezioneDaJson(a.Params));
                            break;
                        case "colora_terreno":
                            esiti.Add(ColoraTerrenoDaJson(a.Params));
                            break;
                        case "gradiente_terreno":
                            esiti.Add(GradienteTerrenoDaJson(a.Params));
                            break;
                        case "crea_scavo":
                            esiti.Add(CreaScavoDaJson(a.Params));
                            break;
                        case "riempi_acqua":
                            esiti.Add(RiempiAcquaDaJson(a.Params));
                            break;
                        // Tool names are matched exactly and case-sensitively. An unknown name is
                        // reported in the summary instead of throwing.
                        default:
                            esiti.Add("Azione non riconosciuta: " + a.Tool);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is kept, prefixed with the tool name so the
                    // summary shows which action failed.
                    esiti.Add("Errore " + a.Tool + ": " + ex.Message);
                }
            }
            // Zoom errors are swallowed so they cannot replace the summary, and the
            // null-conditional skips the zoom when model is null.
            try { model?.ZoomFit(); } catch { }
            return string.Join(" | ", esiti);
        }

        /// <summary>
        /// Costruisce i parametri a partire dal JSON prodotto da Gemini, partendo dai valori di default.
        /// </summary>
        private static ParametriTopografia ParametriTopografiaDaJson(JObject j)
        {
            // Starts from the sample river defaults, so each absent key keeps its default value. A
            // null object returns those defaults unchanged.
            ParametriTopografia d = ParametriTopografia.EsempioFiume();
            if (j == null)
                return d;
            // Only the far corner X1 and Y1 is set, and X0 and Y0 keep their defaults. The terrain
            // extent is therefore X1 - X0, not "lunghezza" itself unless X0 is zero.
            d.X1 = j.Value<double?>("lunghezza") ?? d.X1;
            d.Y1 = j.Value<double?>("larghezza") ?? d.Y1;
            // passo della griglia: se non specificato Gemini lo lascia null, e la generazione
            // rischierebbe un passo enorme su un'area grande (milioni di punti = UI congelata).
            // In tal caso si sceglie un passo proporzionato all'area (~25 punti per lato, max 10 m)
            double? passo = j.Value<double?>("passo_griglia");
            if (passo.HasValue)
                d.PassoGriglia = passo.Value;
            else
                d.PassoGriglia = Math.Max(1, Math.Min(10, Math.Min(d.X1 - d.X0, d.Y1 - d.Y0) / 25));
            d.QuotaBase = j.Value<double?>("quota_base") ?? d.QuotaBase;
            d.PendenzaRegionale = j.Value<double?>("pendenza_regionale") ?? d.PendenzaRegionale;
            d.ConFiume = j.Value<bool?>("con_fiume") ?? d.ConFiume;
            d.FiumeAmpiezzaMeandri = j.Value<double?>("fiume_meandri") ?? d.FiumeAmpiezzaMeandri;
            d.FiumeProfonditaAlveo = j.Value<double?>("fiume_profondita") ?? d.FiumeProfonditaAlveo;
            d.FiumeProfonditaValle = j.Value<double?>("fiume_profondita_valle") ?? d.FiumeProfonditaValle;
            // When the array is present it replaces the default depressions entirely, and an empty
            // array clears them. Each missing field falls back to position 0,0, amplitude 5 and
            // sigma 60.
            JArray avv = j["avvallamenti"] as JArray;
            if (avv != null)
            {
                d.Avvallamenti = new List<Avvallamento>();
                foreach (JToken av in avv)
                {
                    d.Avvallamenti.Add(new Avvallamento
                    {
                        X = av.Value<double?>("x") ?? 0,
                        Y = av.Value<double?>("y") ?? 0,
                        Ampiezza = av.Value<double?>("ampiezza") ?? 5,
                        Sigma = av.Value<double?>("sigma") ?? 60
                    });
                }
            }
            // Applied last, so a true flag overrides any slope or river flag given in the same
            // JSON. False or missing leaves the earlier values as they are.
            bool? piatta = j.Value<bool?>("terreno_piatto");
            if (piatta == true)
            {
                d.RugositaOndulazione = 0;
                d.MicroRugosita = 0;
                d.PendenzaRegionale = 0;
                d.ConFiume = false;
            }
            return d;
        }

        /// <summary>
        /// Keys missing from the JSON keep the values of a freshly constructed ParametriFalda.
        /// </summary>
        private static ParametriFalda ParametriFaldaDaJson(JObject j)
        {
            ParametriFalda p = new ParametriFalda();
            if (j == null) return p;
            p.RiempimentoAlveo = j.Value<double?>("riempimento_alveo") ?? p.RiempimentoAlveo;
            p.SpessoreFalda = j.Value<double?>("spessore_falda") ?? p.SpessoreFalda;
            return p;
        }

        private void AggiungiSondaggioDaJson(JObject j)
        {
            // With null parameters nothing is added, yet the caller still reports "Sondaggio
            // aggiunto".
            if (j == null)
                return;
            string id = j.Value<string>("id");
            double x = j.Value<double?>("x") ?? 0;
            double y = j.Value<double?>("y") ?? 0;
            // Depth and distance stay nullable so AggiungiSondaggioDaParametri can tell an absent
            // value from zero.
            double? profondita = j.Value<double?>("profondita");
            double? distanza = j.Value<double?>("distanza");
            List<StratoAI> strati = new List<StratoAI>();
            JArray arr = j["strati"] as JArray;
            if (arr != null)
            {
                foreach (JToken t in arr)
                {
                    // A layer without a type becomes "Sabbia", and a layer without a thickness
                    // gets 1.
                    strati.Add(new StratoAI
                    {
                        Tipo = t.Value<string>("tipo") ?? "Sabbia",
                        Spessore = t.Value<double?>("spessore") ?? 1
                    });
                }
            }
            AggiungiSondaggioDaParametri(id, x, y, profondita, strati, distanza);
        }

        private string ImportaSondaggiEdpDaJson(JObject j)
        {
            // A null object or a missing key passes a null path, and ImportaSondaggiEdpAI decides
            // what that means.
            string percorso = j != null ? j.Value<string>("percorso_file") : null;
            return ImportaSondaggiEdpAI(percorso);
        }

        private void CreaMuroDaJson(JObject j)
        {
            // As with boreholes, null parameters create nothing while the caller still reports
            // "Muro creato".
            if (j == null)
                return;
            double x = j.Value<double?>("x") ?? 200;
            double y = j.Value<double?>("y") ?? 250;
            // Unset foundation width and thickness default to 0. Colour and base elevation pass
            // through as null when absent, so CreaMuroDaParametri can supply its own choice.
            ParametriMuro p = new ParametriMuro
            {
                Altezza = j.Value<double?>("altezza") ?? 6,
                Lunghezza = j.Value<double?>("lunghezza") ?? 40,
                SpessoreStelo = j.Value<double?>("spessore_stelo") ?? 0.6,
                LarghezzaFondazione = j.Value<double?>("larghezza_fondazione") ?? 0,
                SpessoreFondazione = j.Value<double?>("spessore_fondazione") ?? 0,
                Colore = j.Value<string>("colore"),
                QuotaBase = j.Value<double?>("quota_base"),
                Orientamento = j.Value<double?>("orientamento") ?? 0
            };
            CreaMuroDaParametri(x, y, p);
        }

        private string CreaPasserellaDaJson(JObject j)
        {
            if (j == null)
                return "Passerella non creata";
            // Each missing endpoint coordinate becomes 0. For example, giving only x1 and y1
            // produces a walkway starting at the origin.
            double x0 = j.Value<double?>("x0") ?? 0;
            double y0 = j.Value<double?>("y0") ?? 0;
            double x1 = j.Value<double?>("x1") ?? 0;
            double y1 = j.Value<double?>("y1") ?? 0;
            double larghezza = j.Value<double?>("larghezza") ?? 2;
            // Elevation stays nullable so CreaPasserellaAI can tell no elevation from zero.
            double? quota = j.Value<double?>("quota");
            CreaPasserellaAI(x0, y0, x1, y1, larghezza, quota);
            return "Passerella creata";
        }

        private string SpostaStrutturaDaJson(JObject j)
        {
            if (j == null)
                return "Nulla spostato";
            // A missing component means no shift along that axis. An all-zero move is still passed
            // to SpostaStrutturaAI.
            double tx = j.Value<double?>("tx") ?? 0;
            double ty = j.Value<double?>("ty") ?? 0;
            double tz = j.Value<double?>("tz") ?? 0;
            return SpostaStrutturaAI(tx, ty, tz);
        }

        private string RimuoviStrutturaDaJson(JObject j)
        {
            // "nome" is preferred and "struttura" is accepted as an alternative key. If neither is
            // present, an empty string is passed.
            string nome = (j != null ? j.Value<string>("nome") : null)
                ?? (j != null ? j.Value<string>("struttura") : null);
            return RimuoviStrutturaAI(nome ?? "");
        }

        private string TrasparenzaDaJson(JObject j)
        {
            // This parses as j != null ? (value ?? true) : true, so both a missing flag and null
            // parameters enable transparency. A null alpha leaves the opacity to TrasparenzaAI.
            bool attiva = j != null ? j.Value<bool?>("attiva") ?? true : true;
            double? alpha = j != null ? j.Value<double?>("alpha") : null;
            return TrasparenzaAI(attiva, alpha);
        }

        private string EdgesDaJson(JObject j)
        {
            // Same precedence as the transparency flag: edges are shown unless "mostra" is
            // explicitly false.
            bool mostra = j != null ? j.Value<bool?>("mostra") ?? true : true;
            return EdgesAI(mostra);
        }

        private string CreaSezioneDaJson(JObject j)
        {
            List<string> ids = new List<string>();
            // Each array item is converted with ToString and trimmed, and blank items are skipped.
            JArray arr = j?["sondaggi"] as JArray;
            if (arr != null)
            {
                foreach (JToken t in arr)
                {
                    string id = (string)t?.ToString();
                    if (!string.IsNullOrWhiteSpace(id))
                        ids.Add(id.Trim());
                }
            }
            // Two or more ids build a section through those boreholes. With fewer, any id is
            // ignored and an axis section is made, defaulting to "NORD".
            if (ids.Count >= 2)
                return CreaSezioneSondaggiAI(ids);
            string asse = (j != null ? j.Value<string>("asse") : null) ?? "NORD";
            double? quota = j != null ? j.Value<double?>("quota") : null;
            return CreaSezioneAI(asse, quota);
        }

        private string ColoraTerrenoDaJson(JObject j)
        {
            // Without a preset, "realistico" is used.
            string preset = (j != null ? j.Value<string>("preset") : null) ?? "realistico";
            return ColoraTerrenoAI(preset);
        }

        private string GradienteTerrenoDaJson(JObject j)
        {
            // The gradient is switched on unless "attivo" is explicitly false.
            bool attivo = j != null ? j.Value<bool?>("attivo") ?? true : true;
            return GradienteTerrenoAI(attivo);
        }

        private string CreaScavoDaJson(JObject j)
        {
            if (j == null)
                return "Scavo non creato";
            // Defaults are 200 by 250, depth 30, border 30, wall slope 5 and angle 90. The first
            // four match RiempiAcquaDaJson, so an excavation and its water fill created with
            // omitted dimensions line up.
            double larghezza = j.Value<double?>("larghezza") ?? 200;
            double lunghezza = j.Value<double?>("lunghezza") ?? 250;
            double profondita = j.Value<double?>("profondita") ?? 30;
            double bordo = j.Value<double?>("bordo") ?? 30;
            double pendenza = j.Value<double?>("pendenza_parete") ?? 5;
            double angolo = j.Value<double?>("angolo") ?? 90;
            return CreaScavoAI(larghezza, lunghezza, profondita, bordo, pendenza, angolo);
        }

        private string RiempiAcquaDaJson(JObject j)
        {
            if (j == null)
                return "Acqua non creata";
            double larghezza = j.Value<double?>("larghezza") ?? 200;
            double lunghezza = j.Value<double?>("lunghezza") ?? 250;
            double profondita = j.Value<double?>("profondita") ?? 30;
            double bordo = j.Value<double?>("bordo") ?? 30;
            double franco = j.Value<double?>("franco") ?? 2;
            // The water level stays nullable so RiempiAcquaAI can tell no level from zero, while
            // the freeboard defaults to 2.
            double? livello = j.Value<double?>("livello");
            return RiempiAcquaAI(larghezza, lunghezza, profondita, bordo, franco, livello);
        }
    }
}
