// The maker's AGS reader, written from its caller (CalcoliGM3D.ImportaAGS): reads an AGS4 file, the
// geotechnical data-transfer format whose rows are quoted, comma-separated fields beginning with
// "GROUP", "HEADING", "UNIT", "TYPE" or "DATA". Each row of the LOCA group becomes one entry (its id
// and local x, y and level), holding the rows of the GEOL group for that location (base depth and
// description) in file order. Both arrays are 1-based, as the caller reads them: index 0 stays empty.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Dormeto.DataFormat
{
    public class AGS
    {
        /// <summary>The project group; its caller reads nothing from it.</summary>
        public struct PROJ_ST
        {
        }

        /// <summary>The transmission group; its caller reads nothing from it.</summary>
        public struct TRAN_ST
        {
        }

        /// <summary>LOCA_ID, LOCA_LOCX, LOCA_LOCY and LOCA_LOCZ of a LOCA row, as written.</summary>
        public struct LOCA_ST
        {
            public string Id;
            public string LOCX;
            public string LOCY;
            public string LOCZ;
        }

        /// <summary>GEOL_BASE and GEOL_DESC of a GEOL row, as written.</summary>
        public struct GEOL_ST
        {
            public string BASE;
            public string DESC;
        }

        public struct Stratigraphy_ST
        {
            public LOCA_ST LOCA;
            public GEOL_ST[] GEOL;
        }

        public void AGS4_IMPORTING(ref string path, ref PROJ_ST PROJ, ref TRAN_ST TRAN, ref Stratigraphy_ST[] STRATI)
        {
            var locazioni = new List<Stratigraphy_ST> { default(Stratigraphy_ST) };
            var strati = new List<KeyValuePair<string, GEOL_ST>>();
            string gruppo = null;
            List<string> intestazioni = null;
            foreach (string riga in File.ReadAllLines(path))
            {
                List<string> campi = Campi(riga);
                if (campi.Count == 0)
                {
                    continue;
                }

                if (campi[0] == "GROUP")
                {
                    gruppo = campi.Count > 1 ? campi[1] : null;
                    intestazioni = null;
                }
                else if (campi[0] == "HEADING")
                {
                    intestazioni = campi;
                }
                else if (campi[0] == "DATA" && intestazioni != null)
                {
                    string Valore(string intestazione)
                    {
                        int indice = intestazioni.IndexOf(intestazione);
                        return indice >= 0 && indice < campi.Count ? campi[indice] : "";
                    }

                    if (gruppo == "LOCA")
                    {
                        var locazione = new LOCA_ST { Id = Valore("LOCA_ID"), LOCX = Valore("LOCA_LOCX"), LOCY = Valore("LOCA_LOCY"), LOCZ = Valore("LOCA_LOCZ") };
                        locazioni.Add(new Stratigraphy_ST { LOCA = locazione });
                    }
                    else if (gruppo == "GEOL")
                    {
                        strati.Add(new KeyValuePair<string, GEOL_ST>(Valore("LOCA_ID"), new GEOL_ST { BASE = Valore("GEOL_BASE"), DESC = Valore("GEOL_DESC") }));
                    }
                }
            }

            for (int i = 1; i < locazioni.Count; i++)
            {
                Stratigraphy_ST voce = locazioni[i];
                voce.GEOL = new[] { default(GEOL_ST) }.Concat(strati.Where(s => s.Key == voce.LOCA.Id).Select(s => s.Value)).ToArray();
                locazioni[i] = voce;
            }

            STRATI = locazioni.ToArray();
        }

        /// <summary>The fields of one row: quoted ones may hold commas, and "" inside quotes is one quote.</summary>
        private static List<string> Campi(string riga)
        {
            var campi = new List<string>();
            int i = 0;
            while (i < riga.Length)
            {
                var campo = new StringBuilder();
                while (i < riga.Length && riga[i] == ' ')
                {
                    i++;
                }

                if (i < riga.Length && riga[i] == '"')
                {
                    for (i++; i < riga.Length; i++)
                    {
                        if (riga[i] == '"')
                        {
                            if (i + 1 < riga.Length && riga[i + 1] == '"')
                            {
                                i++;
                            }
                            else
                            {
                                break;
                            }
                        }

                        campo.Append(riga[i]);
                    }

                    while (i < riga.Length && riga[i] != ',')
                    {
                        i++;
                    }
                }
                else
                {
                    for (; i < riga.Length && riga[i] != ','; i++)
                    {
                        campo.Append(riga[i]);
                    }
                }

                campi.Add(campo.ToString().Trim());
                i++;
            }

            return campi;
        }
    }
}
