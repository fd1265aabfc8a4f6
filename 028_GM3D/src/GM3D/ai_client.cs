/*
 * Defines the JSON request and reply shapes for a remote assistant service and the AiClient that
 * talks to it. ChiediAsync posts the message with product, language, licence and an optional state
 * snapshot, then turns whatever comes back into an AiRisposta whose Actions list is never null.
 * With no endpoint configured it answers from MockLocale instead, a keyword matcher over Italian
 * phrases that builds the same kind of actions locally. One HttpClient and one session id are
 * shared by every instance for the whole process.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GM3D
{
    // =====================================================================
    //  Protocollo con il servizio elrevan.
    //  Deserializzazione tollerante ai campi mancanti: un campo inatteso
    //  lato servizio non deve far saltare il programma.
    // =====================================================================

    public class AiLicenza
    {
        /// <summary>
        /// JsonProperty names fix the wire keys, so renaming a C# field does not change the
        /// protocol.
        /// </summary>
        [JsonProperty("email")] public string Email;
        [JsonProperty("code")] public string Code;
        [JsonProperty("version")] public string Version;
    }

    public class AiContext
    {
        [JsonProperty("prodotto")] public string Prodotto;
        [JsonProperty("lingua")] public string Lingua;
        /// <summary>
        /// Null licence and null state are left out of the JSON rather than sent as null.
        /// </summary>
        [JsonProperty("licenza", NullValueHandling = NullValueHandling.Ignore)] public AiLicenza Licenza;
        [JsonProperty("stato", NullValueHandling = NullValueHandling.Ignore)] public string Stato; // snapshot stato operativo
    }

    public class AiRichiesta
    {
        [JsonProperty("message")] public string Message;
        [JsonProperty("context")] public AiContext Context;
        [JsonProperty("session_id", NullValueHandling = NullValueHandling.Ignore)] public string SessionId;
    }

    // Una azione da eseguire nel programma principale. params e' un oggetto
    // libero: lo validiamo noi prima di invocarla.
    public class AiAzione
    {
        [JsonProperty("tool")] public string Tool;
        /// <summary>
        /// Kept as a raw JObject so each tool reads its own keys; the mock fills keys such as
        /// usa_default, pendenza_max, tangente_beta and scavi.
        /// </summary>
        [JsonProperty("params")] public JObject Params;
    }

    public class AiRisposta
    {
        [JsonProperty("reply")] public string Reply;
        [JsonProperty("actions")] public List<AiAzione> Actions;
    }

    public class AiClient
    {
        // Endpoint del servizio. Risolto cosi': variabile d'ambiente
        // ELREVAN_URL -> file elrevan.url accanto all'eseguibile -> nessuno.
        // Se manca tutto, client in "mock locale" per provare la UI.
        public string Endpoint { get; set; }

        // Provider opzionale lato UI: restituisce uno snapshot di stato operativo
        // da inviare in context.stato ad ogni richiesta.
        public Func<string> StatoProvider { get; set; }

        public AiClient()
        {
            // The endpoint is resolved once here; later changes to the environment or the file
            // only take effect if Endpoint is set again.
            Endpoint = LeggiEndpointConfigurato();
        }

        /// <summary>
        /// Checks an environment variable first, then a URL file in the application base directory;
        /// each value is trimmed and only a non-blank one counts. Any I/O or access exception falls
        /// through to null, which switches the client to the local mock.
        /// </summary>
        private static string LeggiEndpointConfigurato()
        {
            try
            {
                string env = Environment.GetEnvironmentVariable("ELREVAN_URL");
                if (!string.IsNullOrWhiteSpace(env)) return env.Trim();

                string file = System.IO.Path.Combine(AppContext.BaseDirectory, "elrevan.url");
                if (System.IO.File.Exists(file))
                {
                    string v = System.IO.File.ReadAllText(file).Trim();
                    if (v.Length > 0) return v;
                }
            }
            catch { /* nessuna configurazione: resta mock */ }
            return null;
        }

        // Chiede al modello. Se la risposta non e' interpretabile restituisce
        // comunque una risposta testuale.
        public async System.Threading.Tasks.Task<AiRisposta> ChiediAsync(string messaggio)
        {
            // A whitespace-only endpoint also counts as unset, matching the form's backend label.
            if (string.IsNullOrWhiteSpace(Endpoint))
                return MockLocale(messaggio);

            var req = new AiRichiesta
            {
                Message = messaggio,
                SessionId = _sessionId,
                Context = new AiContext
                {
                    Prodotto = "GM3D",
                    Lingua = "it-IT",
                    Licenza = LeggiLicenza(),
                    Stato = LeggiStato()
                }
            };

            // Failures of PostAsync itself, such as an unreachable host, are not caught here and
            // propagate to the caller.
            var body = new StringContent(JsonConvert.SerializeObject(req), Encoding.UTF8, "application/json");
            var resp = await _http.PostAsync(Endpoint, body);
            string raw = await resp.Content.ReadAsStringAsync();

            AiRisposta risposta = null;
            // A body that does not parse leaves risposta null and is handled by the check below.
            try { risposta = JsonConvert.DeserializeObject<AiRisposta>(raw); }
            catch { /* raw non parsabile: si degrada sotto */ }

            // A parsed reply with Reply text is kept even on an HTTP error status. Otherwise, or
            // when nothing parsed, a fixed error message with the numeric status is returned: a
            // 503 with an HTML body fails to parse and yields the message with HTTP 503.
            if (risposta == null || (!resp.IsSuccessStatusCode && risposta.Reply == null))
                risposta = new AiRisposta { Reply = "Errore di comunicazione con l'assistente (HTTP " + (int)resp.StatusCode + ").", Actions = new List<AiAzione>() };
            if (risposta.Actions == null) risposta.Actions = new List<AiAzione>();
            return risposta;
        }

        private string LeggiStato()
        {
            try
            {
                // Provider exceptions and blank text both become null, so the state key is omitted
                // from the request.
                string s = StatoProvider?.Invoke();
                return string.IsNullOrWhiteSpace(s) ? null : s;
            }
            catch { return null; }
        }

        // Valori della licenza corrente.
        private static AiLicenza LeggiLicenza()
        {
            try
            {
                // Any failure reading the licence yields null, and the context is then sent
                // without it.
                var l = ClassRegistrazione.LicenzaGPA_WP;
                if (l == null) return null;
                return new AiLicenza { Email = l.Email, Code = l.ActivationCode, Version = l.version };
            }
            catch { return null; }
        }

        // ---------------------------------------------------------------
        //  MOCK LOCALE: riconosce poche frasi in italiano e produce azioni
        //  concrete. Serve solo a provare il giro azione->UI senza il
        //  servizio remoto.
        // ---------------------------------------------------------------
        private static AiRisposta MockLocale(string messaggio)
        {
            // Lower-cased once so every Contains check below matches regardless of case.
            string m = (messaggio ?? "").ToLowerInvariant();
            var actions = new List<AiAzione>();
            var reply = new StringBuilder();

            bool vuoleSalvare = m.Contains("salva") || m.Contains("salvare") || m.Contains("save") || m.Contains("salvo") || m.Contains("memorizza");
            bool vuoleCalcolare = m.Contains("calcola") || m.Contains("esegui") || m.Contains("analizza") || m.Contains("calcolo") || m.Contains("compute");

            // Save and compute words return at once, so the terrain and geological branches below
            // never run for such a message. Save wins over compute: "salva e calcola" yields only
            // the save action.
            if (vuoleSalvare || vuoleCalcolare)
            {
                if (vuoleSalvare || m.Contains("progetto") || m.Contains("salvataggio") || m.Contains("archivio"))
                {
                    actions.Add(new AiAzione { Tool = ToolGM3D.Salva, Params = new JObject() });
                    reply.Append("Salvo il progetto. ");
                }
                else if (m.Contains("pendio") || m.Contains("fellenius") || m.Contains("slope"))
                {
                    actions.Add(new AiAzione { Tool = ToolGM3D.CalcoloPendii, Params = new JObject() });
                    reply.Append("Calcolo i fattori di sicurezza dei pendii modellati. ");
                }
                else
                {
                    reply.Append("Posso fare piu' di una cosa insieme, scegline una: salva o calcola pendii.");
                }
                return new AiRisposta { Reply = reply.ToString().Trim(), Actions = actions };
            }

            // The terrain and geological branches are independent, so one message can add both
            // actions, terrain verification first.
            bool vuoleTerreno = m.Contains("progetto") || m.Contains("salvataggio") || m.Contains("usa_default")
                                || m.Contains("scavo") || m.Contains("scavi") || m.Contains("import")
                                || m.Contains("un scav") || m.Contains("uno scav");
            bool vuoleServizi = m.Contains("pendio") || m.Contains("fellenius") || m.Contains("slope")
                                || m.Contains("servizi geologici") || m.Contains("database geologici");
            if (vuoleTerreno)
            {
                var p = new JObject();

                // Default configuration unless the message asks for an easy, soft or gentle slope.
                bool usaDefault = !m.Contains("facile") && !m.Contains("morbida") && !m.Contains("dolce");
                p["usa_default"] = usaDefault;
                double pmax = 70;
                // The "molto" phrases are tested first because they also contain "ripida" and
                // "pericolosa"; with no match the maximum stays 70.
                if (m.Contains("molto ripida") || m.Contains("molto pericolosa"))
                    pmax = 105;
                else if (m.Contains("ripida") || m.Contains("pericolosa") || m.Contains("difficile"))
                    pmax = 30;
                p["pendenza_max"] = pmax;
                if (m.Contains("eurocodice"))
                    p["tangente_beta"] = 5d;

                // Scavi: per ciascun punto una posizione, un angolo e un'altezza,
                // al massimo 6 righe in tutto.
                int n_1 = ContaSeMenzionato(m, "un scav");
                if (n_1 == 0)
                    n_1 = ContaSeMenzionato(m, "uno scav");
                int n_infinitiv = ContaSeMenzionato(m, "import");
                JArray scavi = new JArray();
                // Six fixed positions, taken in order by both loops below.
                double[,] scale = new double[,]
                {
                    {80,150}, {330,190}, {350,380}, {90,400}, {250,260}, {150,320}
                };
                // idx is shared by both loops, so the first group takes the first positions and
                // the total is capped at 6. Example: "importa 3 scavi" has no "un/uno scav" and no
                // digit right before "import", so the import count is 2 and two entries at
                // (80,150) and (330,190) with angolo 10 and h 60 are added.
                int idx = 0;
                for (int i = 0; i < n_1 && idx < 6; i++, idx++)
                    scavi.Add(new JObject { ["x"] = scale[idx, 0], ["y"] = scale[idx, 1], ["angolo"] = -7d, ["h"] = 65 });
                for (int i = 0; i < n_infinitiv && idx < 6; i++, idx++)
                    scavi.Add(new JObject { ["x"] = scale[idx, 0], ["y"] = scale[idx, 1], ["angolo"] = 10d, ["h"] = 60 });
                // The key is omitted when no entries were built.
                if (scavi.Count > 0)
                    p["scavi"] = scavi;

                actions.Add(new AiAzione { Tool = ToolGM3D.AvviaVerificaTerreno, Params = p });
                reply.Append("Avvio la verifica del terreno ");
                if (usaDefault)
                    reply.Append("con la configurazione standard delle normative. ");
                if (n_1 > 0)
                    reply.Append("Inserisco " + n_1.ToString() + " scav" + (n_1 == 1 ? "o" : "i") + ". ");
                if (n_infinitiv > 0)
                    reply.Append("Inserisco " + n_infinitiv.ToString() + " import" + (n_infinitiv == 1 ? "o" : "i") + ". ");
                reply.Append("I parametri non indicati scattano ai valori predefiniti.");
            }

            if (vuoleServizi)
            {
                var p = new JObject();
                // The context value is added only when the message also mentions an excavation,
                // trench or foundation.
                if (m.Contains("scavo") || m.Contains("trincea") || m.Contains("fondazion")) p["contestuale"] = 3.5;
                actions.Add(new AiAzione { Tool = ToolGM3D.ApriDatabaseGeologici, Params = p });
                reply.Append("Apro la sezione dei servizi geologici.");
            }

            // Reached only when neither branch matched, so the reply is still empty at this point.
            if (actions.Count == 0)
                reply.Append("Per ora so gestire solo esempi: prova a chiedermi di salvare o calcolare. Il motore vero (composizione ed esecuzione di piu' azioni) arriva nelle prossime fasi.");

            return new AiRisposta { Reply = reply.ToString().Trim(), Actions = actions };
        }

        // Stima quante volte la radice e' richiesta (numero davanti, da 1 a 6).
        // Se la radice compare senza numero restituisce 2.
        private static int ContaSeMenzionato(string m, string radice)
        {
            // The regex needs the digits right before the root, spaces allowed: "3 un scavi" gives
            // 3, "10 import" gives 6 after clamping, "0 import" gives 1. A root with no number in
            // front, or digits too long for an int, gives 2.
            if (!m.Contains(radice))
                return 0;
            System.Text.RegularExpressions.Match mat = System.Text.RegularExpressions.Regex.Match(m, @"(\d+)\s*" + radice);
            int n;
            if (mat.Success && int.TryParse(mat.Groups[1].Value, out n))
                return Math.Min(Math.Max(n, 1), 6);
            return 2;
        }

        // Session_id generato una volta per processo, cosi' elrevan mantiene
        // il contesto della sessione.
        private static readonly HttpClient _http = new HttpClient();
        /// <summary>
        /// Static, like the shared HttpClient above: every AiClient in the process sends the same
        /// session id, and a restart starts a new one.
        /// </summary>
        private static readonly string _sessionId = Guid.NewGuid().ToString("N");
    }
}
