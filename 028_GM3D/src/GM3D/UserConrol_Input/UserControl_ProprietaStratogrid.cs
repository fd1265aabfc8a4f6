/*
 * Lets the user edit the geotechnical parameters of the layer selected in the tree view through a
 * property grid, and copies each change elsewhere. RiempiPropertyGrid binds the grid to the Strato
 * at CalcoliGM3D.IndiceStratoTreeView in CalcoliGM3D.Lista_Strato. After every edit, Reload copies
 * that layer's values into each borehole and archive record with the same TipoStrato, then calls
 * Modifica_CSV. All of this state sits in static lists of CalcoliGM3D, so the grid must be filled
 * before any edit arrives.
 */
using ClassLibrary_Stratigrafia3D;
using System;
using System.Linq;
using System.Windows.Forms;


namespace GM3D.UserConrol_Input
{
    public partial class UserControl_ProprietaStratogrid : UserControl
    {
        /// <summary>
        /// La funzione che organizza il controllo dei record geotecnici con il propertygrid nell'interfaccia
        /// </summary>
        private Class_Utility U = new Class_Utility();
        public UserControl_ProprietaStratogrid()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Riempi il PropertyGrid
        /// </summary>
        public void RiempiPropertyGrid()
        {
            propertyGrid1.SelectedObject = CalcoliGM3D.Lista_Strato[CalcoliGM3D.IndiceStratoTreeView];
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // This runs after each single property change, so every edit rewrites all matching
            // records and writes the archive file again.
            Reload();
        }
        private void Reload()
        {
            // The layer is read again through the index, not taken from the grid, so the index
            // must still point to the layer shown in the grid; boreholes are updated before the
            // archive and its file write.
            ModificoParametriGeotecniciNeiSondaggi(CalcoliGM3D.Lista_Strato[CalcoliGM3D.IndiceStratoTreeView]);
            ModificaArchivioTerreni(CalcoliGM3D.Lista_Strato[CalcoliGM3D.IndiceStratoTreeView]);
        }

        private void ModificoParametriGeotecniciNeiSondaggi(Strato strato)
        {
            // Each borehole keeps parallel lists that share positions: the j-th List_TipoStrato
            // entry pairs with the j-th entry of each parameter list, so those lists must be at
            // least as long.
            for (int i = 0; (i <= (CalcoliGM3D.Lista_Sondaggi.Count - 1)); i++)
            {
                for (int j = 0; (j <= (CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato.Count - 1)); j++)
                {
                    // Every position whose type equals the layer's type is overwritten, so a type
                    // that appears twice in one borehole gets the same values at both positions.
                    if ((strato.TipoStrato == CalcoliGM3D.Lista_Sondaggi[i].List_TipoStrato[j]))
                    {
                        CalcoliGM3D.Lista_Sondaggi[i].List_gammaterreno[j] = strato.gammaterreno;
                        CalcoliGM3D.Lista_Sondaggi[i].List_gammaterrenosaturo[j] = strato.gammaterrenosaturo;
                        CalcoliGM3D.Lista_Sondaggi[i].List_Phiprimo[j] = strato.Phiprimo;
                        CalcoliGM3D.Lista_Sondaggi[i].List_Cprimo[j] = strato.Cprimo;
                        CalcoliGM3D.Lista_Sondaggi[i].List_CoesioneNonDrenata[j] = strato.CoesioneNonDrenata;
                        CalcoliGM3D.Lista_Sondaggi[i].List_nu[j] = strato.nu;
                        CalcoliGM3D.Lista_Sondaggi[i].List_ModuloElastico[j] = strato.ModuloElastico;
                        CalcoliGM3D.Lista_Sondaggi[i].List_ModuloEdometrico[j] = strato.ModuloEdometrico;
                        // List_Vs may be shorter than the others: with 5 types and 3 Vs values, Vs
                        // is written only for j from 0 to 2.
                        if((CalcoliGM3D.Lista_Sondaggi[i].List_Vs.Count > j))
                        CalcoliGM3D.Lista_Sondaggi[i].List_Vs[j] = strato.Vs;
                    }
                }
            }            
        }

        private void ModificaArchivioTerreni(Strato strato)
        {
            // Every archive entry with a matching type is updated; if no entry matches, nothing is
            // added, but the file is still written.
            for (int a = 0; (a < CalcoliGM3D.Lista_ArchivioTerreni.Count); a++)
            {
                if ((strato.TipoStrato == CalcoliGM3D.Lista_ArchivioTerreni[a].TipoStrato))
                {
                    CalcoliGM3D.Lista_ArchivioTerreni[a].gammaterreno = strato.gammaterreno;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].gammaterrenosaturo = strato.gammaterrenosaturo;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].Phiprimo = strato.Phiprimo;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].Cprimo = strato.Cprimo;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].CoesioneNonDrenata = strato.CoesioneNonDrenata;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].nu = strato.nu;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].ModuloElastico = strato.ModuloElastico;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].ModuloEdometrico = strato.ModuloEdometrico;
                    CalcoliGM3D.Lista_ArchivioTerreni[a].Vs = strato.Vs;

                }
            }
            // Salvo l'archivio modificato nel csv 
            CalcoliGM3D.Modifica_CSV();
        }
    }
}
