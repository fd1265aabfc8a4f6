/*
 * Holds a technical office's heading, address, contact and tax fields plus a logo kept as raw
 * image bytes, so the whole record serializes as plain data. The Logo property converts between
 * those bytes and a Bitmap on every access through the two static helpers, always storing JPEG.
 * SalvaDatiStudioTecnicoRegistro writes the fields to a text file one per line, and
 * GetStringFooter joins the non-empty fields into a multi-line footer.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
namespace GM3D
{
    // DATI STUDIO TECNICO
    [Serializable]
    class ClassDatiStudioTecnico
    {
        public string DatiIntestazione;
        public string Via;
        public string Comune;
        public string Provincia;
        public string CAP;
        public string TelefonoFisso;
        public string TelefonoCellulatre;
        public string Fax;
        public string email;
        public string CodiceFiscale;
        public string PartitaIva;
        /// <summary>
        /// JPEG bytes written by the Logo setter; null and empty both mean no logo, and every read
        /// path treats the two cases alike.
        /// </summary>
        public byte[] _Logo;
        public string WEB;

        /// <summary>
        /// Returns null for null or empty input; otherwise decodes the bytes and copies them into a
        /// new Bitmap, so the decoded Image can be disposed at once and the caller gets an
        /// independent bitmap it owns.
        /// </summary>
        public static Bitmap ByteArrayToBitmap(byte[] bte)
        {
            if (bte == null)
                return null;
            if (bte.Length == 0)
                return null;
            Bitmap bmp;
            using (Image img = Image.FromStream(new MemoryStream(bte)))
                bmp = new Bitmap(img);
            return bmp;
        }
        public static byte[] BitmapToByteArray(Bitmap bmp, System.Drawing.Imaging.ImageFormat iFormat)
        {
            if (bmp == null)
                return null;
            bmp = new Bitmap(bmp);  // Necessita di questa riga perche a quanto pare il FromStream chiamato in ByteArrayToBitmap poi non rilascia il file
            MemoryStream tmpStream = new MemoryStream();
            // Encodes the private copy in the requested format and disposes only that copy, so the
            // caller's bitmap stays usable afterwards.
            bmp.Save(tmpStream, iFormat);
            byte[] byteArray = tmpStream.GetBuffer();
            bmp.Dispose();
            tmpStream.Close();
            return byteArray;
        }

        public void SalvaDatiStudioTecnicoRegistro()
        {
            StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\DatiStudioTecnicoDormeTo.txt", false);
            try
            {
                sw.WriteLine(DatiIntestazione.Replace("#", ""));
                sw.WriteLine(Via);
                sw.WriteLine(Comune);
                sw.WriteLine(Provincia);
                sw.WriteLine(CAP);
                sw.WriteLine(TelefonoFisso);
                sw.WriteLine(TelefonoCellulatre);
                sw.WriteLine(Fax);
                sw.WriteLine(email);
                sw.WriteLine(CodiceFiscale);
                sw.WriteLine(PartitaIva);

                if (_Logo != null)
                {
                    if (_Logo.Length > 0)
                        sw.WriteLine(Convert.ToBase64String(_Logo));
                    else
                        sw.WriteLine("");
                }
                else
                {
                    sw.WriteLine("");
                }
                sw.WriteLine(WEB);
            }
            finally
            {
                sw.Close();
            }
        }

        /// <summary>
        /// Builds the heading followed by up to three lines (address, contacts, tax codes), each
        /// added only when its fields joined together are non-empty. Every field read here must be
        /// non-null, since Length is read directly. Example: Via "V1", CAP "", Comune "C1",
        /// Provincia "P1" gives the address line "V1, C1, (P1), ".
        /// </summary>
        public string GetStringFooter()
        {
            string strLines = DatiIntestazione;
            if ((Via + CAP + Comune + Provincia).Length > 0)
            {
                strLines += "\n";
                if (Via.Length > 0)
                    strLines += Via + ", ";
                if (CAP.Length > 0)
                    strLines += CAP + ", ";

                if (Comune.Length > 0)
                    strLines += Comune + ", ";
                if (Provincia.Length > 0)
                    strLines += "(" + Provincia + "), ";
            }
            if ((TelefonoFisso + TelefonoCellulatre + Fax + email + WEB).Length > 0)
            {
                strLines += "\n";
                if (TelefonoFisso.Length > 0)
                    strLines += "Tel.: " + TelefonoFisso + ", ";
                if (TelefonoCellulatre.Length > 0)
                    strLines += "Tel.: " + TelefonoCellulatre + ", ";

                if (Fax.Length > 0)
                    strLines += "Fax: " + Fax + ", ";
                if (email.Length > 0)
                    strLines += "e-mail: " + email + ", ";
                if (WEB.Length > 0)
                    strLines += "Sito Web: " + WEB;
            }
            if ((CodiceFiscale + PartitaIva).Length > 0)
            {
                strLines += "\n";
                if (CodiceFiscale.Length > 0)
                    strLines += "C.F.: " + CodiceFiscale + ", ";
                if (PartitaIva.Length > 0)
                    strLines += "P.I.: " + PartitaIva;
            }
            return strLines;
        }

        /// <summary>
        /// Each get decodes a fresh Bitmap that the caller must dispose; each set re-encodes the
        /// value as JPEG, and setting null clears the stored bytes.
        /// </summary>
        public Bitmap Logo
        {
            get
            {
                return ByteArrayToBitmap(_Logo);
            }
            set
            {
                _Logo = BitmapToByteArray(value, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
    }
}
