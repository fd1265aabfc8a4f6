/*
 * Holds the descriptive and geotechnical values of one soil layer as plain auto-properties, with
 * no validation or behaviour. The System.ComponentModel attributes only tell property-grid style
 * editors how to group, label and describe each value. They do not limit what code can read or
 * write. Units appear only in display names and descriptions, so callers must supply values
 * already in kN/m3, degrees, kPa and m/s.
 */
using System.ComponentModel;
using System.Drawing;

namespace ClassLibrary_Stratigrafia3D
{
    public  class Terreno
    {


        /// <summary>
        /// ReadOnly(true) makes a property editor show the soil type as non-editable, but the
        /// setter stays public, so code can still assign it.
        /// </summary>
        [ReadOnly(true)]
        [Category("Descrizione strato")]
        [DisplayName("Tipo di terreno")]
        [Description("Tipo di terreno che compone lo strato")]
        public string TipoStrato { get; set; }

        /// <summary>
        /// Every numeric property shares this category, so the grid shows two groups: layer
        /// description and geotechnical parameters.
        /// </summary>
        [Category("Parametri geotecnici")]
        [DisplayName("Peso terreno [kN/m3]")]
        [Description("Peso di volume del terreno. (kN/m3)")]
        public double gammaterreno { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("Peso terreno saturo [kN/m3]")]
        [Description("Peso di volume del terreno saturo. (kN/m3)")]
        public double gammaterrenosaturo { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("φ' [°]")]
        [Description("Angolo di attrito o di resistenza al taglio, del terreno che compone lo strato. (°)")]
        public double Phiprimo { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("c' [kPa]")]
        [Description("Coesione efficace dello strato di terreno. (kPa)")]
        public double Cprimo { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("Cu [kPa]")]
        [Description("Coesione non drenata. (kPa)")]
        public double CoesioneNonDrenata { get; set; }

        /// <summary>
        /// Stored as a dimensionless value, and no range is enforced here.
        /// </summary>
        [Category("Parametri geotecnici")]
        [DisplayName("ν [-]")]
        [Description("Modulo di Poisson")]
        public double nu { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("Ey [kPa]")]
        [Description("Modulo elastico dello strato di terreno. (kPa)")]
        public double ModuloElastico { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("Ed [kPa]")]
        [Description("Modulo edometrico dello strato di terreno. (kPa)")]
        public double ModuloEdometrico { get; set; }

        [Category("Parametri geotecnici")]
        [DisplayName("Vs [m/s]")]
        [Description("Velocità onde di taglio nello strato di terreno. (m/s)")]
        public double Vs { get; set; }




        /// <summary>
        /// Like TipoStrato, this is locked only in property editors, and code can still set it.
        /// </summary>
        [ReadOnly(true)]
        [Category("Descrizione strato")]
        [DisplayName("Colore")]
        [Description("Colore dello strato")]
        public Color ColoreStrato { get; set; }


    }
}
