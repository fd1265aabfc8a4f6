/*
 * Lays out and prints a landscape drawing sheet of the 3D model. Print picks the paper and font
 * sizes, then opens a maximized print preview of Form_GM3D.Print_Doc whose first toolbar button is
 * replaced by one that sends the document to the printer. Evento_printdocument_PrintPage draws the
 * page in order: frame, title block with logo and header, layer legend, scale, a scaled render of
 * the model view, and site data below it. The static paperSize, font sizes and
 * AltezzaFinaleDisegno_Testo2 are shared between these steps, so ImpostaDimensioniPagina must have
 * run before a page is drawn. The remaining methods are image resize and byte-array helpers.
 */
namespace GM3D;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Geometry;
using Matrix = System.Drawing.Drawing2D.Matrix;

public static class Class_StampaPDF
{
    /// <summary>
    /// Font size in points for the title block, legend entries and site data;
    /// ImpostaDimensioniPagina raises it with the paper size, from 8 for A4 up to 28 for A0.
    /// </summary>
    public static float DimensioneFont = 8f;

    /// <summary>
    /// Smaller font size used only for the per-layer parameter rows drawn by StampaLegendaStrati.
    /// </summary>
    public static float DimensioneFont_LegendaStrati = 6f;

    /// <summary>
    /// Vertical gap between the top of the model drawing and the site data text; it starts at 100
    /// and is overwritten with the drawing height each time PrintPageRaster completes its layout.
    /// </summary>
    private static float AltezzaFinaleDisegno_Testo2 = 100f;

    /// <summary>
    /// Sheet chosen by ImpostaDimensioniPagina; because pages print landscape, its Height is used
    /// as the horizontal extent and its Width as the vertical one throughout.
    /// </summary>
    private static PaperSize paperSize;

    /// <summary>
    /// ISO A sizes in hundredths of an inch, given as portrait width by height; each step up
    /// doubles the area, so each size's width equals the height of the next smaller one.
    /// </summary>
    private static PaperSize paperSize_A4 = new PaperSize(bc.hc(12082), 827, 1169);

    private static PaperSize paperSize_A3 = new PaperSize(bc.hc(11973), 1169, 1654);

    private static PaperSize paperSize_A2 = new PaperSize(bc.hc(11965), 1654, 2338);

    private static PaperSize paperSize_A1 = new PaperSize(
        bc.hc(11938),
        2338,
        3311
        );

    private static PaperSize paperSize_A0 = new PaperSize(
        bc.hc(11779),
        3311,
        4681
        );

    /// <summary>
    /// Preview dialog of the current Print call; it is created there and disposed when the dialog
    /// closes.
    /// </summary>
    private static PrintPreviewDialog ppDlg;

    /// <summary>
    /// Maps Class_DatiGenerali.DimensionePagina to one of the five sheets and its two font sizes.
    /// If the value matches none of them, paperSize and the fonts keep what the previous call set,
    /// and paperSize is still null if no call has matched yet.
    /// </summary>
    private static void ImpostaDimensioniPagina()
    {
        if (Class_DatiGenerali.DimensionePagina == bc.hc(27171))
        {
            paperSize = paperSize_A4;
            DimensioneFont = 8f;
            DimensioneFont_LegendaStrati = 6f;
        }
        else if (Class_DatiGenerali.DimensionePagina == bc.hc(27168))
        {
            paperSize = paperSize_A3;
            DimensioneFont = 11f;
            DimensioneFont_LegendaStrati = 9f;
        }
        else if (Class_DatiGenerali.DimensionePagina == bc.hc(27173))
        {
            paperSize = paperSize_A2;
            DimensioneFont = 16f;
            DimensioneFont_LegendaStrati = 12f;
        }
        else if (Class_DatiGenerali.DimensionePagina == bc.hc(27178))
        {
            paperSize = paperSize_A1;
            DimensioneFont = 20f;
            DimensioneFont_LegendaStrati = 16f;
        }
        else if (Class_DatiGenerali.DimensionePagina == bc.hc(27183))
        {
            paperSize = paperSize_A0;
            DimensioneFont = 28f;
            DimensioneFont_LegendaStrati = 20f;
        }
    }

