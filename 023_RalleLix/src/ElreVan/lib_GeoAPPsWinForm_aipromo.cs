using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElreVan
{
    // Modulo promo DormeTo.AI: integrazione WinForms (desktop) delle campagne web.
    // - apre dormeto.ai nel browser predefinito (pulsante "Apri");
    // - si mostra finche' la campagna corrente non viene nascosta col pulsante x.
    // Stato in HKCU\Software\Dormeto\AIPromo\<productKey> = ultima campagna nascosta.
    public sealed class Promo
    {
        /// <summary>
        /// The value written to the registry on dismiss. ShouldShow hides the banner only while the
        /// stored number is at least this value, so raising it shows the banner again to everyone
        /// who hid an earlier campaign.
        /// </summary>
        public const int CURRENT_CAMPAIGN = 1; // aumentare per nuove campagne
        private const string REG_PATH = "Software\\Dormeto\\AIPromo";

        // Lingua corrente del prodotto (ClassTranslate.CurrentLanguage); fallback EN.
        private static string CurrentLang()
        {
            // Any failure of the translation module falls back to English, so building the banner
            // never throws because of language lookup.
            try
            {
                string lg = Dormeto.Translation.ClassTranslate.Translate().CurrentLanguage;
                // The result is trimmed and upper-cased so it matches the case labels in
                // StringsFor. For example, " it " becomes "IT".
                return string.IsNullOrWhiteSpace(lg) ? "EN" : lg.Trim().ToUpperInvariant();
            }
            catch
            {
                return "EN";
            }
        }

        public static string Url()
        {
            return "https://www.dormeto.ai";
        }

        public static void OpenSite()
        {
            try
            {
                // UseShellExecute = true is required for a URL on .NET 8. Without it,
                // Process.Start treats the string as an executable path and fails.
                Process.Start(new ProcessStartInfo(Url()) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                // The error box is wrapped in its own try, so a failure while reporting the error
                // is swallowed as well. A click on "Open" therefore never propagates an exception
                // to the form.
                try
                {
                    MessageBox.Show("Unable to open the link: " + ex.Message, "DormeTo.AI", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch
                {
                }
            }
        }

        // Testi di default del banner.
        public struct PromoText
        {
            public string Title;
            public string Body;
            public string OpenLabel;
            public string DismissLabel;
        }

        // Testi della barra, localized by the language of the app [IT|ES|FR|RO|EN (default)].
        // Language-based only - NOT geographical (a user in France may read ES, ...).
        public static PromoText Strings()
        {
            return StringsFor(CurrentLang());
        }

        public static PromoText StringsFor(string lang)
        {
            // Every branch must assign all four fields. The struct is not default-initialised, so
            // adding a field here without setting it in each case stops the method from compiling.
            PromoText t;
            // A null language is treated as empty and falls to the English default. Matching
            // ignores case.
            switch ((lang ?? "").ToUpperInvariant())
            {
                case "IT":
                    t.Title = "Scopri DormeTo.AI";
                    t.Body = "La piattaforma di design con Intelligenza Artificiale per i professionisti.";
                    t.OpenLabel = "Apri";
                    t.DismissLabel = "Non mostrare più";
                    break;
                case "ES":
                    t.Title = "Descubre DormeTo.AI";
                    t.Body = "La plataforma de diseño con Inteligencia Artificial para profesionales.";
                    t.OpenLabel = "Abrir";
                    t.DismissLabel = "No mostrar más";
                    break;
                case "FR":
                    t.Title = "Découvrez DormeTo.AI";
                    t.Body = "La plateforme de conception assistée par Intelligence Artificielle pour les professionnels.";
                    t.OpenLabel = "Ouvrir";
                    t.DismissLabel = "Ne plus afficher";
                    break;
                case "RO":
                    t.Title = "Descoperă DormeTo.AI";
                    t.Body = "Platforma de proiectare cu Inteligență Artificială pentru profesioniști.";
                    t.OpenLabel = "Deschide";
                    t.DismissLabel = "Nu mai afișa";
                    break;
                default:
                    t.Title = "Discover DormeTo.AI";
                    t.Body = "The AI-powered design platform for professionals.";
                    t.OpenLabel = "Open";
                    t.DismissLabel = "Don't show again";
                    break;
            }
            // This suffix is appended after the switch, so every language gets it. Localized
            // bodies must not repeat the domain.
            t.Body += " — dormeto.ai";
            return t;
        }

        // Mostra solo se la campagna registrata e' precedente a quella corrente (o assente); in caso di errore non mostra.
        public static bool ShouldShow(string productKey)
        {
            try
            {
                // If the key is missing, the user has never dismissed any campaign, so the banner
                // is shown.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH))
                {
                    if (key == null)
                        return true;
                    var v = key.GetValue(productKey);
                    // If this product has no value, nothing has been hidden for it yet, so it is
                    // shown.
                    if (v == null)
                        return true;
                    int finalKey;
                    if (int.TryParse(v.ToString(), out finalKey))
                        return finalKey < CURRENT_CAMPAIGN;
                    // A value that does not parse as an int is treated as never dismissed.
                    return true;
                }
            }
            catch
            {
                // On a registry error the banner is not shown. This is the opposite of the
                // missing-key case, which does show it.
                return false;
            }
        }

        public static void MarkShown(string productKey)
        {
            try
            {
                // CreateSubKey creates the path on first dismiss. The value is overwritten, so
                // dismissing twice is harmless.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(REG_PATH))
                {
                    key.SetValue(productKey, CURRENT_CAMPAIGN, RegistryValueKind.DWord);
                }
            }
            catch
            {
            }
        }

        // Pulisce il flag persistente della promo:
        // cancella il valore <productKey> sotto HKCU\Software\Dormeto\AIPromo.
        public static void ResetFlag(string productKey)
        {
            try
            {
                // The key is opened writable because DeleteValue needs write access. Passing false
                // means a missing value is not an error.
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(REG_PATH, true))
                {
                    if (key != null)
                        key.DeleteValue(productKey, false);
                }
            }
            catch
            {
            }
        }

        // Icona promo (ts_elrevan.png resource del modulo) come Image (copia, dispose-friendly).
        public static Image Icon()
        {
            try
            {
                // If the resource is not embedded under exactly this name, the stream is null and
                // the banner shows without an icon.
                using (Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("ts_elrevan.png"))
                {
                    if (s == null)
                        return null;
                    using (Image img = Image.FromStream(s))
                    {
                        // The image is copied into a new Bitmap because an Image from FromStream
                        // needs its stream open for its whole lifetime. The copy stays valid after
                        // both usings dispose the stream and the original.
                        return new Bitmap(img);
                    }
                }
            }
            catch
            {
                return null;
            }
        }

        // Banner da inserire in cima a una form:
        // colore di accento, angoli piani, layout (icona | titolo+testo | Apri | x), i18n leggera.
        // Il banner si rimuove da solo dopo il click su x (e marca la campagna come vista).
        public static Control CreateInfoBar(string productKey)
        {
            // Whether to show the banner is the caller's decision via ShouldShow. This factory
            // always builds the bar.
            return new AIPromoInfoBar(productKey);
        }
    }

    // Banner DormeTo.AI: barra auto-disegnata (accent colors + flat) con pulsante "Apri" e x per nasconderla.
    public class AIPromoInfoBar : Panel
    {
        // Sizes are at 96 DPI (designed like this): at runtime they are scaled to the actual DPI (LogicalToDeviceUnits).
        private const int BASE_HEIGHT = 46;
        private const int BASE_ICON = 24;
        private const int BASE_STRIPE = 4;

        private readonly PictureBox _pic;
        private readonly string _productKey;

        // Accent colors for the promo: theme-independent so it stands out.
        private static readonly Color CBackground = Color.FromArgb(235, 243, 252); // light blue
        /// <summary>
        /// The colours are fixed rather than taken from the system theme, so the bar looks the same
        /// in any theme.
        /// </summary>
        private static readonly Color CBorder = Color.FromArgb(199, 224, 244);     // light blue
        private static readonly Color CAccent = Color.FromArgb(15, 108, 189);      // primary blue
        private static readonly Color CAccentHover = Color.FromArgb(17, 94, 163);
        private static readonly Color CTitle = Color.FromArgb(32, 31, 30);
        private static readonly Color CBody = Color.FromArgb(66, 66, 66);

        public AIPromoInfoBar(string productKey)
        {
            _productKey = productKey;
            // The language is read once, at construction. A later language change does not update
            // an existing bar.
            Promo.PromoText t = Promo.Strings();

            BackColor = CBackground;
            // The 14-pixel left padding keeps the content clear of the accent stripe painted in
            // OnPaint.
            Padding = new Padding(14, 4, 6, 8);
            // This height is in 96-DPI units. OnHandleCreated replaces it with the DPI-scaled
            // value.
            Height = BASE_HEIGHT;
            // Layout: [icona] [titolo + testo ] [pulsante Apri] [x]
            TableLayoutPanel row = new TableLayoutPanel()
            {
                Dock = DockStyle.Fill,
                ColumnCount = 4,
                RowCount = 1,
                BackColor = Color.Transparent,
                Margin = new Padding(0)
            };
            row.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            // Only the text column stretches. The icon and both buttons take their natural size,
            // so they stay pinned at the edges.
            row.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            row.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            row.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));

            _pic = new PictureBox()
            {
                SizeMode = PictureBoxSizeMode.Zoom,
                Width = BASE_ICON,
                Height = BASE_ICON,
                Margin = new Padding(2, 2, 6, 2),
                Anchor = AnchorStyles.None
            };
            // This may be null when the resource is missing. The PictureBox then just stays empty.
            _pic.Image = Promo.Icon();

            FlowLayoutPanel texts = new FlowLayoutPanel()
            {
                FlowDirection = FlowDirection.LeftToRight,
                WrapContents = false,
                AutoSize = true,
                BackColor = Color.Transparent,
                Margin = new Padding(0),
                Anchor = AnchorStyles.Left
            };
            Label title = new Label()
            {
                AutoSize = true,
                Text = t.Title,
                Font = new Font(Font, FontStyle.Bold),
                ForeColor = CTitle,
                Margin = new Padding(0, 0, 6, 0)
            };
            Label body = new Label()
            {
                AutoSize = true,
                Text = t.Body,
                ForeColor = CBody,
                Margin = new Padding(0)
            };
            texts.Controls.Add(title);
            texts.Controls.Add(body);

            Button open = new Button()
            {
                Text = t.OpenLabel,
                AutoSize = true,
                FlatStyle = FlatStyle.Flat,
                BackColor = CAccent,
                ForeColor = Color.White,
                Padding = new Padding(10, 2, 10, 2),
                Margin = new Padding(4, 2, 4, 2),
                Cursor = Cursors.Hand,
                UseVisualStyleBackColor = false,
                Anchor = AnchorStyles.None
            };
            open.FlatAppearance.BorderSize = 0;
            open.FlatAppearance.MouseOverBackColor = CAccentHover;
            // "Open" does not dismiss or record anything, so the banner stays until x is clicked.
            open.Click += (s, e) => Promo.OpenSite();

            Button x = new Button()
            {
                Text = "×",
                Width = 26,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.FromArgb(97, 97, 97),
                Margin = new Padding(0, 2, 0, 2),
                Cursor = Cursors.Hand,
                Anchor = AnchorStyles.None
            };
            x.FlatAppearance.BorderSize = 0;
            x.FlatAppearance.MouseOverBackColor = Color.FromArgb(212, 228, 244);
            new ToolTip().SetToolTip(x, t.DismissLabel);
            x.Click += (s, e) =>
            {
                // The campaign is recorded before the bar is removed, so a failed removal still
                // hides the banner on the next launch.
                Promo.MarkShown(_productKey);
                RemoveSelf();
            };

            row.Controls.Add(_pic, 0, 0);
            row.Controls.Add(texts, 1, 0);
            row.Controls.Add(open, 2, 0);
            row.Controls.Add(x, 3, 0);

            Controls.Add(row);
            // Height/icon are rescaled in OnHandleCreated according to the actual DPI.
        }

        // Mono lacks Control.LogicalToDeviceUnits: the call sits in its own method, so the try
        // around each caller catches its absence and the 96-DPI sizes stay.
        private new int LogicalToDeviceUnits(int value) => base.LogicalToDeviceUnits(value);

        // Scala altezza e icona in base al DPI reale (Handle gia' creato in OnHandleCreated).
        protected override void OnHandleCreated(EventArgs e)
        {
            // Base runs first so the handle exists. LogicalToDeviceUnits needs the handle to know
            // the monitor DPI. For example, at 144 DPI, 46 becomes 69.
            base.OnHandleCreated(e);
            try
            {
                Height = LogicalToDeviceUnits(BASE_HEIGHT);
                int ic = LogicalToDeviceUnits(BASE_ICON);
                _pic.Width = ic;
                // Width and height get the same value to keep the icon square at every scale.
                _pic.Height = ic;
            }
            catch
            {
            }
        }

        // Accento sul bordo sinistro + linea inferiore: operations on drawing, DPI-scaled.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                // At 96 DPI the stripe is 4 pixels wide and spans the full height. The bottom line
                // is drawn at Height - 1 so it stays inside the client area.
                int stripe = LogicalToDeviceUnits(BASE_STRIPE);
                using (SolidBrush b = new SolidBrush(CAccent))
                {
                    e.Graphics.FillRectangle(b, 0, 0, stripe, Height);
                }
                using (Pen p = new Pen(CBorder))
                {
                    e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
                }
            }
            catch
            {
            }
        }

        private void RemoveSelf()
        {
            try
            {
                // The bar is detached from its parent before Dispose, so the parent's layout
                // reflows without the bar.
                Control p = Parent;
                if (p != null)
                    p.Controls.Remove(this);
                // After this the instance is unusable. The click handler must not touch the bar
                // after RemoveSelf.
                Dispose();
            }
            catch
            {
            }
        }
    }
}
