/*
 * Sezione is a data holder for one cutting section: its name, plane, three points, two vectors and
 * two flags telling whether the section cuts the solid and the falda, plus public lists that
 * collect the resulting regions, colors, material names, line faces and meshes. Mesh2 wraps an
 * Eyeshot Mesh so that its edges can be drawn in their own color. The lists are created empty with
 * each instance and are filled and read by callers; nothing here keeps them in step.
 */
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using devDept.Geometry;
using System.Runtime.CompilerServices;
using Region = devDept.Eyeshot.Entities.Region;

namespace ClassLibrary_Stratigrafia3D
{
    public class Sezione
    {

        private string _NomeSezione;
        public string NomeSezione
        {
            get { return _NomeSezione; }
            set { _NomeSezione = value; }
        }

        private Plane pSezione;
        public Plane PianodellaSezione
        {
            get { return pSezione; }
            set { pSezione = value; }
        }
        private Point3D ap1;
        public Point3D p1
        {
            get { return ap1; }
            set { ap1 = value; }
        }
        private Point3D ap2;
        public Point3D p2
        {
            get { return ap2; }
            set { ap2 = value; }
        }
        private Point3D ap3;
        public Point3D p3
        {
            get { return ap3; }
            set { ap3 = value; }
        }

        private Vector3D VettorePiano;
        public Vector3D VettorePianoSezione
        {
            get { return VettorePiano; }
            set { VettorePiano = value; }
        }

        private Vector3D VettorePer;
        public Vector3D VettorePerpendicolare
        {
            get { return VettorePer; }
            set { VettorePer = value; }
        }
        private bool _SezioneTagliaIlSolido;
        public bool SezioneTagliaIlSolido
        {
            get { return _SezioneTagliaIlSolido; }
            set { _SezioneTagliaIlSolido = value; }
        }

        private bool _SezioneTagliaLaFalda;
        public bool SezioneTagliaLaFalda
        {
            get { return _SezioneTagliaLaFalda; }
            set { _SezioneTagliaLaFalda = value; }
        }

        //Variabili di uso comune
        public List<Color> Colorestrato = new List<Color>();                                  // Lista dei colori degli strati delel sezioni aperte
        public List<Region> Lista_SezioneStrato = new List<Region>();                         // Lista delle sezioni aperte
        public List<List<Line>> Lista_Faccia = new List<List<Line>>();
        public EntityList Lista_SezioneStrato_entity = new EntityList();
        public List<string> Lista_Nomi_MaterialeStrato = new List<string>();                 //Lista dei nomi dei materiali degli strati delle sezioni aperte

        //Variabili utili al Sole di cancellazione e alla Sezione Falda all'interno della classe Sezioni
        public List<Region> Lista_SezioneFalda = new List<Region>();               //Lista delle sezioni della falda dall'oggetto della classe Sezioni
        /// <summary>
        /// Falda section meshes are kept as Mesh2 so that each one can carry its own edge color
        /// when drawn.
        /// </summary>
        public List<Mesh2> Lista_SezioneFalda_entity= new List<Mesh2>();



    }


    public class Mesh2 : Mesh //Classe per rendere l'oggetto per poi poter essere trattato
    {
        /// <summary>
        /// Stays Color.Empty with the one-argument constructor; DrawEdges uses whatever value is
        /// here.
        /// </summary>
        public Color EdgeColor = Color.Empty;

        public Mesh2(Mesh mesh) : base(mesh, false) { }
        /// <summary>
        /// A separate overload, not an override: it forwards to the base three-argument
        /// CompileEdges with the offset fixed at 0.
        /// </summary>
        protected internal void CompileEdges(double ampFactor, CompileParams data)
        {
            int offset = 0;
            base.CompileEdges(ampFactor, offset, data);
        }

        public Mesh2(Mesh another, Color edgeColor) : base(another, false) { EdgeColor = edgeColor; }
        /// <summary>
        /// The wireframe color is set before the base call, so the base drawing uses EdgeColor
        /// rather than the color left in the render context.
        /// </summary>
        protected override void DrawEdges(DrawParams data)
        {
            data.RenderContext.SetColorWireframe(EdgeColor, false);
            base.DrawEdges(data);
        }
    }
}