    public static void Print()
    {
        // Must come first, because the page handler and PrintPageRaster take all their
        // measurements from paperSize.
        ImpostaDimensioniPagina();
        ppDlg = new PrintPreviewDialog();
        ppDlg.Document = Form_GM3D.Print_Doc;
        // Places the origin at the physical page corner rather than at the margins, so coordinates
        // computed from paperSize are measured from the sheet edge.
        Form_GM3D.Print_Doc.OriginAtMargins = false;
        Form_GM3D.Print_Doc.DefaultPageSettings.Landscape = true;
        // Set on both the document and its printer settings so the preview and the printed output
        // use the same sheet.
        Form_GM3D.Print_Doc.DefaultPageSettings.PaperSize = paperSize;
        Form_GM3D.Print_Doc.PrinterSettings.DefaultPageSettings.PaperSize = paperSize;
        try
        {
            // Treats Controls[1] of the preview as its ToolStrip and item 0 as the stock print
            // button. It removes that button and inserts a new one in its place with the same
            // image index, then gives it a translated tooltip, a save icon and SalvaTavolaInPDF as
            // its Click handler. Any failure here, such as a different control layout, goes to the
            // catch and only shows the message.
            ToolStripButton toolStripButton = new ToolStripButton();
            ((ToolStripItem)toolStripButton).ImageIndex = ((ToolStripItem)(ToolStripButton)((ToolStrip)((Control)ppDlg).Controls[1]).Items[0]).ImageIndex;
            ((ToolStrip)((Control)ppDlg).Controls[1]).Items.Remove((ToolStripItem)(ToolStripButton)((ToolStrip)((Control)ppDlg).Controls[1]).Items[0]);
            ((ToolStripItem)toolStripButton).Visible = true;
            ((ToolStrip)((Control)ppDlg).Controls[1]).Items.Insert(0, (ToolStripItem)toolStripButton);
            ((ToolStripItem)(ToolStripButton)((ToolStrip)((Control)ppDlg).Controls[1]).Items[0]).ToolTipText = Dormeto.Translation.ClassTranslate.Translate().Lr(148, bc.hc(27180));
            ((ToolStripItem)(ToolStripButton)((ToolStrip)((Control)ppDlg).Controls[1]).Items[0]).Image = GM3D.Properties.Resources.SaveBusinessDataCatalogModel;
            ((ToolStripItem)(ToolStripButton)((ToolStrip)((Control)ppDlg).Controls[1]).Items[0]).Click += SalvaTavolaInPDF;
            ((Form)ppDlg).ShowIcon = false;
            // ShowDialog blocks until the preview is closed; the finally block then disposes the
            // dialog whether or not an exception occurred.
            ppDlg.WindowState = FormWindowState.Maximized;
            ((Form)ppDlg).ShowDialog();
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message);
        }
        finally
        {
            ppDlg.Dispose();
        }
    }

    /// <summary>
    /// Click handler of the replacement toolbar button: it prints the same document to the printer
    /// in its settings, which raises the page event again for the real output.
    /// </summary>
    public static void SalvaTavolaInPDF(object sender, EventArgs e)
    {
        Form_GM3D.Print_Doc.Print();
    }

    /// <summary>
    /// Stretches to exactly the given size, ignoring aspect ratio.
    /// </summary>
    public static Image resizeImage(Image imgToResize, Size size)
    {
        return new Bitmap(imgToResize, size);
    }

    /// <summary>
    /// Shrinks the image to fit inside maxWidth by maxHeight, keeping the aspect ratio, and never
    /// enlarges it. When only one side is too big, that side sets the ratio; when both are, the
    /// smaller ratio wins. Example: 400 by 100 into 206 by 73 gives ratios 0.515 and 0.73, so 0.515
    /// is used and the result is 206 by 51. An image already inside the box comes back as a
    /// same-size copy.
    /// </summary>
    public static Image ScaleImage(Image image, int maxWidth, int maxHeight)
    {
        double rapporto = 1.0;
        int nuovaLarghezza = image.Width;
        int nuovaAltezza = image.Height;
        if (image.Width > maxWidth && image.Height <= maxHeight)
        {
            rapporto = (double)maxWidth / (double)image.Width;
            nuovaLarghezza = (int)((double)image.Width * rapporto);
            nuovaAltezza = (int)((double)image.Height * rapporto);
        }
        else if (image.Height > maxHeight && image.Width <= maxWidth)
        {
            rapporto = (double)maxHeight / (double)image.Height;
            nuovaLarghezza = (int)((double)image.Width * rapporto);
            nuovaAltezza = (int)((double)image.Height * rapporto);
        }
        else if (image.Width > maxWidth && image.Height > maxHeight)
        {
            double rapportoX = (double)maxWidth / (double)image.Width;
            double rapportoY = (double)maxHeight / (double)image.Height;
            double rapportoMinimo = Math.Min(rapportoX, rapportoY);
            nuovaLarghezza = (int)((double)image.Width * rapportoMinimo);
            nuovaAltezza = (int)((double)image.Height * rapportoMinimo);
        }
        Bitmap bitmap = new Bitmap(image, new Size(nuovaLarghezza, nuovaAltezza));
        Graphics graphics = Graphics.FromImage(bitmap);
        graphics.SmoothingMode = SmoothingMode.HighQuality;
        graphics.InterpolationMode = InterpolationMode.HighQualityBilinear;
        graphics.CompositingQuality = CompositingQuality.HighQuality;
        graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
        graphics.Dispose();
        return bitmap;
    }

    /// <summary>
    /// High-quality resize to exactly width by height that keeps the source image's DPI.
    /// </summary>
    public static Bitmap ResizeImage(Image image, int width, int height)
    {
        Rectangle rectangle = new Rectangle(0, 0, width, height);
        Bitmap bitmap = new Bitmap(width, height);
        bitmap.SetResolution(image.HorizontalResolution, image.VerticalResolution);
        using (Graphics graphics = Graphics.FromImage(bitmap))
        {
            // SourceCopy overwrites destination pixels instead of blending them with the blank
            // bitmap.
            graphics.CompositingMode = CompositingMode.SourceCopy;
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            using (ImageAttributes imageAttributes = new ImageAttributes())
            {
                // Mirrored tiling gives the bicubic filter real pixels beyond the source edges,
                // which avoids a faint dark or transparent fringe along the borders of the result.
                imageAttributes.SetWrapMode(WrapMode.TileFlipXY);
                graphics.DrawImage(image, rectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, imageAttributes);
            }
        }
        return bitmap;
    }

    /// <summary>
    /// Page handler for Print_Doc. It draws in a fixed order because later positions are computed
    /// from earlier ones. The 3D view's camera and overlays are changed for rendering and restored
    /// afterwards. On any exception the model labels are rebuilt as in the normal path, and the
    /// message is shown.
    /// </summary>
    public static void Evento_printdocument_PrintPage(object sender, PrintPageEventArgs e)
    {
        try
        {
            RectangleF pageBounds = (RectangleF)((PrintPageEventArgs)e).PageBounds;
            // The margin is one hundredth of the landscape sheet width, computed in integer
            // hundredths of an inch. For A4, 1169 / 100 gives 11, so the frame is 1147 by 805.
            float margineX = paperSize.Height / 100;
            float margineY = paperSize.Height / 100;
            // Width comes from paperSize.Height and height from paperSize.Width because the sheet
            // is landscape.
            float larghezzaCornice = paperSize.Height - 2f * margineX;
            float altezzaCornice = paperSize.Width - 2f * margineX;
            ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, margineX, margineY, larghezzaCornice, altezzaCornice);
            pageBounds.X = 0f;
            pageBounds.Y = 0f;
            // The title block is the bottom-right cell, one fifth of the frame width by one sixth
            // of its height; for A4 it is about 229 by 134 and starts at about 929, 682.
            float xCartiglio = margineX + larghezzaCornice - larghezzaCornice / 5f;
            float yCartiglio = margineY + altezzaCornice - altezzaCornice / 6f;
            float larghezzaCartiglio = larghezzaCornice / 5f;
            float altezzaCartiglio = altezzaCornice / 6f;
            // Falls back to the built-in logo resource when no logo is set in Class_DatiGenerali.
            Image logo = ((Class_DatiGenerali.LogoAnagrafica == null) ? GM3D.Properties.Resources.logo_Dormeto : Class_DatiGenerali.LogoAnagrafica);
            // The logo must fit within 90 percent of the block width and 55 percent of its height.
            // It is then centred horizontally and vertically in the upper two thirds of the block,
            // shifted slightly up and left by fixed amounts.
            Image logoScalato = ScaleImage(logo, (int)(0.9 * (double)larghezzaCartiglio), (int)(0.55 * (double)altezzaCartiglio));
            float xLogo = xCartiglio + 0.5f * (larghezzaCartiglio - (float)logoScalato.Width);
            float yLogo = yCartiglio + 0.5f * (0.666f * altezzaCartiglio - (float)logoScalato.Height);
            ((PrintPageEventArgs)e).Graphics.DrawImage(logoScalato, xLogo - 4f, yLogo - 1f);
            ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, xCartiglio, yCartiglio, larghezzaCartiglio, altezzaCartiglio);
            ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, xCartiglio, yCartiglio + 2f * altezzaCartiglio / 3f, larghezzaCartiglio, altezzaCartiglio / 3f);
            // The header text goes in the bottom third of the title block, marked off by the
            // second rectangle; an empty setting is replaced by a default string.
            string intestazione = GM3D.Properties.Settings.Default.DatiIntestazione;
            if (intestazione == "")
            {
                intestazione = bc.hc(27127);
            }
            using Font font = new Font(bc.hc(25197), DimensioneFont);
            ((PrintPageEventArgs)e).Graphics.DrawString(intestazione, font, Brushes.Black, xCartiglio + DimensioneFont, yCartiglio + 2f * altezzaCartiglio / 3f + altezzaCartiglio / 3f / 3f);
            // The layout's row height is one measured text line plus two margins, and the same
            // value is passed on as the top of the model drawing.
            SizeF dimensioneTesto = ((PrintPageEventArgs)e).Graphics.MeasureString(Class_DatiGenerali.TestoStampaPDF_1, font);
            float altezzaRiga = dimensioneTesto.Height + 2f * margineY;
            ((PrintPageEventArgs)e).Graphics.DrawString(Class_DatiGenerali.VersioneSoftware, font, Brushes.Black, 2f * margineX, 2f * margineY);
            // The legend column shares the title block's x position and width, and runs from the
            // top margin down to 11 units above the title block.
            float xRiquadroLegenda = margineX + larghezzaCornice - larghezzaCornice / 5f;
            float yRiquadroLegenda = margineY;
            float larghezzaRiquadroLegenda = larghezzaCornice / 5f;
            float altezzaRiquadroLegenda = yCartiglio - 11f;
            ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, xRiquadroLegenda, yRiquadroLegenda, larghezzaRiquadroLegenda, altezzaRiquadroLegenda);
            float xTitoloLegenda = xRiquadroLegenda;
            float yTitoloLegenda = yRiquadroLegenda;
            float larghezzaTitoloLegenda = larghezzaCornice / 5f;
            // The legend title cell is one text line plus one margin tall, and the same value is
            // used as the side of each colour swatch.
            float altezzaTitoloLegenda = altezzaRiga - margineY;
            ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, xTitoloLegenda, yTitoloLegenda, larghezzaTitoloLegenda, altezzaTitoloLegenda);
            ((PrintPageEventArgs)e).Graphics.DrawString(Dormeto.Translation.ClassTranslate.Translate().Lr(7100, Class_DatiGenerali.TitoloLegenda), font, Brushes.Black, xTitoloLegenda + margineX, 2f * yTitoloLegenda);
            float xQuadrato = xTitoloLegenda + margineX;
            // Layer entries start two title heights below the legend top, leaving one empty row
            // after the title; offsetY grows as each entry is drawn.
            float yInizioStrati = yTitoloLegenda + 2f * altezzaTitoloLegenda;
            float latoQuadrato = altezzaTitoloLegenda;
            float offsetY = 0f;
            using Font textFont_LegendaStrati = new Font(bc.hc(25197), DimensioneFont_LegendaStrati);
            // Parameter values are split into two columns around the middle of the legend width.
            float xColonnaDestra = xTitoloLegenda + larghezzaTitoloLegenda / 2f;
            // In model mode every layer in Lista_Strato gets a swatch, its name and, optionally,
            // its parameters; in section mode only layers whose colour appears in the current
            // section are listed.
            if (!Class_DatiGenerali.Stampa_Sezione_o_Modello)
            {
                for (int i = 0; i < CalcoliGM3D.Lista_Strato.Count; i++)
                {
                    using SolidBrush brush = new SolidBrush(CalcoliGM3D.Lista_Strato[i].ColoreStrato);
                    ((PrintPageEventArgs)e).Graphics.FillRectangle(brush, xQuadrato, yInizioStrati + offsetY, latoQuadrato, latoQuadrato);
                    ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, xQuadrato, yInizioStrati + offsetY, latoQuadrato, latoQuadrato);
                    ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].TipoStrato, font, Brushes.Black, xQuadrato + 1.2f * latoQuadrato, yInizioStrati + latoQuadrato / 3f + offsetY);
                    float altezzaParametri = 0f;
                    if (Class_DatiGenerali.Stampa_LegendaStrati_PDF)
                    {
                        float yTesto = yInizioStrati + latoQuadrato / 3f + offsetY;
                        altezzaParametri = StampaLegendaStrati(e, textFont_LegendaStrati, yTesto, xQuadrato, xColonnaDestra, i);
                    }
                    // Each entry advances by one row plus the height of its parameter block, which
                    // is zero when parameters are not printed.
                    offsetY = offsetY + altezzaRiga + altezzaParametri;
                }
            }
            if (Class_DatiGenerali.Stampa_Sezione_o_Modello)
            {
                // Matches section colours against layer colours. A section colour shared by two
                // layers adds both layers, a colour repeated in the section adds its layer again,
                // and a colour with no matching layer adds nothing. indiciStrati keeps each
                // layer's index so its parameters come from the right layer.
                List<Color> coloriSezione = new List<Color>();
                List<string> nomiStrati = new List<string>();
                List<int> indiciStrati = new List<int>();
                for (int j = 0; j < CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Colorestrato.Count; j++)
                {
                    for (int k = 0; k < CalcoliGM3D.Lista_Strato.Count; k++)
                    {
                        if (CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Colorestrato[j] == CalcoliGM3D.Lista_Strato[k].ColoreStrato)
                        {
                            coloriSezione.Add(CalcoliGM3D.List_Sezioni[CalcoliGM3D.IndiceSezioneLista].Colorestrato[j]);
                            nomiStrati.Add(CalcoliGM3D.Lista_Strato[k].TipoStrato);
                            indiciStrati.Add(k);
                        }
                    }
                }
                for (int l = 0; l < nomiStrati.Count; l++)
                {
                    using SolidBrush brushSezione = new SolidBrush(coloriSezione[l]);
                    ((PrintPageEventArgs)e).Graphics.FillRectangle(brushSezione, xQuadrato, yInizioStrati + offsetY, latoQuadrato, latoQuadrato);
                    ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, xQuadrato, yInizioStrati + offsetY, latoQuadrato, latoQuadrato);
                    ((PrintPageEventArgs)e).Graphics.DrawString(nomiStrati[l], font, Brushes.Black, xQuadrato + 1.2f * latoQuadrato, yInizioStrati + latoQuadrato / 3f + offsetY);
                    float altezzaParametri = 0f;
                    if (Class_DatiGenerali.Stampa_LegendaStrati_PDF)
                    {
                        float yTesto = yInizioStrati + latoQuadrato / 3f + offsetY;
                        altezzaParametri = StampaLegendaStrati(e, textFont_LegendaStrati, yTesto, xQuadrato, xColonnaDestra, indiciStrati[l]);
                    }
                    offsetY = offsetY + altezzaRiga + altezzaParametri;
                }
            }
            // The printed scale is the reciprocal of ScalaPDF, so 500 prints 0.002; it is placed
            // left of the legend near the top margin.
            double scala = 1.0 / (double)Class_DatiGenerali.ScalaPDF;
            ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(25024) + scala, font, Brushes.Black, xTitoloLegenda - 8f * margineX, 2f * margineY);
            ((Workspace)Form_GM3D.model).SaveView(out Camera savedView);
            ((Workspace)Form_GM3D.model).ZoomFit(100);
            ((Design)Form_GM3D.model).ActiveViewport.OriginSymbol.Visible = false;
            ((Design)Form_GM3D.model).ActiveViewport.CoordinateSystemIcon.Visible = false;
            ((Workspace)Form_GM3D.model).Invalidate();
            // Before this, the camera was saved and the view zoomed to fit, with the origin symbol
            // and coordinate icon hidden so they stay out of the render. Raster errors are
            // swallowed here so the overlays and the saved camera are always restored afterwards.
            try
            {
                PrintPageRaster(sender, e, altezzaRiga);
            }
            catch
            {
            }
            ((Design)Form_GM3D.model).ActiveViewport.OriginSymbol.Visible = true;
            ((Design)Form_GM3D.model).ActiveViewport.CoordinateSystemIcon.Visible = true;
            ((Workspace)Form_GM3D.model).SetView(savedView.Rotation, savedView.Target, savedView.Distance, savedView.ZoomFactor);
            ((Workspace)Form_GM3D.model).Invalidate();
            // Site data starts below the drawing, at the drawing top plus one text line plus
            // AltezzaFinaleDisegno_Testo2, which PrintPageRaster has just set to the drawing
            // height. If the render failed early, that field keeps its previous value. The first
            // entry is followed by an extra blank line.
            dimensioneTesto = ((PrintPageEventArgs)e).Graphics.MeasureString(Class_DatiGenerali.TestoStampaPDF_2, font);
            altezzaRiga = altezzaRiga + dimensioneTesto.Height + (float)AltezzaFinaleDisegno_Testo2;
            ((PrintPageEventArgs)e).Graphics.DrawString(Dormeto.Translation.ClassTranslate.Translate().Lr(901, bc.hc(24832)) + bc.hc(24670) + Class_DatiGenerali.Descrizione_Area, font, Brushes.Black, new RectangleF(2f * margineX, altezzaRiga, pageBounds.Width, pageBounds.Height));
            altezzaRiga += 2f * dimensioneTesto.Height;
            ((PrintPageEventArgs)e).Graphics.DrawString(Dormeto.Translation.ClassTranslate.Translate().Lr(905, bc.hc(24587)) + bc.hc(24670) + Class_DatiGenerali.Indirizzo, font, Brushes.Black, new RectangleF(2f * margineX, altezzaRiga, pageBounds.Width, pageBounds.Height));
            altezzaRiga += dimensioneTesto.Height;
            ((PrintPageEventArgs)e).Graphics.DrawString(Dormeto.Translation.ClassTranslate.Translate().Lr(906, bc.hc(26595)) + bc.hc(24670) + Class_DatiGenerali.Latitudine, font, Brushes.Black, new RectangleF(2f * margineX, altezzaRiga, pageBounds.Width, pageBounds.Height));
            altezzaRiga += dimensioneTesto.Height;
            ((PrintPageEventArgs)e).Graphics.DrawString(Dormeto.Translation.ClassTranslate.Translate().Lr(907, bc.hc(17165)) + bc.hc(24670) + Class_DatiGenerali.Longitudine, font, Brushes.Black, new RectangleF(2f * margineX, altezzaRiga, pageBounds.Width, pageBounds.Height));
            altezzaRiga += dimensioneTesto.Height;
            ((PrintPageEventArgs)e).Graphics.DrawString(Dormeto.Translation.ClassTranslate.Translate().Lr(908, bc.hc(17105)) + bc.hc(24670) + Class_DatiGenerali.Altitudine, font, Brushes.Black, new RectangleF(2f * margineX, altezzaRiga, pageBounds.Width, pageBounds.Height));
            ((PrintPageEventArgs)e).Graphics.SmoothingMode = SmoothingMode.HighQuality;
            ((PrintPageEventArgs)e).Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            ((PrintPageEventArgs)e).Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
            // After printing, the label text sizes are reset to 10 and 8.25 and the labels on the
            // model are rebuilt and shown; the catch repeats this, so the on-screen labels are
            // rebuilt even when drawing fails.
            if (CalcoliGM3D.MostraLabelSulModel)
            {
                Class_DatiGenerali.DimensioneTestoEtichetteSondaggi = 10f;
                Class_DatiGenerali.DimensioneTestoEtichette = 8.25f;
                CalcoliGM3D.CreaLabel();
                CalcoliGM3D.CreaLabelSondaggi();
                CalcoliGM3D.MostraLabel();
            }
        }
        catch (Exception ex)
        {
            if (CalcoliGM3D.MostraLabelSulModel)
            {
                Class_DatiGenerali.DimensioneTestoEtichetteSondaggi = 10f;
                Class_DatiGenerali.DimensioneTestoEtichette = 8.25f;
                CalcoliGM3D.CreaLabel();
                CalcoliGM3D.CreaLabelSondaggi();
                CalcoliGM3D.MostraLabel();
            }
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Draws the parameter rows of layer i below its name row, starting from y0. The left column
    /// holds five values and the right column four, both starting 2.3 font heights below y0 with
    /// one font height per row. The return value is the offset of the left column's last row, 6.3
    /// font heights, so a font 10 high returns 63; the caller adds one row on top of it.
    /// </summary>
    private static float StampaLegendaStrati(PrintPageEventArgs e, Font textFont_LegendaStrati, float y0, float Xquadrato, float XcolonnaDestra, int i)
    {
        float yRiga = textFont_LegendaStrati.Height;
        // Value positions are relative to the column split: left values start 3 font heights
        // before it and right values 6 after it, while labels sit at the swatch x and at the
        // split.
        float xValoriSinistra = XcolonnaDestra - 3 * textFont_LegendaStrati.Height;
        float xValoriDestra = XcolonnaDestra + 6 * textFont_LegendaStrati.Height;
        yRiga += 1.3f * textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(16933), textFont_LegendaStrati, Brushes.Black, Xquadrato, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].gammaterreno.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriSinistra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(16856), textFont_LegendaStrati, Brushes.Black, Xquadrato, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].gammaterrenosaturo.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriSinistra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(16842), textFont_LegendaStrati, Brushes.Black, Xquadrato, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].Phiprimo.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriSinistra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(16881), textFont_LegendaStrati, Brushes.Black, Xquadrato, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].Cprimo.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriSinistra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(16873), textFont_LegendaStrati, Brushes.Black, Xquadrato, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].CoesioneNonDrenata.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriSinistra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        float result = yRiga - textFont_LegendaStrati.Height;
        // Restarts the vertical position for the right column at the same first-row offset as the
        // left column.
        yRiga = textFont_LegendaStrati.Height;
        yRiga += 1.3f * textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(22536), textFont_LegendaStrati, Brushes.Black, XcolonnaDestra, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].nu.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriDestra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(10269), textFont_LegendaStrati, Brushes.Black, XcolonnaDestra, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].ModuloElastico.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriDestra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(12240), textFont_LegendaStrati, Brushes.Black, XcolonnaDestra, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].ModuloEdometrico.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriDestra, y0 + yRiga);
        yRiga += textFont_LegendaStrati.Height;
        ((PrintPageEventArgs)e).Graphics.DrawString(bc.hc(12175), textFont_LegendaStrati, Brushes.Black, XcolonnaDestra, y0 + yRiga);
        ((PrintPageEventArgs)e).Graphics.DrawString(CalcoliGM3D.Lista_Strato[i].Vs.ToString(), textFont_LegendaStrati, Brushes.Black, xValoriDestra, y0 + yRiga);
        return result;
    }

    /// <summary>
    /// Renders the current model view to a bitmap, paints it into a drawing frame whose top is
    /// nextY, and records the drawing height for the text that follows. Every exception is caught
    /// and ignored, so a failed render leaves the frame empty or not drawn.
    /// </summary>
    private static void PrintPageRaster(object sender, PrintPageEventArgs e, float nextY)
    {
        try
        {
            // The watermark is 80 percent of the sheet width minus four margins, and 55 percent of
            // that tall; for A4, (1169 - 46) * 0.8 gives 898 by 493.
            int larghezzaFiligrana = (int)((paperSize.Height - 4 * paperSize.Height / 100) * 0.8);
            int altezzaFiligrana = (int)(0.55 * larghezzaFiligrana);
            // When the model control is proportionally taller than 0.55, the watermark height is
            // rescaled by the control's height-to-width ratio and its width is recomputed from the
            // new height, again at 80 percent, in integer arithmetic. Example: for a control 1000
            // wide and 800 high, 493 becomes 394, and the width becomes 492 times 0.8, giving 393.
            if ((double)altezzaFiligrana / (double)larghezzaFiligrana < (double)((Control)Form_GM3D.model).Height / (double)((Control)Form_GM3D.model).Width)
            {
                altezzaFiligrana = altezzaFiligrana * ((Control)Form_GM3D.model).Height / ((Control)Form_GM3D.model).Width;
                larghezzaFiligrana = (int)(altezzaFiligrana * ((Control)Form_GM3D.model).Width / ((Control)Form_GM3D.model).Height * 0.8);
            }
            // The drawing frame has the same width as the unadjusted watermark and is 72 percent
            // as tall; for A4 it is 898 by 646.
            int larghezzaDisegno = (int)((paperSize.Height - 4 * paperSize.Height / 100) * 0.8);
            int altezzaDisegno = (int)(0.72 * (double)larghezzaDisegno);
            ((PrintPageEventArgs)e).Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            ((Design)Form_GM3D.model).ActiveViewport.Camera.ProjectionMode = projectionType.Parallel;
            ((Workspace)Form_GM3D.model).ZoomFit(100);
            // The bitmap size is computed from the print Graphics page unit, metres as the model
            // unit and ScalaPDF, so the render follows the printed scale rather than the frame
            // size.
            Size bitmapSizeToPrintInWorldUnits = ((Design)Form_GM3D.model).ActiveViewport.GetBitmapSizeToPrintInWorldUnits(((PrintPageEventArgs)e).Graphics.PageUnit, linearUnitsType.Meters, Class_DatiGenerali.ScalaPDF);
            using Bitmap image = ((Workspace)Form_GM3D.model).RenderToBitmap(bitmapSizeToPrintInWorldUnits, transparentBackground: false, useCurrentView: true);
            ((Design)Form_GM3D.model).ActiveViewport.Camera.ProjectionMode = projectionType.Perspective;
            using TextureBrush textureBrush = new TextureBrush(image);
            // Half the size difference centres the render in the frame. The offset is positive
            // when the render is smaller and negated when it is larger, so the middle part shows;
            // a render 1000 wide in an 898 frame gives -51.
            float offsetX = (float)(0.5 * (double)Math.Abs(larghezzaDisegno - ((Image)image).Width));
            float offsetY = (float)(0.5 * (double)Math.Abs(altezzaDisegno - ((Image)image).Height));
            if ((float)larghezzaDisegno < (float)((Image)image).Width)
            {
                offsetX = 0f - offsetX;
            }
            if ((float)altezzaDisegno < (float)((Image)image).Height)
            {
                offsetY = 0f - offsetY;
            }
            textureBrush.Transform = new Matrix(1f, 0f, 0f, 1f, 0f, 0f);
            textureBrush.TranslateTransform(offsetX, offsetY);
            // Clamp paints the texture once instead of repeating it across the rectangle.
            textureBrush.WrapMode = WrapMode.Clamp;
            ((PrintPageEventArgs)e).Graphics.DrawRectangle(Pens.Black, 2 * paperSize.Height / 100, (int)nextY, larghezzaDisegno, altezzaDisegno);
            // The fill is inset 2 units from the frame and made 5 units smaller, so the frame's
            // border line stays visible.
            Rectangle areaDisegno = new Rectangle(2 * paperSize.Height / 100 + 2, (int)nextY + 2, larghezzaDisegno - 5, altezzaDisegno - 5);
            ((Graphics)((PrintPageEventArgs)e).Graphics).FillRectangle(textureBrush, areaDisegno);
            // The page handler reads this right after this method returns, to place the site data
            // below the drawing.
            AltezzaFinaleDisegno_Testo2 = altezzaDisegno;
            // Unless CalcoliGM3D.Attivazione returns true, a watermark image resource is drawn
            // over the top-left corner of the drawing.
            if (!CalcoliGM3D.Attivazione())
            {
                ((PrintPageEventArgs)e).Graphics.DrawImage(GM3D.Properties.Resources.trialversion2, 2 * paperSize.Height / 100, (int)nextY, larghezzaFiligrana, altezzaFiligrana);
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Encodes the image as JPEG, so any round trip through this array loses quality.
    /// </summary>
    public static byte[] imageToByteArray(Image imageIn)
    {
        MemoryStream memoryStream = new MemoryStream();
        imageIn.Save(memoryStream, ImageFormat.Jpeg);
        return memoryStream.ToArray();
    }

    /// <summary>
    /// Decodes the bytes with embedded colour management and image validation, resamples the image
    /// to the given size, saves it to percorso and returns the resampled bitmap.
    /// </summary>
    public static Image byteArrayToImage(byte[] byteArrayIn, string percorso, Size size)
    {
        using MemoryStream stream = new MemoryStream(byteArrayIn);
        using Image decodificata = Image.FromStream(stream, useEmbeddedColorManagement: true, validateImageData: true);
        Bitmap bitmap = new Bitmap(decodificata, size.Width, size.Height);
        bitmap.Save(percorso);
        return bitmap;
    }

    /// <summary>
    /// Round trip through JPEG bytes: re-encodes img, resizes it to size and saves it to percorso2.
    /// </summary>
    private static Image Immagine_byte(Image img, string percorso2, Size size)
    {
        return byteArrayToImage(imageToByteArray(img), percorso2, size);
    }
}
