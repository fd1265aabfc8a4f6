/*
 * SezioneManuale holds one manually built section: a tree-view name, a code, a modelling plane,
 * two orthogonal vectors and two Sondaggio objects. It also holds the strata it contains and the
 * per-stratum types, colors and SezioneSingoloStrato records. Clear empties an instance in place
 * so it can be reused, and Copy builds a separate instance from another, copying lists entry by
 * entry while some objects stay shared. SezioneSingoloStrato carries one stratum's name, type,
 * contour points, mesh, color, bitmap and material name, and Cancella resets part of it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace ClassLibrary_Stratigrafia3D
{
        /// <summary>
        /// The lists are created with each instance; both Sondaggio, the plane and both vectors
        /// stay null until a caller sets them.
        /// </summary>
        public class SezioneManuale
    {
        // SOLO UTILIZZATO PER LE SEZIONI MANUALI 

        //Oggetto lista di sezioni
        public List<Strato> ListaDiStratiNellaSezione = new List<Strato>();  // Lista utilizzata solo nelle sezioni manuali /sconsigliato l'utilizzo
        private string _NomeSezioneManuale_TreeView;
        public string NomeSezioneManuale_TreeView
        {
            get { return _NomeSezioneManuale_TreeView; }
            set { _NomeSezioneManuale_TreeView = value; }
        }
        private string _CodiceSezioneManuale;
        public string CodiceSezioneManuale
        {
            get { return _CodiceSezioneManuale; }
            set { _CodiceSezioneManuale = value; }
        }

        //Variabili per costruire la sezione (in comune con la classe Sondaggio (ogg_SondaggioSezione) "
        private Sondaggio _Sondaggio_1;public Sondaggio Sondaggio_1 {get{ return _Sondaggio_1; }set{ _Sondaggio_1 = value; } }
        private Sondaggio _Sondaggio_2;public Sondaggio Sondaggio_2 {get{ return _Sondaggio_2; }set{ _Sondaggio_2 = value; } }
       
        /// <summary>
        /// Copy hands this plane over by reference, so a copy and its source share one Plane
        /// object, and a change made through either affects both.
        /// </summary>
        private Plane Piano_Modellazione;
        public Plane Piano_Modellazione_Manuale
        {get{ return Piano_Modellazione; }set{ Piano_Modellazione = value; }}

        public List<string> Lista_TipoStrato_MM = new List<string>();
        public List<Color> Lista_ColoreStrato_MM = new List<Color>();
        public List<SezioneSingoloStrato> List_obj_SezioneStrato = new List<SezioneSingoloStrato>();
        
        /// <summary>
        /// Copy rebuilds both vectors from their X, Y and Z, giving the copy its own objects; a
        /// null vector makes Copy throw.
        /// </summary>
        private Vector3D VettoreOrtogonalePiano;
        public Vector3D VettoreOrtogonalePiano_Model_Manual
        {get{ return VettoreOrtogonalePiano; }set{ VettoreOrtogonalePiano = value; }}

        private Vector3D VettoreOrtogonalePiano_2;
        public Vector3D VettoreOrtogonalePiano_Model_Manual_2
        {get{ return VettoreOrtogonalePiano_2; }set{ VettoreOrtogonalePiano_2 = value;}}

        //Funzioni
        public void Clear() // PULISCE TUTTI I CAMPI DELLA SEZIONE
            {
                // Fields are reset in place: the lists are emptied rather than replaced, so any
                // outside reference to one of them also sees it empty afterwards.
                this.NomeSezioneManuale_TreeView = null;
                this.CodiceSezioneManuale = null;
                this.List_obj_SezioneStrato.Clear();
                this.Sondaggio_1 = null;
                this.ListaDiStratiNellaSezione.Clear();
                // Once cleared, the instance cannot serve as the source for Copy, because Copy
                // reads both Sondaggio and both vectors without checking for null.
                this.Piano_Modellazione_Manuale = null;
                this.VettoreOrtogonalePiano_Model_Manual = null;
                this.Sondaggio_2 = null;
                this.Lista_TipoStrato_MM.Clear();
                this.VettoreOrtogonalePiano_Model_Manual_2 = null;
                this.Lista_ColoreStrato_MM.Clear();
            }
        //FUNZIONE PER LA COPIA DELLA SEZIONE
        public SezioneManuale Copy(SezioneManuale sezione_MM1)
        {
            // Copy ignores the instance it is called on and reads only the argument, so a.Copy(b)
            // returns a new copy of b and leaves a unchanged.
            SezioneManuale Copy_sezione_MM2 = new SezioneManuale();
                Copy_sezione_MM2.CodiceSezioneManuale = sezione_MM1.CodiceSezioneManuale;
                for (int j = 0; j < sezione_MM1.ListaDiStratiNellaSezione.Count; j++)
                {
                    // Each stratum is duplicated through its own Copy, which is given that same
                    // stratum as its argument, and the source order is kept.
                    Strato strato_m = sezione_MM1.ListaDiStratiNellaSezione[j].Copy(sezione_MM1.ListaDiStratiNellaSezione[j]);
                    Copy_sezione_MM2.ListaDiStratiNellaSezione.Add(strato_m);
                }
                for (int k = 0; k < sezione_MM1.Lista_TipoStrato_MM.Count; k++)
                {
                    // Strings and Color values need no further duplication, so adding each element
                    // to a new list is enough to keep the two lists apart.
                    Copy_sezione_MM2.Lista_TipoStrato_MM.Add(sezione_MM1.Lista_TipoStrato_MM[k]);
                }
                for (int k = 0; k < sezione_MM1.Lista_ColoreStrato_MM.Count; k++)
                {
                    Copy_sezione_MM2.Lista_ColoreStrato_MM.Add(sezione_MM1.Lista_ColoreStrato_MM[k]);
                }
                for (int i = 0; i < sezione_MM1.List_obj_SezioneStrato.Count; i++)
                {
                    // A fresh SezioneSingoloStrato is built for each entry, so changing a record's
                    // fields on the copy does not touch the source record.
                    SezioneSingoloStrato Sing_Stra = new SezioneSingoloStrato();
                    //Utilizzato solo nelle sezioni manuali  (<<== OBSOLETTO)
                    for (int j = 0; j < sezione_MM1.List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali.Count; j++)
                    {
                        // A new contour list is filled with the source's points one by one, in the
                        // same order.
                        Sing_Stra.Lista_ContorniSezioniManuali.Add(sezione_MM1.List_obj_SezioneStrato[i].Lista_ContorniSezioniManuali[j]);
                    }
                    Sing_Stra.NomeStrato = sezione_MM1.List_obj_SezioneStrato[i].NomeStrato;
                    Sing_Stra.NomeMaterialeSezioneStrato = sezione_MM1.List_obj_SezioneStrato[i].NomeMaterialeSezioneStrato;
                    Sing_Stra.ColoreSezioneStrato = sezione_MM1.List_obj_SezioneStrato[i].ColoreSezioneStrato;
                    Sing_Stra.BitmapSezioneStrato = sezione_MM1.List_obj_SezioneStrato[i].BitmapSezioneStrato;
                    Sing_Stra.TipoStrato = sezione_MM1.List_obj_SezioneStrato[i].TipoStrato;
                    // The mesh, like the bitmap above, is assigned by reference, so source and
                    // copy share the same Mesh and Bitmap objects.
                    Sing_Stra.SezioneStrato = sezione_MM1.List_obj_SezioneStrato[i].SezioneStrato;
                    Copy_sezione_MM2.List_obj_SezioneStrato.Add(Sing_Stra);
                }
                Copy_sezione_MM2.NomeSezioneManuale_TreeView = sezione_MM1.NomeSezioneManuale_TreeView;
                // Both Sondaggio are duplicated through their own Copy, which is called on the
                // source object and also given it as the argument.
                Copy_sezione_MM2.Sondaggio_1 = sezione_MM1.Sondaggio_1.Copy(sezione_MM1.Sondaggio_1);
                Copy_sezione_MM2.VettoreOrtogonalePiano_Model_Manual = new Vector3D(sezione_MM1.VettoreOrtogonalePiano_Model_Manual.X, sezione_MM1.VettoreOrtogonalePiano_Model_Manual.Y, sezione_MM1.VettoreOrtogonalePiano_Model_Manual.Z);
                Copy_sezione_MM2.Piano_Modellazione_Manuale = sezione_MM1.Piano_Modellazione_Manuale;
                Copy_sezione_MM2.VettoreOrtogonalePiano_Model_Manual_2 = new Vector3D(sezione_MM1.VettoreOrtogonalePiano_Model_Manual_2.X, sezione_MM1.VettoreOrtogonalePiano_Model_Manual_2.Y, sezione_MM1.VettoreOrtogonalePiano_Model_Manual_2.Z);
                Copy_sezione_MM2.Sondaggio_2 = sezione_MM1.Sondaggio_2.Copy(sezione_MM1.Sondaggio_2);
                return Copy_sezione_MM2;
            }

    }
     public class SezioneSingoloStrato
        {
            // SEZIONI MANUALI // SCONSIGLIATO L'UTILIZZO

            //ELENCO ->
            //List_obj_SezioneStrato
            //NomeStrato
            //TipoStrato
            //Lista_ContorniSezioniManuali
            //SezioneStrato
            //ColoreSezioneStrato
            //BitmapSezioneStrato
            //NomeMaterialeSezioneStrato

            // Metodi e variabili in comune con SingoloStrato relativi al singolo strato della sezione.
            private string _NomeStrato;
            public string NomeStrato
            {
                get { return _NomeStrato; }
                set { _NomeStrato = value; }
            }

            private string _TipoStrato;
            public string TipoStrato
            {
                get { return _TipoStrato; }
                set { _TipoStrato = value; }
            }

            // Variabili utilizzate solo nelle sezioni manuali AL MOMENTO OBSOLETTO
            public List<Point3D> Lista_ContorniSezioniManuali = new List<Point3D>();                 //Oggetto lista di punti per le sezioni manuali del singolo strato
            private Mesh _SezioneStrato;                                                 //Mesh del singolo strato                    
            public Mesh SezioneStrato { get { return _SezioneStrato; } set { _SezioneStrato = value; } }

            private Color _ColoreSezioneStrato;                                          // Oggetto colore del singolo strato 
            public Color ColoreSezioneStrato
            { get { return _ColoreSezioneStrato; } set { _ColoreSezioneStrato = value; } }

            private Bitmap _BitmapSezioneStrato;                                         //Oggetto Bitmap per le texture nelle sezioni
            public Bitmap BitmapSezioneStrato
            { get { return _BitmapSezioneStrato; } set { _BitmapSezioneStrato = value; } }

            private string _NomeMaterialeSezioneStrato;                                  // Nome del materiale assegnato al singolo strato come 
            public string NomeMaterialeSezioneStrato                                     // parte della sezione 
            { get { return _NomeMaterialeSezioneStrato; } set { _NomeMaterialeSezioneStrato = value; } }

            /// <summary>
            /// Resets only the name to an empty string, the mesh to null and the contour point list
            /// to empty; type, color, bitmap and material name keep their values.
            /// </summary>
            public void Cancella()
            {
                this.NomeStrato = "";
                this.SezioneStrato = null;
                this.Lista_ContorniSezioniManuali.Clear();
            }
        }
}
