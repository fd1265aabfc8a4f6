/*
 * Holds the data of one 3D model inserted as an Eyeshot block reference, together with the file it
 * came from and that file's text, three reference points, its layers and an element count. It has
 * no logic: callers set and read every value, and the attributes only decide how a property grid
 * shows them.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System.ComponentModel;

using devDept.Eyeshot;

using Image = System.Drawing.Image;
using Material = devDept.Eyeshot.Material;
using Point3D = devDept.Geometry.Point3D;
using Vector3D = devDept.Geometry.Vector3D;

namespace ClassLibrary_Stratigrafia3D;

public class Struttura {
    [Browsable(false)] public BlockReference Modello { get; set; }

    [Browsable(false)] public string PercorsoFile { get; set; }

    /// <summary>
    /// Starts as an empty string, so it is not null unless a caller sets it to null.
    /// </summary>
    [Browsable(false)] public string ContenutoFile { get; set; } = "";

    /// <summary>
    /// Shown read-only under Punti 3D; ReadOnly stops only grid edits, and code can still change
    /// the value through the setter.
    /// </summary>
    [ReadOnly(true),Category("Punti 3D"),DisplayName("Origine modello"),Description("Punto di origine del sistema di riferimento locale del modello.")]

    public Point3D PuntoDiInserimento { get; set; }

    [ReadOnly(true),Category("Punti 3D"),DisplayName("Punto click"),Description("Punto in cui si è fatto click sum modello.")]

    public Point3D PuntoClick { get; set; }

    [ReadOnly(true),Category("Punti 3D"),DisplayName("Punto finale spostamento"),Description("Punto finale di spostamento del modello, relativo all'operazione 'Sposta su punto'.")]

    public Point3D SpostaSuPunto { get; set; }

    /// <summary>
    /// Has no Category, so the grid lists it, like NumeroElementi, under its default group.
    /// </summary>
    [ReadOnly(true),DisplayName("Nome"),Description("Nome del modello.")]

    public string NomeModello { get; set; }

    [ReadOnly(true),Category("Layer"),DisplayName("Layer principale"),Description("Layer principale del modello.")]

    public string NomeLayerModello { get; set; }

    /// <summary>
    /// Starts as an empty list created by the collection expression.
    /// </summary>
    [ReadOnly(true),Category("Layer"),DisplayName("Tutti"),Description("Tutti i layer appartenenti al modello.")]

    public List<devDept.Eyeshot.Layer> Lista_LayerModello { get; set; } = [];

    /// <summary>
    /// Stored as given; nothing here counts the entities of Modello.
    /// </summary>
    [ReadOnly(true),DisplayName("Numero elementi"),Description("Numero di elementi da cui è composto il modello.")]

    public int NumeroElementi { get; set; }
}
