/*
 * Adds commands to the main form that build or remove topography, a groundwater surface,
 * excavations, water fills, sections and boreholes from parameters instead of dialogs, plus extra
 * ribbon buttons and top-docked info bars. Generated point sets are written to fixed-name files in
 * the temp folder and passed back to the CalcoliGM3D file readers, so they go through the normal
 * import path. The geometry lives in static point lists and meshes on CalcoliGM3D; the commands
 * edit those lists, clear them on removal and then ask CalcoliGM3D to redraw. The string-returning
 * commands report failed prerequisites as returned text instead of throwing. Info bars are docked
 * at the top under the ribbon, and AdattaContenutoAlleBarre then resizes two named panels to the
 * space left.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using ClassLibrary_Stratigrafia3D;
using devDept.Geometry;
using System.IO;


namespace GM3D
{
    public partial class Form_GM3D : Form
    {
    /// <summary>
    /// Adds the "Genera Esempio Fiume" button to the general-data group once; if the group is
    /// missing or a button with the same name already exists, nothing is added, so repeated calls
    /// never duplicate it.
    /// </summary>
    private void AggiungiBottoneTestAI() {
      try {
        if (this.ribbonGroup_Datigenerali == (C1.Win.Ribbon.RibbonGroup) null)
          return;
        foreach (object obj in (CollectionBase) this.ribbonGroup_Datigenerali.Items) {
          C1.Win.Ribbon.RibbonButton ribbonButton = obj as C1.Win.Ribbon.RibbonButton;
          if (ribbonButton != null && ribbonButton.Name == "btnElreVanTest")
            return;
        }
        C1.Win.Ribbon.RibbonButton ribbonButton1 = new C1.Win.Ribbon.RibbonButton {
          Name = "btnElreVanTest",
          Tag = "Modulo per prove interne",
          Text = "Genera Esempio Fiume"
        };
        ribbonButton1.Click += (s, ev) => this.GeneraEsempioFiume_Test();

        this.ribbonGroup_Datigenerali.Items.Add(ribbonButton1);
      } catch {
      }
    }

    private void GeneraEsempioFiume_Test()
    {
      try
      {
        // The same parameter set feeds both the terrain and the groundwater generator, so the two
        // surfaces are built over the same sample.
        ParametriTopografia p = ParametriTopografia.EsempioFiume();
        CreaTopografiaDaParametri(p);
        CreaFaldaDaParametri(p, new ParametriFalda());
      }
      catch (Exception ex)
      {
        MessageBox.Show("Errore durante l'esempio: " + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    /// <summary>
    /// Generates the points, writes them to a temp file and loads that file through the topography
    /// reader with ImportSenzaDialogTopografia raised only for the duration of the load.
    /// </summary>
    public void CreaTopografiaDaParametri(ParametriTopografia p)
    {
      List<Point3D> punti = GeneratoreTerreno.GeneraTopografia(p);
      CalcoliGM3D.ImportSenzaDialogTopografia = true;
      try
      {
        CalcoliGM3D.LeggiFileTopografia_Bottone(ScriviTopografiaTemp(punti));
      }
      finally
      {
        CalcoliGM3D.ImportSenzaDialogTopografia = false;
      }

      model?.Invalidate();
    }

    /// <summary>
    /// The groundwater points come from the terrain parameters, not from the loaded mesh, and are
    /// written as X;Y;Z;W rows for the groundwater reader.
    /// </summary>
    public void CreaFaldaDaParametri(ParametriTopografia terreno, ParametriFalda f)
    {
      CalcoliGM3D.LeggiFileFalda_Bottone(ScriviFaldaTemp(GeneratoreTerreno.GeneraFalda(terreno, f)));

      model?.Invalidate();
    }

    /// <summary>
    /// Entities on the groundwater layer are collected first and removed in a second loop, so
    /// model.Entities is not changed while it is being enumerated; the mesh and point list are then
    /// reset so nothing redraws the old surface.
    /// </summary>
    public void RimuoviFalda()
    {
      if (model == null) return;
      List<Entity> daRimuovere = new List<Entity>();
      foreach (Entity e in model.Entities)
        if (e.LayerName == CalcoliGM3D.Layer_SupFalda) daRimuovere.Add(e);

      foreach (Entity e in daRimuovere) model.Entities.Remove(e);
      CalcoliGM3D.mesh_Sup_Falda = null;
      CalcoliGM3D.Lista_Punti_SuperficieFalda.Clear();
      model.Entities.Regen();
      model.Invalidate();
    }

    public void RimuoviTopografia()
    {
      if (model == null) return;
      // Groundwater is removed first, then every entity on the four topography layers, followed by
      // the meshes, the point list and its parallel note list.
      RimuoviFalda();
      string[] layers = { CalcoliGM3D.Layer_SupTopo, CalcoliGM3D.Layer_TextureTopografia,
                          CalcoliGM3D.Layer_GradienteTopografia, CalcoliGM3D.Layer_Punti };
      List<Entity> daRimuovere = new List<Entity>();
      foreach (Entity e in model.Entities)
        if (Array.IndexOf(layers, e.LayerName) >= 0) daRimuovere.Add(e);
      foreach (Entity e in daRimuovere) model.Entities.Remove(e);
      CalcoliGM3D.mesh_Sup_Topografica = null;
      CalcoliGM3D.mesh_Sup_Texture = null;
      CalcoliGM3D.mesh_Sup_Topografica_Gradiente = null;
      CalcoliGM3D.Lista_Punti_SupTopografica.Clear();
      CalcoliGM3D.Lista_Note_Punti_SupTopografica.Clear();
      _ultimaTopografiaAI = null;
      model.Entities.Regen();
      model.Invalidate();
    }

    /// <summary>
    /// Digs a rectangular pit into the topography point list and redraws the surface; non-positive
    /// sizes fall back to 30 x 30 with depth 5, and any slope outside (0, 90] becomes 90, a
    /// vertical wall.
    /// </summary>
    public string CreaScavoAI(double cx, double cy, double larghezza,
                              double lunghezza, double profondita, double inclinazione)
    {
      List<Point3D> pts = CalcoliGM3D.Lista_Punti_SupTopografica;
      if (pts == null || pts.Count < 3) return "Errore: creare prima la topografia.";

      if (larghezza <= 0) larghezza = 30;
      if (lunghezza <= 0) lunghezza = 30;
      if (profondita <= 0) profondita = 5;
      if (inclinazione <= 0 || inclinazione > 90) inclinazione = 90;

      List<string> note = CalcoliGM3D.Lista_Note_Punti_SupTopografica;

      double minX, maxX, minY, maxY;
      BoundsTopografia(pts, out minX, out maxX, out minY, out maxY);
      // A centre outside the bounding box of the points is not rejected but mapped into it by
      // RimappaSuTopografia.
      if (cx < minX || cx > maxX || cy < minY || cy > maxY)
        RimappaSuTopografia(pts, ref cx, ref cy);

      // The rim height zs is the Z of the point nearest the centre by squared distance, read
      // before AbbassaScavo lowers the points, so it is the original ground level.
      double zs = 0; double bestDist = double.MaxValue;
      foreach (var p in pts)
      {
        double d = (p.X - cx)*(p.X - cx) + (p.Y - cy)*(p.Y - cy);
        if (d < bestDist) { bestDist = d; zs = p.Z; }
      }

      // Lowering must come before the rim points are added; otherwise the new points would be
      // lowered too.
      AbbassaScavo(pts, cx, cy, larghezza, lunghezza, profondita, inclinazione);
      AggiungiBordoScavo(pts, note, cx, cy, larghezza, lunghezza, profondita, inclinazione, zs);

      CalcoliGM3D.DisegnaSuperficieTopografica();
      model?.Invalidate();

      return "Scavo creato: inclinazione " + inclinazione + "° (90° = parete verticale).";
    }

    /// <summary>
    /// Returns the X and Y extremes of the points; with an empty list the minimums stay at
    /// double.MaxValue and the maximums at double.MinValue.
    /// </summary>
    private static void BoundsTopografia(List<Point3D> pts, out double minX, out double maxX, out double minY, out double maxY)
    {
      minX = double.MaxValue; maxX = double.MinValue; minY = double.MaxValue; maxY = double.MinValue;
      foreach (var p in pts)
      {
        if (p.X < minX) minX = p.X; if (p.X > maxX) maxX = p.X;
        if (p.Y < minY) minY = p.Y; if (p.Y > maxY) maxY = p.Y;
      }
    }

    /// <summary>
    /// Appends 17 points: 9 on the pit floor at zs - profondita (corners, centre and edge
    /// midpoints) and 8 at rim height zs on a rectangle enlarged by tRun on each side (corners and
    /// edge midpoints), with an empty note per point so the note list stays as long as the point
    /// list.
    /// </summary>
    private static void AggiungiBordoScavo(List<Point3D> pts, List<string> note,
      double cx, double cy, double larghezza, double lunghezza, double profondita, double inclinazione, double zs)
    {
      if (note == null) return;
      double a2 = larghezza / 2, b2 = lunghezza / 2;
      double H = zs, bottom = zs - profondita;
      // tRun is the horizontal run of the slope: depth 5 at 45 degrees gives 5, so a 30 x 30 pit
      // has its rim from cx-20 to cx+20; for a vertical wall it is 6% of the smaller half side, at
      // least 0.1, e.g. 0.9 for a 30 x 30 pit.
      double tRun = inclinazione >= 89.5 ? Math.Max(0.1, Math.Min(a2, b2) * 0.06)
                                         : profondita / Math.Tan(inclinazione * Math.PI / 180.0);
      double ax = a2 + tRun, by = b2 + tRun;

      foreach (var p in new List<Point3D>{
        new Point3D(cx-a2, cy-b2, bottom), new Point3D(cx+a2, cy-b2, bottom),
        new Point3D(cx+a2, cy+b2, bottom), new Point3D(cx-a2, cy+b2, bottom),
        new Point3D(cx, cy, bottom), new Point3D(cx, cy-b2, bottom),
        new Point3D(cx, cy+b2, bottom), new Point3D(cx-a2, cy, bottom), new Point3D(cx+a2, cy, bottom),
        new Point3D(cx-ax, cy-by, H), new Point3D(cx+ax, cy-by, H),
        new Point3D(cx+ax, cy+by, H), new Point3D(cx-ax, cy+by, H),
        new Point3D(cx, cy-by, H), new Point3D(cx, cy+by, H),
        new Point3D(cx-ax, cy, H), new Point3D(cx+ax, cy, H) })
      {
        pts.Add(p);
        note.Add("");
      }
    }

    /// <summary>
    /// Lowers each point by a drop based on its horizontal distance d from the pit rectangle and
    /// returns how many points moved; the drop is subtracted from each point's own Z.
    /// </summary>
    private static int AbbassaScavo(List<Point3D> pts, double cx, double cy,
      double larghezza, double lunghezza, double profondita, double inclinazione)
    {
      double x0 = cx - larghezza/2, x1 = cx + larghezza/2;
      double y0 = cy - lunghezza/2, y1 = cy + lunghezza/2;
      bool verticale = inclinazione >= 89.5;
      double tan = verticale ? 0 : Math.Tan(inclinazione * Math.PI / 180.0);

      int n = 0;
      for (int i = 0; i < pts.Count; i++)
      {
        var p = pts[i];
        // dx and dy are how far the point lies outside the rectangle along each axis, zero inside,
        // so d is the distance to the nearest edge or corner.
        double dx = Math.Max(Math.Max(x0 - p.X, p.X - x1), 0.0);
        double dy = Math.Max(Math.Max(y0 - p.Y, p.Y - y1), 0.0);
        double d = Math.Sqrt(dx*dx + dy*dy);
        double dz;
        // Inside the rectangle the drop is the full depth; outside, a vertical wall leaves points
        // untouched, while a sloped wall gives depth - d*tan, e.g. depth 5 at 45 degrees drops a
        // point 2 outside the edge by 3 and leaves points 5 or more away unchanged.
        if (d <= 1e-9) dz = profondita;
        else if (verticale) dz = 0;
        else dz = Math.Max(0.0, profondita - d * tan);
        if (dz > 0) { pts[i] = new Point3D(p.X, p.Y, p.Z - dz); n++; }
      }
      return n;
    }

    /// <summary>
    /// Maps cx and cy into the points' bounding box: cx/400 and cy/500 are clamped to [0, 1] and
    /// used as fractions of the X and Y spans, e.g. cx = 200 over X from 1000 to 1400 gives 1200,
    /// and any negative value gives the minimum.
    /// </summary>
    private static void RimappaSuTopografia(List<Point3D> pts, ref double cx, ref double cy)
    {
      double minX = double.MaxValue, maxX = double.MinValue, minY = double.MaxValue, maxY = double.MinValue;
      foreach (var p in pts)
      {
        if (p.X < minX) minX = p.X; if (p.X > maxX) maxX = p.X;
        if (p.Y < minY) minY = p.Y; if (p.Y > maxY) maxY = p.Y;
      }
      double tx = Math.Max(0, Math.Min(1, cx / 400.0));
      double ty = Math.Max(0, Math.Min(1, cy / 500.0));
      cx = minX + tx * (maxX - minX);
      cy = minY + ty * (maxY - minY);
    }

    /// <summary>
    /// Builds a flat water surface over a rectangle of the topography and replaces the whole
    /// groundwater point list with it.
    /// </summary>
    public string RiempiAcquaAI(double cx, double cy, double larghezza,
                                double lunghezza, double altezzaAcqua, double? livelloAssoluto)
    {
      List<Point3D> pts = CalcoliGM3D.Lista_Punti_SupTopografica;
      if (pts == null || pts.Count < 3) return "Errore: creare prima la topografia.";
      if (larghezza <= 0) larghezza = 30;
      if (lunghezza <= 0) lunghezza = 30;

      double x0 = cx - larghezza / 2.0, x1 = cx + larghezza / 2.0;
      double y0 = cy - lunghezza / 2.0, y1 = cy + lunghezza / 2.0;
      // livMin is the lowest ground Z inside the rectangle; it stays at double.MaxValue only when
      // no point falls inside, which triggers one remapping of the centre and a second search.
      double livMin = double.MaxValue;
      foreach (var p in pts)
        if (p.X >= x0 && p.X <= x1 && p.Y >= y0 && p.Y <= y1 && p.Z < livMin) livMin = p.Z;

      if (livMin == double.MaxValue)
      {
        RimappaSuTopografia(pts, ref cx, ref cy);
        x0 = cx - larghezza / 2.0; x1 = cx + larghezza / 2.0;
        y0 = cy - lunghezza / 2.0; y1 = cy + lunghezza / 2.0;
        foreach (var p in pts)
          if (p.X >= x0 && p.X <= x1 && p.Y >= y0 && p.Y <= y1 && p.Z < livMin) livMin = p.Z;
      }
      if (livMin == double.MaxValue) return "Errore: zona fuori topografia.";

      // An absolute level wins; otherwise the level is livMin plus the requested height, at least
      // 0.1, e.g. livMin 98.2 with height 1.5 gives 99.7 and with height 0 gives 98.3.
      double livAcqua = livelloAssoluto ?? (livMin + Math.Max(0.1, altezzaAcqua));

      // Only points inside the rectangle lying below the level are kept, each as (X, Y, water
      // level, ground Z); a level below all of them leaves fewer than three and the call fails.
      List<Point4D> parziale = new List<Point4D>();
      foreach (var p in pts)
        if (p.X >= x0 && p.X <= x1 && p.Y >= y0 && p.Y <= y1 && p.Z < livAcqua)
          parziale.Add(new Point4D(p.X, p.Y, livAcqua, p.Z));

      if (parziale.Count < 3) return "Errore: insufficienti punti di contatto.";

      CalcoliGM3D.Lista_Punti_SuperficieFalda.Clear();
      CalcoliGM3D.Lista_Punti_SuperficieFalda.AddRange(parziale);
      CalcoliGM3D.DisegnaSuperficieFalda();
      model?.Invalidate();

      return "Acqua creata. Livello: " + livAcqua.ToString("F3");
    }

    /// <summary>
    /// Cuts a vertical section once the stratigraphy exists, using a plane through the centre of
    /// the topography mesh box.
    /// </summary>
    public string CreaSezioneAI(string direzione, double? posizione)
    {
      if (!CalcoliGM3D.StratiCreati && !CalcoliGM3D.StratiCreati_Manuale)
        return "Errore: costruire prima la stratigrafia.";

      Mesh meshRif = CalcoliGM3D.mesh_Sup_Topografica;
      if (meshRif == null) return "Errore: topografia mancante.";

      // Only a direction containing "x", in any case, gives the X normal and lets posizione set
      // the X coordinate; anything else, null included, gives the Y normal and lets posizione set
      // Y.
      bool lungoY = !(direzione ?? "").ToLowerInvariant().Contains("x");
      double b = (meshRif.BoxMin.X + meshRif.BoxMax.X) / 2.0;
      double lp = (meshRif.BoxMin.Y + meshRif.BoxMax.Y) / 2.0;
      double pz = (meshRif.BoxMin.Z + meshRif.BoxMax.Z) / 2.0;
      Vector3D normale;
      if (lungoY) { normale = Vector3D.AxisY; if (posizione.HasValue) lp = posizione.Value; }
      else        { normale = Vector3D.AxisX; if (posizione.HasValue) b  = posizione.Value; }

      try
      {
        // The plane and its normal must be stored before DisegnoSezione_DaPianoClip; afterwards
        // the clip plane is turned off, the section toggle is released and LineaSez cleared, and
        // any exception is returned as text.
        CalcoliGM3D.PianoSezioneClip = new Plane(new Point3D(b, lp, pz), normale);
        CalcoliGM3D.NormaleAlPianoSezioneClip = normale;
        CalcoliGM3D.DisegnoSezione_DaPianoClip();
        DisattivaPianoClip();
        MostraTutteLeSezioni();
        try { ribbonToggleButton_Sezione.Pressed = false; } catch { }
        CalcoliGM3D.LineaSez = false;
        model1?.Invalidate();
        return lungoY ? "Sezione creata: Lungo Y." : "Sezione creata: Lungo X.";
      }
      catch (Exception ex) { return "Errore sezione: " + ex.Message; }
    }

    /// <summary>
    /// Writes one X;Y;Z row per point with four decimals in invariant culture, so the decimal
    /// separator is a period whatever the user's locale; the fixed file name means each call
    /// overwrites the previous file.
    /// </summary>
    private static string ScriviTopografiaTemp(List<Point3D> punti)
    {
      var inv = System.Globalization.CultureInfo.InvariantCulture;
      var sb = new StringBuilder();
      foreach (var p in punti)
      {
        sb.AppendLine($"{p.X.ToString("F4", inv)};{p.Y.ToString("F4", inv)};{p.Z.ToString("F4", inv)}");
      }

      string tmp = Path.Combine(Path.GetTempPath(), "GM3D_topo_generata.txt");
      File.WriteAllText(tmp, sb.ToString());
      return tmp;
    }

    /// <summary>
    /// Same format as the topography file with the W value as a fourth column.
    /// </summary>
    private static string ScriviFaldaTemp(System.Collections.Generic.List<Point4D> punti)
    {
      var inv = System.Globalization.CultureInfo.InvariantCulture;
      var sb = new StringBuilder();
      foreach (var p in punti)
      {
        sb.AppendLine($"{p.X.ToString("F4", inv)};{p.Y.ToString("F4", inv)};{p.Z.ToString("F4", inv)};{p.W.ToString("F4", inv)}");
      }

      string tmp = Path.Combine(Path.GetTempPath(), "GM3D_falda_generata.txt");
      File.WriteAllText(tmp, sb.ToString());
      return tmp;
    }

    /// <summary>
    /// Adds the support button to the help group once, skipping it when a button with the same name
    /// exists; the icon is set only when one is returned.
    /// </summary>
    private void AggiungiBottoneElreVan() {
      try {
        if (ribbonGroup_Help == null) return;

        foreach (object obj in (CollectionBase) this.ribbonGroup_Help.Items) {
          if (obj is C1.Win.Ribbon.RibbonButton && ((C1.Win.Ribbon.RibbonItem) obj).Name == "btnElreVanSito") return;
        }

        var btn = new C1.Win.Ribbon.RibbonButton {
          Name = "btnElreVanSito",
          Tag = "Guida e supporto on-line",
          Text = "Richiedi Assistenza" 
        };

        var icon = ElreVan.Promo.Icon();
        if (icon != null) {
          btn.LargeImage = icon;
          btn.SmallImage = icon;
        }

        btn.Click += (s, ev) => ElreVan.Promo.OpenSite();

        this.ribbonGroup_Help.Items.Add(btn);
      } catch {}
    }

    /// <summary>
    /// Removes any existing bar of this type, walking the controls backwards so removals don't
    /// shift the indices still to visit, and disposes it before deciding whether to show a new one.
    /// </summary>
    private void MostraBarraElreVan()
    {
      try
      {
        for (int i = this.Controls.Count - 1; i >= 0; i--)
          if (this.Controls[i] is ElreVan.AIPromoInfoBar)
          {
            Control c = this.Controls[i]; this.Controls.Remove(c); c.Dispose();
          }

        if (!ElreVan.Promo.ShouldShow("GM3D"))
          return;

        Control bar = ElreVan.Promo.CreateInfoBar("GM3D");
        bar.Dock = DockStyle.Top;
        this.Controls.Add(bar);
        // WinForms docks controls from the back of the z-order forward, so sending the ribbon to
        // the back docks it first at the very top, and putting the bar at index Count - 2 docks it
        // directly below the ribbon.
        this.c1Ribbon1.SendToBack();
        this.Controls.SetChildIndex(bar, this.Controls.Count - 2);
        AdattaContenutoAlleBarre();
      }
      catch {}
    }

    /// <summary>
    /// Places the two named panels between the top bars and the status bar: e.g. ribbon bottom 150
    /// plus one 30-pixel bar gives top 180, and a status bar at 700 gives height 520; the height
    /// never goes below zero.
    /// </summary>
    private void AdattaContenutoAlleBarre()
    {
      try
      {
        // c1Ribbon1.Bottom already includes the ribbon, so the ribbon is skipped when the heights
        // of the other visible top-docked controls are added.
        int top = this.c1Ribbon1.Bottom;
        foreach (Control c in this.Controls)
          if (c.Dock == DockStyle.Top && c.Visible && !ReferenceEquals(c, this.c1Ribbon1))
            top += c.Height;

        int bottom = this.c1StatusBar1 != null && this.c1StatusBar1.Visible
                     ? this.c1StatusBar1.Top : this.ClientSize.Height;

        string[] contenitori = { "pnlFasi", "pnlMateriale" };
        foreach (string nome in contenitori)
        {
          Control c = this.Controls[nome];
          if (c != null) { c.Top = top; c.Height = Math.Max(0, bottom - top); }
        }
      }
      catch {}
    }

    /// <summary>
    /// Reacts only when one of the two info-bar types is removed, so the panels grow back into the
    /// freed space.
    /// </summary>
    private void Form_GM3D_BarraRimossa(object sender, ControlEventArgs e)
    {
      if (e.Control is ElreVan.AIPromoInfoBar || e.Control is RalleLix.MaintenanceInfoBar)
        AdattaContenutoAlleBarre();
    }

    private void ElreVan_TxtInfoKeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Only Enter is handled; the typed text is trimmed and upper-cased, so "ai" or " dev "
        // also reset the flag and show the bar again.
        if (e.KeyChar != (char)13) return;
        string v = this.ribbonTextBox1.Text.Trim().ToUpperInvariant();
        if (v == "AI" || v == "DEV")
        {
          ElreVan.Promo.ResetFlag("GM3D");
          MostraBarraElreVan();
          this.ribbonTextBox1.Text = "Modulo per pianificazione SW";
        }
      }
      catch {}
    }

    /// <summary>
    /// Follows the same remove-then-dock sequence as MostraBarraElreVan, but shows nothing when
    /// there is no license object or its expiration date can't be converted to a DateTime.
    /// </summary>
    private void MostraBarraManutenzione()
    {
      try
      {
        for (int i = this.Controls.Count - 1; i >= 0; i--)
          if (this.Controls[i] is RalleLix.MaintenanceInfoBar)
          {
            Control c = this.Controls[i]; this.Controls.Remove(c); c.Dispose();
          }

        RenbeRel.Class_WPActivation lic = ClassRegistrazione.LicenzaGPA_WP;
        if (lic == null) return;
        DateTime scad;
        try { scad = Convert.ToDateTime(lic.ExpirationDateReturnedActivation); } catch { return; }

        if (!RalleLix.Maintenance.ShouldShow("GM3D", scad)) return;

        Control bar = RalleLix.Maintenance.CreateInfoBar("GM3D", scad);
        bar.Dock = DockStyle.Top;
        this.Controls.Add(bar);
        this.c1Ribbon1.SendToBack();
        this.Controls.SetChildIndex(bar, this.Controls.Count - 2);
        AdattaContenutoAlleBarre();
      }
      catch {}
    }

  /// <summary>
  /// Returns true only when the expiration check reports expired, after showing the message; a
  /// missing license, an unreadable date or any exception gives false.
  /// </summary>
  internal bool ServiziWebBloccati()
  {
    try
    {
      RenbeRel.Class_WPActivation lic = ClassRegistrazione.LicenzaGPA_WP;
      if (lic == null) return false;
      DateTime scad;
      try { scad = Convert.ToDateTime(lic.ExpirationDateReturnedActivation); } catch { return false; }
      if (RalleLix.Maintenance.IsExpired("GM3D", scad))
      {
        RalleLix.Maintenance.ShowExpiredFeatureMessage(this, scad);
        return true;
      }
      return false;
    }
    catch { return false; }
  }

    /// <summary>
    /// Aggiunge un sondaggio alla scena a partire da parametri passati senza passare
    /// dalle finestre di dialogo.
    /// </summary>
    /// <param name="nome">Codice/identificativo del sondaggio (opzionale, default automatico).</param>
    /// <param name="x">Coordinata X a piano campagna.</param>
    /// <param name="y">Coordinata Y a piano campagna.</param>
    /// <param name="quotaTesta">Quota sommita' sondaggio. Se null, calcolata da superficie topografica.</param>
    /// <param name="strati">Lista degli strati. Se null o vuota crea un singolo strato di prova.</param>
    /// <param name="profFalda">Profondita' falda da piano campagna (opzionale).</param>
    public void AggiungiSondaggioDaParametri(string nome, double x, double y,
                                             double? quotaTesta,
                                             List<StratoAI> strati,
                                             double? profFalda)
    {
      if (model == null) return;
      CalcoliGM3D.LeggiTerreniDaCSV();

      if (strati == null || strati.Count == 0)
      {
        strati = new List<StratoAI> { new StratoAI { Tipo = "Terreno prova", Spessore = 5 } };
      }

      // Without an explicit head elevation, the elevation is taken from the topography at (x, y).
      double sommitaSondaggio = quotaTesta ?? QuotaSuperficieTopografica(x, y, 205.0);

      var sondaggio = new ClassLibrary_Stratigrafia3D.Sondaggio
      {
        CodiceSondaggio = string.IsNullOrWhiteSpace(nome)
                          ? "Sondaggio_" + (CalcoliGM3D.Lista_Sondaggi.Count + 1).ToString()
                          : nome.Trim(),
        P = new Point3D(x, y, sommitaSondaggio)
      };
      if (profFalda.HasValue)
        sondaggio.ProfonditaFalda = profFalda.Value;

      var mat = MaterialeStratoAI();
      var textTrasp = GM3D.Properties.Resources.TextureTrasparente;

      double prof = 0;
      for (int i = 0; i < strati.Count; i++)
      {
        // Thicknesses are taken as absolute values and zero becomes 1, and depths accumulate as
        // negatives: thicknesses 2, -3, 0 give depths -2, -5, -6.
        double sp = Math.Abs(strati[i].Spessore);
        if (sp <= 0) sp = 1.0;
        prof += sp;

        // Each layer adds one entry to each of the seven per-layer lists, keeping them
        // index-aligned with List_ProfonditaStrato, whose count then becomes NumeroStrati.
        sondaggio.List_ProfonditaStrato.Add(-prof);
        sondaggio.List_TipoStrato.Add(strati[i].Tipo ?? "Terreno prova");
        sondaggio.List_TipoDiTexture.Add(true);
        sondaggio.List_ColoreStrato.Add(ColoreStratoAI(strati[i].Tipo, i));
        sondaggio.List_MaterialeStrato.Add(mat);
        sondaggio.List_MaterialeStrato_Bitmap.Add(textTrasp);
        sondaggio.List_Nomi_MaterialeStrato.Add("Terreno");
      }

      sondaggio.NumeroStrati = sondaggio.List_ProfonditaStrato.Count;
      PopolaParametriGeotecniciAI(sondaggio);
      RinominaDuplicatiAI(sondaggio.List_TipoStrato);

      CalcoliGM3D.DisegnoSondaggio(sondaggio);
      model.Invalidate();
    }

    /// <summary>
    /// Costruisce la stratigrafia 3D dai sondaggi gia inseriti nella scena.
    /// Prerequisiti: topografia creata + almeno un sondaggio.
    /// </summary>
    public string CostruisciStratigrafiaAI()
    {
      // Both prerequisites are checked before CostruisciModello_3D; exceptions from the build
      // itself are not caught here.
      if (CalcoliGM3D.Lista_Sondaggi.Count == 0)
        return "Errore: nessun sondaggio inserito.";
      if (CalcoliGM3D.Lista_Punti_SupTopografica.Count < 3)
        return "Errore: creare prima la topografia.";

      CalcoliGM3D.CostruisciModello_3D();
      model?.Invalidate();
      return "Stratigrafia 3D costruita.";
    }

    /// <summary>
    /// Rimuove un sondaggio dalla scena.
    /// </summary>
    /// <param name="nome">Codice del sondaggio da rimuovere.</param>
    public string RimuoviSondaggioAI(string nome)
    {
      if (model == null) return "Errore: nessuna finestra di lavoro disponibile.";
      if (string.IsNullOrWhiteSpace(nome)) return "Errore: nome sondaggio non specificato.";

      string target = nome.Trim();
      // Matching ignores case and takes the first borehole whose code equals the trimmed name.
      int idx = CalcoliGM3D.Lista_Sondaggi.FindIndex(s =>
        string.Equals(s.CodiceSondaggio, target, StringComparison.OrdinalIgnoreCase));
      if (idx < 0) return "Sondaggio '" + target + "' non trovato.";

      ClassLibrary_Stratigrafia3D.Sondaggio sondaggio = CalcoliGM3D.Lista_Sondaggi[idx];

      try
      {
        // Selects the tree node at the same index as the borehole, relying on the node order
        // following Lista_Sondaggi, and does so only when that index exists.
        if (treeView != null && CalcoliGM3D.Nodo_Sondaggi != null && idx < CalcoliGM3D.Nodo_Sondaggi.Nodes.Count)
          treeView.SelectedNode = CalcoliGM3D.Nodo_Sondaggi.Nodes[idx];
        CalcoliGM3D.RimuoviSondaggio(sondaggio);
      }
      catch (Exception ex)
      {
        return "Errore rimozione sondaggio '" + target + "': " + ex.Message;
      }

      // The topography is redrawn after the removal, and only when the removal did not throw.
      CalcoliGM3D.DisegnaSuperficieTopografica();
      model.Invalidate();
      return "Sondaggio '" + target + "' rimosso dalla scena.";
    }
  }
}
