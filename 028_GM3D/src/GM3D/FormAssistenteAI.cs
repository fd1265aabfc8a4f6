/*
 * Builds a chat window in code that sends the user's text to an AiClient and shows replies in a
 * read-only transcript. InviaAsync is the single send path: the Enter key, the send button and
 * each quick-action chip all end there, the chips after copying a preset command into the input
 * box. When a reply carries actions they are handed to the owning main form's EseguiAzioniAI and
 * its summary is appended. A footer link opens an online help search with the default handler.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GM3D
{
    // =====================================================================
    //  Finestra dell'assistente: niente taskbar, chat semplice + chip
    //  per le azioni tipiche.
    // =====================================================================
    public class FormAssistenteAI : Form
    {
        /// <summary>
        /// Main form that executes the actions returned with a reply.
        /// </summary>
        private readonly Form_GM3D _owner;
        /// <summary>
        /// Client every message goes through; its Endpoint also decides the backend label in the
        /// greeting.
        /// </summary>
        private readonly AiClient _client;

        private readonly TextBox _output;
        private readonly TextBox _input;
        private readonly Button _invia;

        public FormAssistenteAI(Form_GM3D owner, AiClient client)
        {
            _owner = owner;
            _client = client;

            this.Text = "Assistente AI";
            this.Width = 460;
            this.Height = 560;
            this.MinimumSize = new Size(360, 320);
            this.StartPosition = FormStartPosition.Manual;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.BackColor = Color.FromArgb(240, 240, 240);

            _output = new TextBox
            {
                Multiline = true,
                ReadOnly = true,
                Dock = DockStyle.Fill,
                ScrollBars = ScrollBars.Vertical,
                BorderStyle = BorderStyle.None,
                BackColor = Color.White,
                Font = new Font("Segoe UI", 9f)
            };
            // A blank or whitespace endpoint means the client answers from its local mock, so the
            // greeting tells the user which backend will reply.
            string statoClient = string.IsNullOrWhiteSpace(_client.Endpoint) ? "mock locale (fase 1)" : "server remoto";
            _output.Text = "Assistente AI GM3D." + Environment.NewLine +
                           "Comandi: Ctrl+I apri, F2 chattare, Ctrl+Enter invia messaggio, F1 cerca nell'aiuto." + Environment.NewLine + Environment.NewLine +
                           "Puoi chiedermi di: salvare il progetto, modificare il tipo terreno sulla vista 3D, lanciare Sandbox Massivi, importare scavi dati localizzati, verificare il terreno, aprire Servizi geologici." + Environment.NewLine +
                           "Backend: " + statoClient + Environment.NewLine +
                           new string('-', 60) + Environment.NewLine;

            // --- Riga input + invio ------------------------------------------------
            var inputPanel = new Panel
            {
                Dock = DockStyle.Bottom,
                Height = 74,
                Padding = new Padding(4)
            };

            // Two columns: the text box takes all remaining width (100 percent) and the second
            // column sizes itself to the button.
            var inputRow = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                RowCount = 1,
                Padding = new Padding(0, 2, 0, 2),
                Margin = new Padding(0)
            };
            inputRow.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            inputRow.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            _input = new TextBox
            {
                Font = new Font("Segoe UI", 10f),
                BorderStyle = BorderStyle.FixedSingle,
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(0, 0, 6, 0)
            };
            // Any Enter, with or without Ctrl, sends; SuppressKeyPress stops the key press from
            // reaching the text box.
            _input.KeyDown += async (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; await InviaAsync(); }
            };

            // Icona di invio disegnata a mano.
            _invia = new Button
            {
                Text = "",
                Image = CreaIconaInvio(16),
                ImageAlign = ContentAlignment.MiddleCenter,
                BackColor = Color.FromArgb(45, 110, 190),
                FlatStyle = FlatStyle.Flat,
                Cursor = Cursors.Hand,
                Height = 23,
                Anchor = AnchorStyles.Left | AnchorStyles.Right,
                Margin = new Padding(2, 0, 0, 0),
                TabStop = false
            };
            // With no border, the slightly lighter hover colour and darker press colour are the
            // only feedback the flat button gives.
            _invia.FlatAppearance.BorderSize = 0;
            _invia.FlatAppearance.BorderColor = Color.FromArgb(45, 110, 190);
            _invia.FlatAppearance.MouseOverBackColor = Color.FromArgb(60, 130, 210);
            _invia.FlatAppearance.MouseDownBackColor = Color.FromArgb(35, 95, 165);

            var toolTipSendBtn = new ToolTip();
            toolTipSendBtn.SetToolTip(_invia, "Invia messaggio (Ctrl+Enter)");
            _invia.Click += async (s, e) => await InviaAsync();

            inputRow.Controls.Add(_input, 0, 0);
            inputRow.Controls.Add(_invia, 1, 0);

            // --- Chip azioni rapide -----------------------------------------
            // Stile pulito: niente icone, solo testo in corsivo
            var chipPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Bottom,
                Height = 30,
                WrapContents = false,
                AutoScroll = false,
                Padding = new Padding(0, 0, 0, 4),
                Margin = new Padding(0)
            };
            // The label is only what the chip shows; the second argument is the text that is sent
            // and echoed. For example "Salva progetto" sends "salva il progetto", which the local
            // mock turns into the save action.
            chipPanel.Controls.Add(CreaChip("Salva progetto", "salva il progetto"));
            chipPanel.Controls.Add(CreaChip("Calcola pendii", "calcola i fattori di sicurezza dei pendii"));
            chipPanel.Controls.Add(CreaChip("Tipo terreno", "modifica il tipo di terreno"));
            chipPanel.Controls.Add(CreaChip("Sandbox Massivi", "apri sandbox massivi"));
            chipPanel.Controls.Add(CreaChip("Verifica terreno", "verifica superficie e pendenza"));

            // --- Compongo: prima le zone con altezza fissa, poi _output che riempie lo spazio rimasto
            inputPanel.Controls.Add(inputRow);
            // chipPanel is added after inputRow, so it is docked first and sits at the bottom of
            // the 74-pixel panel, with the input row filling the space above it.
            inputPanel.Controls.Add(chipPanel);

            var footer = new Panel
            {
                Dock = DockStyle.Bottom,
                Height = 28,
                BackColor = Color.FromArgb(236, 236, 236)
            };
            var linkHelp = new LinkLabel
            {
                Text = "Centro assistenza online",
                AutoSize = true,
                Location = new Point(10, 6),
                Font = new Font("Segoe UI", 9),
                LinkColor = Color.FromArgb(0, 102, 170)
            };
            linkHelp.LinkClicked += (s, e) =>
            {
                try
                {
                    // Uses the configured help location when set, otherwise the default URL, and
                    // appends a search query; UseShellExecute lets the shell open it with the
                    // default handler. Every exception is swallowed so a failed launch leaves the
                    // form as it was.
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(
                        (string.IsNullOrWhiteSpace(Program.HelpFile) ? Program.URLAIUTO : Program.HelpFile) + "/search?q=" + System.Uri.EscapeDataString("assistente_01") + "#assistenza")
                    { UseShellExecute = true });
                }
                catch { }
            };
            footer.Controls.Add(linkHelp);

            this.Controls.Add(_output);         // Dock.Fill: quello che resta
            this.Controls.Add(footer);          // sopra l'input in basso
            this.Controls.Add(inputPanel);      // in fondo al form

            // Focus is requested once the form is actually shown, when the text box can take it.
            this.Shown += (s, e) => _input.Focus();
        }

        // Freccia ">" composta da due triangoli pieni, disegnata a mano.
        private static Bitmap CreaIconaInvio(int size)
        {
            // For size 16: margin m = 2.24, tip (13.76, 8), corners (2.24, 2.24) and (2.24,
            // 13.76), shoulder (7.04, 8). The two triangles share the tip-to-shoulder edge and
            // leave a notch between the corners and the shoulder, which gives the chevron shape.
            // The bitmap is handed to the button and not disposed here.
            var bmp = new Bitmap(size, size);
            using (var g = Graphics.FromImage(bmp))
            {
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                // Transparent background so only the white arrow shows over the button's blue.
                g.Clear(Color.Transparent);
                float m = size * 0.14f;               // margine dai bordi
                PointF tip = new PointF(size - m, size / 2f);
                PointF top = new PointF(m, m);
                PointF bot = new PointF(m, size - m);
                PointF mid = new PointF(size * 0.44f, size / 2f);   // spalla del ">"
                using (var br = new SolidBrush(Color.White))
                {
                    g.FillPolygon(br, new PointF[] { top, tip, mid });
                    g.FillPolygon(br, new PointF[] { bot, tip, mid });
                }
            }
            return bmp;
        }

        /// <summary>
        /// Chips size to their text and skip the tab order; a click overwrites whatever is in the
        /// input box before sending, so a half-typed message is lost.
        /// </summary>
        private Button CreaChip(string etichetta, string comando)
        {
            var b = new Button
            {
                Text = etichetta,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                FlatStyle = FlatStyle.Standard,
                Font = new Font("Segoe UI Italic", 8.25f),
                Margin = new Padding(0, 0, 6, 0),
                Padding = new Padding(3, 0, 3, 0),
                TabStop = false
            };
            b.Click += async (s, e) => { _input.Text = comando; await InviaAsync(); };
            return b;
        }

        /// <summary>
        /// Blank or whitespace input returns before anything changes. Otherwise the box is cleared,
        /// the button disabled, the user line echoed, then the reply text and any action summary
        /// appended in that order. Any exception from the client, including network failures thrown
        /// by the HTTP post, or from executing actions becomes an error line; finally the button is
        /// re-enabled and input refocused.
        /// </summary>
        private async System.Threading.Tasks.Task InviaAsync()
        {
            string msg = (_input.Text ?? "").Trim();
            if (msg.Length == 0) return;
            _input.Clear();
            _invia.Enabled = false;

            Append("Tu: " + msg);
            try
            {
                var risposta = await _client.ChiediAsync(msg);
                if (risposta != null && !string.IsNullOrEmpty(risposta.Reply)) Append(risposta.Reply);
                if (risposta != null && risposta.Actions != null && risposta.Actions.Count > 0)
                {
                    // The await resumes on the form's UI thread, so the main form runs the actions
                    // there; the string it returns is reported back in the transcript.
                    string esito = _owner.EseguiAzioniAI(risposta.Actions);
                    Append("Assistente ha eseguito: " + esito);
                }
            }
            catch (Exception ex)
            {
                Append("Errore: " + ex.Message);
            }
            finally
            {
                _invia.Enabled = true;
                _input.Focus();
            }
        }

        /// <summary>
        /// Appends one line, then moves the caret to the end and scrolls so the newest text stays
        /// visible.
        /// </summary>
        private void Append(string t)
        {
            _output.AppendText(t + Environment.NewLine);
            _output.SelectionStart = _output.TextLength;
            _output.ScrollToCaret();
        }
    }
}
