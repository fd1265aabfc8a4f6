// Stand-in for the maker's web-map control, which showed an OpenStreetMap page in a browser engine; no
// browser engine is rebuilt here. It builds the map address of a place (Navigate(address)) or of a
// position (Navigate(lat, lon)) and shows it as a link that opens in the system's browser.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Dormeto.WebBrowser.OSM
{
    public class GSControlWebBrowser : UserControl
    {
        private readonly LinkLabel collegamento = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public GSControlWebBrowser()
        {
            Controls.Add(collegamento);
            collegamento.LinkClicked += (sender, e) => Process.Start(Url);
        }

        /// <summary>The language of the program, as the main window hands it on.</summary>
        public string SelectedLanguage { get; set; }

        /// <summary>The map address shown, null before the first Navigate.</summary>
        public string Url { get; private set; }

        public void Navigate(string address)
        {
            Mostra("https://www.openstreetmap.org/search?query=" + Uri.EscapeDataString(address ?? ""));
        }

        public void Navigate(string lat, string lon)
        {
            string latitudine = Uri.EscapeDataString((lat ?? "").Trim());
            string longitudine = Uri.EscapeDataString((lon ?? "").Trim());
            Mostra("https://www.openstreetmap.org/?mlat=" + latitudine + "&mlon=" + longitudine + "#map=16/" + latitudine + "/" + longitudine);
        }

        private void Mostra(string url)
        {
            Url = url;
            collegamento.Text = url;
        }
    }
}
