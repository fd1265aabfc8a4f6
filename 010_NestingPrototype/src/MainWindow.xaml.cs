/*
 * Main window of a nesting tool. On load it reads units, spacing, sheet data and parts from the
 * XML file named by the first command-line argument, gives each part a colour and a thumbnail, and
 * shows the selected part in desing1. Automatic nesting runs DeepNestLib five times with different
 * rotation counts on a background task; each result is stored as a NestingVariant that can be
 * browsed, redrawn or deleted. Sizes and distances are held in the displayed unit and pass through
 * the _mm properties before reaching the nester. Apply needs the xml_fenrotec set up in
 * Window_Loaded: it turns the selected variant into sheet-relative placements per part name,
 * writes them back through xml_fenrotec and shuts the application down.
 */
using devDept.Eyeshot.Entities;
using Microsoft.Win32;
using Newtonsoft.Json;
using devDept.Geometry;
using SC_LicenseReader;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Diagnostics;
using System.Collections.ObjectModel;
using System.Windows.Media.Imaging;
using DeepNestLib;
using Color = System.Drawing.Color;
using Point = System.Windows.Point;
using SkiaSharp;

namespace NestingPrototype
{
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
        #region Properties and member data
        /// <summary>
        /// Application name passed to the license validator, both by IsValidLic and by the check at
        /// the start of ApplyButton_click.
        /// </summary>
        public string licres_Integration_app_name = "FenroTec TNG Integration";
        private static bool validLic = false;

        /// <summary>
        /// Parts shown in GeometryList. Each entry keeps its geometry, colour, thumbnail and copy
        /// count, and the nesting run imports every entry Count times.
        /// </summary>
        public ObservableCollection<FileItem> FileItems { get; set; }
        /// <summary>
        /// Nesting results in the order they were produced. SelectedNestingVariant indexes into
        /// this list, with -1 meaning none.
        /// </summary>
        public ObservableCollection<NestingVariant> NestingVariants { get; set; }
        /// <summary>
        /// Filled in the constructor with the 501 values 0 through 500.
        /// </summary>
        public ObservableCollection<int> Numbers { get; set; }

        /// <summary>
        /// Part-to-sheet spacing in the displayed unit. The setter raises PropertyChanged only when
        /// the value really changes, as do the other numeric setters below.
        /// </summary>
        private float _partSheetDist;
        public float PartSheetDist
        {
            get { return _partSheetDist; }
            set
            {
                if (_partSheetDist != value)
                {
                    _partSheetDist = value;
                    OnPropertyChanged(nameof(PartSheetDist));
                }
            }
        }

        /// <summary>
        /// Converts the spacing for the nester. Any Units value other than the exact string "mm",
        /// including null before a file is loaded, is treated as inches and multiplied by 25.4, so
        /// 0.5 becomes 12.7.
        /// </summary>
        private float PartSheetDist_mm
        {
            get
            {
                return Units == "mm" ? PartSheetDist : PartSheetDist * 25.4f;
            }
        }

        private float _partPartDist;
        public float PartPartDist
        {
            get { return _partPartDist; }
            set
            {
                if (_partPartDist != value)
                {
                    _partPartDist = value;
                    OnPropertyChanged(nameof(PartPartDist));
                }
            }
        }

        /// <summary>
        /// Same conversion for the part-to-part spacing, which becomes SvgNest.Config.spacing; for
        /// example, 0.04 inches becomes 1.016 mm.
        /// </summary>
        private float PartPartDist_mm
        {
            get
            {
                return Units == "mm" ? PartPartDist : PartPartDist * 25.4f;
            }
        }
        /// <summary>
        /// Chooses in DoAutomaticNesting between AddRectangularSheet and AddContourSheet with
        /// SheetContour.
        /// </summary>
        public bool _isRectangularSheet;
        public bool IsRectangularSheet
        {
            get { return _isRectangularSheet; }
            set
            {
                if (_isRectangularSheet != value)
                {
                    _isRectangularSheet = value;
                    OnPropertyChanged(nameof(IsRectangularSheet));
                }
            }
        }


        private float _sheetWidth;
        public float SheetWidth
        {
            get { return _sheetWidth; }
            set
            {
                if (_sheetWidth != value)
                {
                    _sheetWidth = value;
                    OnPropertyChanged(nameof(SheetWidth));
                }
            }
        }

        /// <summary>
        /// Sheet width handed to the nester in millimetres: 31.5 with inch units gives 800.1, and
        /// with "mm" units the value passes through unchanged.
        /// </summary>
        public float SheetWidth_mm
        {
            get
            {
                return Units == "mm" ? SheetWidth : SheetWidth * 25.4f;
            }
        }

        private float _sheetHeight;
        public float SheetHeight
        {
            get { return _sheetHeight; }
            set
            {
                if (_sheetHeight != value)
                {
                    _sheetHeight = value;
                    OnPropertyChanged(nameof(SheetHeight));
                }
            }
        }

        /// <summary>
        /// Sheet height for the nester, converted in the same way as SheetWidth_mm.
        /// </summary>
        public float SheetHeight_mm
        {
            get
            {
                return Units == "mm" ? SheetHeight : SheetHeight * 25.4f;
            }
        }


        /// <summary>
        /// Unit string taken from the XML settings in Window_Loaded. It is only ever compared
        /// against "mm", so every other value means inches.
        /// </summary>
        private string Units { get; set; }

        private int _sheetsNumber;
        /// <summary>
        /// Number of identical sheets added to each nesting run. The setter also announces
        /// SheetsNumberIndex, because both read _sheetsNumber.
        /// </summary>
        public int SheetsNumber
        {
            get { return _sheetsNumber; }
            set
            {
                if (_sheetsNumber != value)
                {
                    _sheetsNumber = value;
                    OnPropertyChanged(nameof(SheetsNumber));
                    OnPropertyChanged(nameof(SheetsNumberIndex));
                }
            }
        }

        /// <summary>
        /// Zero-based view of the sheet count for an index-bound selector: index 4 stands for 5
        /// sheets. The setter writes the backing field directly.
        /// </summary>
        public int SheetsNumberIndex
        {
            get { return _sheetsNumber - 1; }
            set
            {
                if (_sheetsNumber - 1 != value)
                {
                    _sheetsNumber = value + 1;
                    OnPropertyChanged(nameof(SheetsNumberIndex));
                }
            }
        }

        /// <summary>
        /// Generated once per window. The colour given to a part here is also passed to
        /// ImportFromRawDetail, so a part keeps the same colour in its thumbnail, its preview and
        /// the nesting.
        /// </summary>
        private System.Drawing.Color[] associatedColors = ColorGenerator.GenerateDistinctColors(200);
        /// <summary>
        /// Sheet outline used when IsRectangularSheet is false; it is taken from the first sheet in
        /// the XML. The setter notifies even when the same value is assigned again.
        /// </summary>
        private DeepNestLib.RawDetail _sheetContour = null;
        public DeepNestLib.RawDetail SheetContour
        {
            get
            {
                return this._sheetContour;
            }
            set
            {
                this._sheetContour = value;
                OnPropertyChanged(nameof(SheetContour));
            }
        }
        /// <summary>
        /// -1 is the standard WPF value for no selection.
        /// </summary>
        private int _selectedComboBoxIndex = -1;
        public int SelectedComboBoxIndex
        {
            get { return _selectedComboBoxIndex; }
            set
            {
                if (_selectedComboBoxIndex != value)
                {
                    _selectedComboBoxIndex = value;
                    OnPropertyChanged(nameof(SelectedComboBoxIndex));
                }
            }
        }

        /// <summary>
        /// Index of the shown variant, -1 when there is none. Changing it also announces
        /// IsNestingVariantsExist and SelectedNestingVariantZeroBased, because the UI reads both
        /// next to it.
        /// </summary>
        private int _selectedNestingVariant = -1;
        public int SelectedNestingVariant
        {
            get { return _selectedNestingVariant; }
            set
            {
                if (_selectedNestingVariant != value)
                {
                    _selectedNestingVariant = value;
                    OnPropertyChanged(nameof(SelectedNestingVariant));
                    OnPropertyChanged(nameof(IsNestingVariantsExist));
                    OnPropertyChanged(nameof(SelectedNestingVariantZeroBased));
                }
            }
        }

        /// <summary>
        /// Returns the selection plus one, so index 2 is shown as 3 and no selection (-1) as 0.
        /// </summary>
        public int SelectedNestingVariantZeroBased
        {
            get
            {
                return SelectedNestingVariant + 1;
            }
        }

        /// <summary>
        /// Not observable by itself. Bound views learn about count changes only through
        /// notifications raised for SelectedNestingVariant or through explicit OnPropertyChanged
        /// calls.
        /// </summary>
        public int NestingVariantsNumber
        {
            get
            {
                return NestingVariants.Count;
            }
        }

        /// <summary>
        /// True once at least one variant exists. Adding to or removing from NestingVariants does
        /// not raise this, so the handlers that change the list raise it by hand.
        /// </summary>
        public bool IsNestingVariantsExist
        {
            get { return NestingVariantsNumber > 0; }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Created only in Window_Loaded, from an existing file path. It supplies settings, sheets
        /// and parts, and receives the final placements in ApplyButton_click.
        /// </summary>
        private XML_FenroTec xml_fenrotec;
        #endregion

        #region Constructor and initial setup
        /// <summary>
        /// The collections are created here, before Window_Loaded sets DataContext, so bindings
        /// find them as soon as the context is attached. Giving both background colours the same
        /// value makes the view background plain white.
        /// </summary>
        public MainWindow()
        {
            InitializeComponent();
            desing1.Background.BottomColor = System.Windows.Media.Brushes.White;
            desing1.Background.TopColor = System.Windows.Media.Brushes.White;

            FileItems = new ObservableCollection<FileItem>();
            NestingVariants = new ObservableCollection<NestingVariant>();
            Numbers = new ObservableCollection<int>();
            // The bound is inclusive, giving 0 through 500.
            for (int i = 0; i <= 500; i++)
                Numbers.Add(i);
        }

        #endregion

        #region license validation
        /// <summary>
        /// Only the validity flag of the returned tuple is used; the reason and the third value are
        /// discarded.
        /// </summary>
        public bool IsValidLic()
        {
            var (IsValid, Reason, _) = SC_LicenseReader.ReadAndValidateLicense.Validate(licres_Integration_app_name);
            return IsValid;
        }
        #endregion

        #region XML file reading and parsing
        /// <summary>
        /// Sets the window as its own binding source and then assigns defaults. When a file
        /// argument is present, the XML values override those defaults. Without an argument the
        /// defaults stay and Units stays null, so the _mm properties treat them as inches.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.DataContext = this;
            PartSheetDist = 10;
            PartPartDist = 1;
            SheetWidth = 800;
            SheetHeight = 1200;
            SheetsNumber = 5;

            // Element 0 is the program path, so the XML path is expected at index 1 and any
            // further arguments are ignored.
            string[] Arguments = Environment.GetCommandLineArgs();

            if (Arguments.Count() >= 2)
            {
                if (File.Exists(Arguments[1]))
                {
                    try
                    {
                        xml_fenrotec = new XML_FenroTec(Arguments[1]);
                    }
                    catch (Exception ex)
                    {
                        // Import failure ends the process with exit code 1, and a missing file
                        // ends it with code 2, so a calling program can tell the two cases apart.
                        MessageBox.Show("Not successful data import from FenroTec. Please, contact Support");
                        System.Environment.Exit(1);
                    }
                }
                else
                {
                    MessageBox.Show("Wrong XML file path");
                    System.Environment.Exit(2);
                }

                (string, float, float) settings = (xml_fenrotec.GetSettings().Value);

                Units = settings.Item1;
                sheet_units.Content = part_units.Content = Units == "mm" ? "(millimeters)" : "(inches)";
                PartPartDist = settings.Item2;
                PartSheetDist = settings.Item3;

                //Read sheets
                var sheets = xml_fenrotec.ReadSheets();
                // Only the first sheet entry is used. Its Item5 is the sheet count, Item1 the
                // rectangular flag, Item2 and Item3 the sizes and Item4 the contour.
                SheetsNumber = sheets.First().Item5;
                IsRectangularSheet = sheets.First().Item1;
                // The XML sizes are in millimetres and are divided by 25.4 for inch display, the
                // reverse of SheetWidth_mm. So 1219.2 is shown as 48 and returns to the nester as
                // 48 × 25.4 = 1219.2.
                SheetWidth = Units == "mm" ? sheets.First().Item2 : sheets.First().Item2 / 25.4f;
                SheetHeight = Units == "mm" ? sheets.First().Item3 : sheets.First().Item3 / 25.4f;
                SheetContour = sheets.First().Item4;

                var scl_path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SCLreader.dll");
                if (File.Exists(scl_path))
                {
                    using (var sha256 = SHA256.Create())
                    {
                        byte[] bytes = File.ReadAllBytes(scl_path);
                        string hex = BitConverter.ToString(sha256.ComputeHash(bytes)).Replace("-", "").ToLowerInvariant();
                    }
                }

                // Each part tuple holds the raw detail (Item1), the initial contours used for
                // drawing (Item2), a sequence whose element count sets how many copies are nested
                // (Item3) and the display name (Item4).
                foreach (var part in xml_fenrotec.ReadParts())
                {
                    // Colour and thumbnail are taken by the current item count, so each part gets
                    // the next colour from the 200 pre-generated ones. From the 201st part on the
                    // colours repeat from the start.
                    var partColor = associatedColors[FileItems.Count % associatedColors.Length];
                    FileItems.Add(new FileItem
                    {
                        Name = part.Item4,
                        rawDetail = part.Item1,
                        InitialContours = part.Item2,
                        color = partColor,
                        Thumbnail = DrawLinesToBitmap(part.Item1, part.Item2, 50, 50, partColor),
                        Count = part.Item3.Count()
                    });
                }
                // Selecting index 0 fires GeometryList_SelectionChanged, which draws the first
                // part at once.
                if (FileItems.Count > 0)
                    GeometryList.SelectedIndex = 0;
           }
        }

        /// <summary>
        /// Runs after the first render, when desing1 has its real size, so ZoomFit frames the
        /// geometry drawn during loading correctly.
        /// </summary>
        private void Window_ContentRendered(object sender, EventArgs e)
        {
            if (desing1 != null && desing1.Entities != null)
            {
                desing1.ZoomFit();
                desing1.Invalidate();
            }
        }

        /// <summary>
        /// Shared by every property above. With no binding attached, PropertyChanged is null and
        /// nothing is raised.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Numberic TextBoxes
        /// <summary>
        /// Blocks typed text that contains any character other than digits and dots. Each typed
        /// chunk is checked on its own rather than the resulting text, so minus signs and commas
        /// are refused, but a second dot is not.
        /// </summary>
        private void PreviewTextInput_float(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9.]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        #endregion

        #region Numberic TextBoxes
        /// <summary>
        /// Integer version of the filter: only digits pass, so signs, dots and spaces are refused.
        /// </summary>
        private void PreviewTextInput_integer(object sender, TextCompositionEventArgs e)
        {
            Regex regex = new Regex("[^0-9]+");
            e.Handled = regex.IsMatch(e.Text);
        }
        #endregion

        #region Wait Cursor
        /// <summary>
        /// The busy indicator is WaitProgressBar's visibility, not the mouse cursor itself.
        /// </summary>
        public void ShowWaitCursor()
        {
            WaitProgressBar.Visibility = Visibility.Visible;
        }

        public void HideWaitCursor()
        {
            WaitProgressBar.Visibility = Visibility.Collapsed;
        }

        // Helper class to handle the using statement
        public class WaitCursorHelper : IDisposable
        {
            private readonly MainWindow _mainWindow;

            public WaitCursorHelper(MainWindow mainWindow)
            {
                _mainWindow = mainWindow;
                _mainWindow.ShowWaitCursor();
            }

            public void Dispose()
            {
                _mainWindow.HideWaitCursor();
            }
        }
        #endregion

        #region Delete part
        /// <summary>
        /// The button's Tag carries the FileItem of its row. The previous index is assigned back
        /// after removal so the list stays on the same position instead of losing its selection.
        /// </summary>
        private void DeleteButton_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as Button)?.Tag is FileItem itemToDelete)
            {
                var selectedIndex = GeometryList.SelectedIndex;
                FileItems.Remove(itemToDelete);
                GeometryList.SelectedIndex = selectedIndex;
            }
        }
        #endregion

        #region Template shapes 
        /// <summary>
        /// Opens the template-shape dialog modally; ShowDialog returns only after that window is
        /// closed.
        /// </summary>
        private void CreateGeometry_Click(object sender, RoutedEventArgs e)
        {
            TemplateShapes create_geometry_stage = new TemplateShapes();

            bool? result = create_geometry_stage.ShowDialog();
        }

        /// <summary>
        /// Copies the four channels one by one. Both types use 8 bits per channel, so no scaling is
        /// needed.
        /// </summary>
        public SKColor ConvertToSKColor(Color color)
        {
            return new SKColor(color.R, color.G, color.B, color.A);
        }

        /// <summary>
        /// Builds one SKPath per contour, outers first and holes after them. Each Y is negated so
        /// that the Y-up geometry is not drawn upside down on the Y-down Skia canvas. The paths are
        /// not closed explicitly, and a contour with no points would fail at Points[0].
        /// </summary>
        private static List<SKPath> RawToSKpath(RawDetail rawDetail)
        {
            var skPathList = new List<SKPath>();

            foreach (var contour in rawDetail.Outers)
            {
                SKPath skPath = new SKPath();
                skPath.MoveTo(contour.Points[0].X, -contour.Points[0].Y);
                for (int j = 1; j <= contour.Points.Count - 1; j++)
                    skPath.LineTo(contour.Points[j].X, -contour.Points[j].Y);
                skPathList.Add(skPath);
            }

            foreach (var contour in rawDetail.Holes)
            {
                SKPath skPath = new SKPath();
                skPath.MoveTo(contour.Points[0].X, -contour.Points[0].Y);
                for (int j = 1; j <= contour.Points.Count - 1; j++)
                    skPath.LineTo(contour.Points[j].X, -contour.Points[j].Y);
                skPathList.Add(skPath);
            }

            return skPathList;
        }

        /// <summary>
        /// Same conversion for Point2D contour lists: doubles are cast to float, Y is negated and
        /// each contour becomes its own path.
        /// </summary>
        private static List<SKPath> ContourToSKpath(List<List<Point2D>> contours)
        {
            var skPathList = new List<SKPath>();

            foreach (var contour in contours.ToList())
            {
                SKPath skPath = new SKPath();
                skPath.MoveTo((float)contour.First().X, (float)(-contour.First().Y));
                for (int j = 1; j <= contour.Count - 1; j++)
                    skPath.LineTo((float)contour[j].X, (float)(-contour[j].Y));
                skPathList.Add(skPath);
            }

            return skPathList;
        }

        /// <summary>
        /// Renders a part thumbnail from initialContours: the bounds of all paths are joined,
        /// padded and fitted into width × height, and the result is returned as a frozen WPF
        /// bitmap.
        /// </summary>
        public BitmapImage DrawLinesToBitmap(RawDetail rawDetail, List<List<Point2D>> initialContours, int width, int height, Color color)
        {
            var skPathList = ContourToSKpath(initialContours);

            var bounds = SKRect.Empty;

            foreach (var skPath in skPathList)
            {
                var rc = skPath.Bounds;
                bounds.Union(rc);
            }

            // Pads 5% on every side. For bounds 100 × 50 this gives a padding of 5 and 2.5, so the
            // bounds become 110 × 55.
            float dw = bounds.Width * 0.05f, dh = bounds.Height * 0.05f;
            bounds.Inflate(dw, dh);

            // Uniform scale by the tighter axis keeps the proportions. For 110 × 55 in a 50 × 50
            // image, xs is about 0.4545 and ys about 0.909, so 0.4545 is used; the height then
            // fills 25 pixels and ty centres it with a margin of 12.5.
            var xs = width / bounds.Width;
            var ys = height / bounds.Height;
            var scale = Math.Min(xs, ys);
            var tx = (width - bounds.Width * scale) / 2f - bounds.Left * scale;
            var ty = (height - bounds.Height * scale) / 2f - bounds.Top * scale;

            float strokeWidth = 3f / scale;

            using (SKBitmap bitmap = new SKBitmap(width, height))
            {
                using (SKCanvas canvas = new SKCanvas(bitmap))
                {
                    canvas.Clear(SKColors.White);
                    canvas.Translate(tx, ty);
                    canvas.Scale(scale);

                    // Fill style paints every contour as a solid shape in the part colour, so the
                    // stroke width has no effect on the result.
                    SKPaint paint = new SKPaint
                    {
                        Color = ConvertToSKColor(color),
                        StrokeWidth = 0.01f,
                        IsAntialias = true,
                        Style = SKPaintStyle.Fill
                    };

                    foreach (var path in skPathList)
                    {
                        canvas.DrawPath(path, paint);
                        // Each path is disposed right after it is drawn, so skPathList must not be
                        // used after this loop.
                        path.Dispose();
                    }

                    paint.Dispose();
                }

                // PNG at quality 100 is lossless. OnLoad makes the BitmapImage read the whole
                // stream during EndInit, so the MemoryStream can be disposed when the using block
                // ends, and Freeze lets the image be used on other threads.
                using (SKImage image = SKImage.FromBitmap(bitmap))
                using (SKData data = image.Encode(SKEncodedImageFormat.Png, 100))
                using (MemoryStream mem = new MemoryStream())
                {
                    data.SaveTo(mem);
                    mem.Position = 0;

                    BitmapImage wpfBitmap = new BitmapImage();
                    wpfBitmap.BeginInit();
                    wpfBitmap.CacheOption = BitmapCacheOption.OnLoad;
                    wpfBitmap.StreamSource = mem;
                    wpfBitmap.EndInit();
                    wpfBitmap.Freeze();

                    return wpfBitmap;
                }
            }
        }

        /// <summary>
        /// Converts the outers (outer true) or the holes (outer false) of a raw detail into Eyeshot
        /// polylines on the XY plane. Each contour is closed by appending its first point and then
        /// cleaned with EliminateClosePoints at 0.01.
        /// </summary>
        private static List<LinearPath> RawToLinearPath_eyeshot(RawDetail rawDetail, bool outer)
        {
            var list = new List<LinearPath>();

            if (outer)
            {
                foreach (var contour in rawDetail.Outers)
                {
                    var list2 = new List<Point2D>();
                    foreach (var point in contour.Points)
                        list2.Add(new Point2D(point.X, point.Y));
                    list2.Add(new Point2D(contour.Points[0].X, contour.Points[0].Y));
                    list2 = EliminateClosePoints(list2, 0.01f);
                    list.Add(new LinearPath(Plane.XY, list2.ToArray()));
                }
            }
            else
            {
                foreach (var contour in rawDetail.Holes)
                {
                    var list2 = new List<Point2D>();
                    foreach (var point in contour.Points)
                        list2.Add(new Point2D(point.X, point.Y));
                    list2.Add(new Point2D(contour.Points[0].X, contour.Points[0].Y));
                    list2 = EliminateClosePoints(list2, 0.01f);
                    list.Add(new LinearPath(Plane.XY, list2.ToArray()));
                }

            }
            return list;
        }

        /// <summary>
        /// Overload for plain Point2D contours, used for the black outline drawn over the part
        /// preview. It closes and cleans each contour the same way, and an empty contour would fail
        /// at contour[0].
        /// </summary>
        private static List<LinearPath> RawToLinearPath_eyeshot(List<List<Point2D>> initialContours)
        {
            var list = new List<LinearPath>();

            foreach (var contour in initialContours)
            {
                var list2 = new List<Point2D>();
                foreach (var point in contour)
                    list2.Add(new Point2D(point.X, point.Y));
                list2.Add(new Point2D(contour[0].X, contour[0].Y));
                list2 = EliminateClosePoints(list2, 0.01f);
                list.Add(new LinearPath(Plane.XY, list2.ToArray()));

            }
            return list;
        }

        /// <summary>
        /// Keeps the first point and scans the points between the first and the last. A point is
        /// kept only if it lies farther than minDist from the last kept point and from the first
        /// point. The first point is then appended again, so the last input point is never
        /// examined; callers rely on it being the appended copy. Example with 0.01:
        /// (0,0),(1,0),(1,0.005),(1,1),(0,0) becomes (0,0),(1,0),(1,1),(0,0). An empty list makes
        /// First throw.
        /// </summary>
        private static List<Point2D> EliminateClosePoints(List<Point2D> pts, float minDist)
        {
            var arr = pts.ToArray();
            var pt0 = pts.First();
            var outList = new List<Point2D>(pts.Count()) { pt0 };
            for (var i = 1; i < arr.Count() - 1; ++i)
            {
                var prev = outList.Last();
                var pt = arr[i];
                if (pt.DistanceTo(prev) > minDist && pt.DistanceTo(pt0) > minDist)
                    outList.Add(pt);
            }
            outList.Add(pt0);
            return outList;
        }
        #endregion

        #region Automatic nesting functions
        private void AutomaticNesting_Click(object sender, RoutedEventArgs e)
        {
            DoAutomaticNesting();
        }

        /// <summary>
        /// Runs five nesting passes one after another. Each pass uses a fresh AutomaticNesting but
        /// sets the static SvgNest.Config, so the settings of one pass stay in force until the next
        /// pass overwrites them. Each result is added, selected and drawn before the next pass
        /// starts.
        /// </summary>
        private async void DoAutomaticNesting()
        {
            if (FileItems.Count() == 0)
            {
                MessageBox.Show("No parts geometry found.\nMust be at least one part");
                return;
            }

            int N = 5;
            for (int percentage = 0; percentage < N; percentage++)
            {

                try
                {
                    NestingVariant result;

                    using (new WaitCursorHelper(this))
                    {
                        AutomaticNesting nesting = new AutomaticNesting();

                        // The spacings are read again on every pass in millimetres, so changes
                        // made in the UI while the passes are running reach the later passes.
                        DeepNestLib.SvgNest.Config.sheetSpacing = PartSheetDist_mm;
                        DeepNestLib.SvgNest.Config.spacing = PartPartDist_mm;
                        
                        // The pass index sets the rotation count: 2, 4, 4, 8 and 16 for passes 0
                        // to 4.
                        if (percentage == 0)
                            DeepNestLib.SvgNest.Config.rotations = 2;
                        else if (percentage == 1)
                            DeepNestLib.SvgNest.Config.rotations = 4;
                        else if (percentage == 2)
                            DeepNestLib.SvgNest.Config.rotations = 4;
                        else if (percentage == 3)
                            DeepNestLib.SvgNest.Config.rotations = 8;
                        else if (percentage == 4)
                            DeepNestLib.SvgNest.Config.rotations = 16;
                        else
                            DeepNestLib.SvgNest.Config.rotations = 4;

                        // Adds SheetsNumber identical sheets, either rectangles or copies of
                        // SheetContour sized in millimetres. With a count of 0 no sheet is added.
                        for (int sheets_count = 0; sheets_count < SheetsNumber; sheets_count++)
                        {
                            if (IsRectangularSheet)
                                nesting.Context.AddRectangularSheet(SheetWidth_mm, SheetHeight_mm, 0);
                            else
                                nesting.Context.AddContourSheet(SheetContour, SheetWidth_mm, SheetHeight_mm, 0);
                        }

                        // One source id per FileItem. All Count copies are imported from the same
                        // raw detail with the same colour, so they share that source.
                        foreach (var file in FileItems)
                        {
                            int sourceId = nesting.Context.GetNextSource();
                            for (int count = 0; count < file.Count; count++)
                            {
                                var traj = file.rawDetail;
                                nesting.Context.ImportFromRawDetail(traj, sourceId, file.color);
                            }
                        }

                        int loop_count = nesting.Context.Iterations;

                        // The nesting runs on the thread pool to keep the window responsive. The
                        // await resumes on the UI thread, where NestingVariants and desing1 can be
                        // changed.
                        await Task.Run(() =>
                        {
                            nesting.Run();
                        });

                        // The label sums up the result. Utilization 0.8234 with 12 placed parts on
                        // 5 sheets reads "Util: 82.34% Parts: 12 Sheets: 5".
                        result = new NestingVariant
                            (
                                _nestingName: $"Util: {(nesting.Context.MaterialUtilization*100).ToString("0.00") + "% Parts: " + nesting.Context.PlacedPartsCount.ToString() + " Sheets: " + nesting.Context.Sheets.Count().ToString()}",
                                _sheets: nesting.Context.Sheets,
                                _polygons: nesting.Context.Polygons
                            );

                        NestingVariants.Add(result);

                        // Set the new item as selected (ComboSheets)
                        SelectedNestingVariant = NestingVariants.Count() - 1;

                        // The view is zoomed to fit only after the first pass; later passes keep
                        // the user's zoom.
                        RedrawSelected(NestingVariants[SelectedNestingVariant], percentage == 0);

                        // The one-second pause keeps each variant on screen before the next pass
                        // replaces it.
                        await Task.Delay(1000);
                    }
                }
                catch (Exception ex)
                {
                    // The message "Esc button pressed" stops all remaining passes. Any other
                    // exception skips only the current pass and the loop goes on.
                    if (ex.Message == "Esc button pressed")
                        break;
                }
            }

            // Set the new item as selected (ComboSheets)
            SelectedNestingVariant = NestingVariants.Count() - 1;
            // Announced again after the loop, since adding to NestingVariants does not raise these
            // by itself.
            OnPropertyChanged(nameof(IsNestingVariantsExist));
            OnPropertyChanged(nameof(SelectedNestingVariant));
        }

        /// <summary>
        /// Converts the variant's placed polygons and sheets into Eyeshot entities on a background
        /// task, then replaces everything in desing1 on the UI thread. Being async void, it returns
        /// to the caller at the first await, and any exception is not seen by the caller.
        /// </summary>
        private async void RedrawSelected(NestingVariant selectedItem, bool zoom = false)
        {
            using (new WaitCursorHelper(this))
            {
                (List<LinearPath>?, List<Region>?)? nestingGeometry = default;
                await Task.Run(() =>
                {
                    nestingGeometry = NestingPrototype.AutomaticNesting.ConvertToRegions_eyeshot(selectedItem.polygons, selectedItem.sheets);
                });
                if (nestingGeometry != null)
                {
                    desing1.Entities.Clear();
                    desing1.Entities.AddRange(nestingGeometry.Value.Item1);
                    // Each region is also outlined with its contours as thin black polylines, so
                    // region borders stay visible over the fill.
                    desing1.Entities.AddRange(nestingGeometry.Value.Item2);
                    // add also the trajectory not cut
                    foreach (var reg in nestingGeometry.Value.Item2)
                    {
                        foreach (var c in reg.ContourList)
                        {
                            var lp = c.ConvertToLinearPath(0.01);
                            lp.LineWeightMethod = colorMethodType.byEntity;
                            lp.LineWeight = 0.1f;
                            desing1.Entities.Add(lp,Color.Black);
                        }
                    }
                    if (zoom)
                        this.desing1.ZoomFit();
                    desing1.Invalidate();
                }
            }
        }

        #endregion

        #region Automatic nesting variants interface and functions
        /// <summary>
        /// The Tag holds the row's variant. If the selection now points past the end, it moves to
        /// the new last index, or to -1 when the list is empty.
        /// </summary>
        private void DeleteNestingItemButton_Click(object sender, RoutedEventArgs e)
        {
            if ((sender as Button)?.Tag is NestingVariant itemToDelete)
            {
                NestingVariants.Remove(itemToDelete);
                if (SelectedNestingVariant >= NestingVariants.Count())
                    SelectedNestingVariant = NestingVariants.Count() - 1;
            }
        }
        #endregion

        #region File Operations
        /// <summary>
        /// Only a confirmed dialog leads to a save; cancelling does nothing.
        /// </summary>
        private void SavePart_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                Filter = "Parts files (*.parts)|*.parts|All files (*.*)|*.*"
            };

            if (saveFileDialog.ShowDialog() == true)
            {
                // Handle file saving here
                string filePath = saveFileDialog.FileName;
                SaveToFile(filePath);
            }
        }

        /// <summary>
        /// Serializes the parts and variants together as indented JSON on a background task. Errors
        /// thrown inside Task.Run surface at the await and are shown in a message box. Being async
        /// void, the caller does not wait for the write to finish.
        /// </summary>
        private async void SaveToFile(string filePath)
        {
            try
            {
                var dataToSave = new DataWrapper
                {
                    FileItems = this.FileItems,
                    NestingVariants = this.NestingVariants
                };

                using (new WaitCursorHelper(this))
                {
                    await Task.Run(() =>
                    {
                        var settings = new JsonSerializerSettings() { };
                        var jsonData = JsonConvert.SerializeObject(dataToSave, Newtonsoft.Json.Formatting.Indented, settings);
                        File.WriteAllText(filePath, jsonData);
                    });
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving file: " + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        #endregion

        #region Service Buttons
        /// <summary>
        /// Opens a help file through the shell. UseShellExecute lets the program registered for
        /// that file type open it, which a non-executable file needs in .NET Core.
        /// </summary>
        private void FullManualStart(object sender, RoutedEventArgs e)
        {
            // Construct the path to the file
            string filePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "QuickStart", "TortoiseGit_en.chm");

            // Use ProcessStartInfo to set UseShellExecute to true
            ProcessStartInfo psi = new ProcessStartInfo
            {
                FileName = filePath,
                UseShellExecute = true
            };

            // Start the process to open the file
            Process.Start(psi);
        }

        /// <summary>
        /// Opens the PDF manual from the application folder in a PdfViewerWnd. The window is
        /// non-modal, so the main window stays usable.
        /// </summary>
        private void QuickStartHelp(object sender, RoutedEventArgs e)
        {
            string relativePath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "", "Automatic Nesting Application.pdf");
            string fullPath = System.IO.Path.GetFullPath(relativePath);

            PdfViewerWnd pdfViewerWnd = new PdfViewerWnd(relativePath);
            pdfViewerWnd.Show();
            return;
        }

        private void GenerateToolpath_Click(object sender, RoutedEventArgs e)
        {
        }
        #endregion

        #region Interface control
        /// <summary>
        /// Walks up the visual tree from the element under the mouse. If any ancestor is the
        /// combobox named "PartNmb", the method returns and that box handles the wheel itself. Only
        /// GeometryList is changed here, and only then is the event marked handled, so other
        /// comboboxes keep the default wheel behaviour.
        /// </summary>
        private void ComboBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;

            for (DependencyObject dObj = Mouse.DirectlyOver as DependencyObject;
                 dObj != null;
                 dObj = VisualTreeHelper.GetParent(dObj))
            {
                ComboBox deeperCombo = dObj as ComboBox;
                if (deeperCombo != null && deeperCombo.Name == "PartNmb")
                {
                    // Mouse is over a combobox with name "PartNmb", exit the function
                    return;
                }
            }
            if (comboBox == GeometryList && GeometryList.IsMouseOver)
            {
                if (comboBox.Items.Count == 0)
                {
                    return; // Nothing to navigate if the ComboBox is empty
                }

                int currentIndex = comboBox.SelectedIndex;

                if (e.Delta > 0) // Scroll up
                {
                    // Move to the previous index, or wrap around to the last index if at the start
                    int newIndex = (currentIndex <= 0) ? comboBox.Items.Count - 1 : currentIndex - 1;
                    comboBox.SelectedIndex = newIndex;
                }
                else if (e.Delta < 0) // Scroll down
                {
                    // Move to the next index, or wrap around to the first index if at the end
                    int newIndex = (currentIndex >= comboBox.Items.Count - 1) ? 0 : currentIndex + 1;
                    comboBox.SelectedIndex = newIndex;
                }

                e.Handled = true; // Prevent the default mouse wheel behavior
            }
        }

        /// <summary>
        /// Wheel up moves to the previous index and wheel down to the next, both wrapping around.
        /// With no selection (-1), wheel down gives 0 and wheel up gives -2, which wraps to the
        /// last item. The event is always marked handled, even when the box is empty.
        /// </summary>
        private void PartNmb_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            var combobox_item = sender as ComboBox;
            if (combobox_item != null)
            {
                if (combobox_item.Items.Count > 0)
                {
                    int newIndex = combobox_item.SelectedIndex + (e.Delta > 0 ? -1 : 1);
                    if (newIndex < 0)
                    {
                        newIndex = combobox_item.Items.Count - 1;
                    }
                    else if (newIndex >= combobox_item.Items.Count)
                    {
                        newIndex = 0;
                    }

                    combobox_item.SelectedIndex = newIndex;
                }
            }

            e.Handled = true; // Prevent the default mouse wheel behavior
        }

        // Handle the SelectionChanged event
        private void GeometryList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Draws the selected part as a filled Region built from its outer contours only, in
            // the part's colour and regenerated at a tolerance of 0.01. Its initial contours are
            // then added as thin black polylines on top.
            if (GeometryList.Items.Count > 0)
            {
                if ((sender as ComboBox).SelectedItem is FileItem itemToDisplay)
                {
                    desing1.Entities.Clear();
                    Region partGeo = new Region(RawToLinearPath_eyeshot(itemToDisplay.rawDetail, true).ToArray(), Plane.XY, true);
                    partGeo.Regen(0.01);
                    desing1.Entities.Add(partGeo, itemToDisplay.color);
                    // otherwise the outside and inside rings are displayed with the same color (which in my opinion is not clear)
                    if (itemToDisplay.InitialContours != null && itemToDisplay.InitialContours.Count > 0)
                    {
                        var list_final = RawToLinearPath_eyeshot(itemToDisplay.InitialContours);
                        foreach (var entry in list_final)
                        {
                            entry.ColorMethod = colorMethodType.byEntity;
                            entry.LineWeightMethod = colorMethodType.byEntity;
                            entry.LineWeight = 0.1f;
                        }
                        desing1.Entities.AddRange(list_final, System.Drawing.Color.Black);
                    }
                    desing1.ZoomFit();
                    desing1.Invalidate();
                }
            }
        }

        /// <summary>
        /// Moves forward and wraps from the last variant to the first. The redraw reads the backing
        /// field, which the property setter has just updated.
        /// </summary>
        private void NextVariant_Click(object sender, RoutedEventArgs e)
        {
            if (NestingVariants.Count > 0)
            {
                if (SelectedNestingVariant >= NestingVariantsNumber - 1)
                {
                    SelectedNestingVariant = 0;
                }
                else
                {
                    SelectedNestingVariant++;
                }

                RedrawSelected(NestingVariants[_selectedNestingVariant]);
            }
        }

        /// <summary>
        /// Moves back and wraps from the first variant to the last, then redraws that variant
        /// without changing the zoom.
        /// </summary>
        private void PreviousVariant_Click(object sender, RoutedEventArgs e)
        {
            if (NestingVariants.Count > 0)
            {
                if (SelectedNestingVariant == 0)
                {
                    SelectedNestingVariant = NestingVariantsNumber - 1;
                }
                else
                {
                    SelectedNestingVariant--;
                }

                RedrawSelected(NestingVariants[_selectedNestingVariant]);
            }
        }

        /// <summary>
        /// Removes the selected variant if the index is valid and moves the selection onto the new
        /// last index when it fell off the end. It then redraws that variant, or clears desing1
        /// when no variants remain.
        /// </summary>
        private void DeleteVariant_Click(object sender, RoutedEventArgs e)
        {
            if (NestingVariants.Count > 0)
            {
                if (NestingVariants.Count() > 0 && SelectedNestingVariant >= 0 && SelectedNestingVariant < NestingVariants.Count())
                {
                    NestingVariants.RemoveAt(SelectedNestingVariant);
                }

                if (SelectedNestingVariant >= NestingVariants.Count())
                    SelectedNestingVariant = NestingVariants.Count() - 1;

                if (NestingVariants.Count() > 0)
                    RedrawSelected(NestingVariants[SelectedNestingVariant]);
                else
                {
                    desing1.Entities.Clear();
                    desing1.Invalidate();
                }

                // Refresh IsNestingVariantsExist
                OnPropertyChanged(nameof(IsNestingVariantsExist));
            }
        }

        /// <summary>
        /// Blocked when the license check fails. It then groups the placements of the selected
        /// variant by part name, writes them through xml_fenrotec and closes the application.
        /// Copies left off every sheet add no placement, but their name still gets an empty list,
        /// so every part name reaches UpdatePartsPositions.
        /// </summary>
        private async void ApplyButton_click(object sender, RoutedEventArgs e)
        {
            if (!SC_LicenseReader.ReadAndValidateLicense.Validate(licres_Integration_app_name).IsValid)
            {
                MessageBox.Show("Application works in Demo mode. You need a valid license");
                return;
            }

            using (new WaitCursorHelper(this))
            {
                var nestingVariant = NestingVariants[SelectedNestingVariant];
                Dictionary<string, List<(int SheetID, double Rotation, double PartX, double PartY)>> nestingResult 
                    = new Dictionary<string, List<(int SheetID, double Rotation, double PartX, double PartY)>>();

                foreach (var nfp in nestingVariant.polygons)
                {
                    if (!nestingResult.ContainsKey(nfp.Name))
                        nestingResult.Add(nfp.Name, new());

                    if (nfp.sheet != null)
                    {
                        // rotation in radians (cw)
                        double rotation = nfp.rotation * Math.PI / 180.0;
                        // Start at 0, so a copy whose sheet id matches no sheet keeps its absolute
                        // position.
                        double SheetX = 0;
                        double SheetY = 0;
                        foreach (var sheet in nestingVariant.sheets)
                        {
                            if (sheet.Id == nfp.sheet.id)
                            {
                                SheetX = sheet.x;
                                SheetY = sheet.y;
                                break;
                            }
                        }
                        // The position is made relative to the sheet origin. A part at (1250, 300)
                        // on a sheet at (1210, 0) is stored as (40, 300), and a rotation of 90
                        // becomes about 1.5708.
                        nestingResult[nfp.Name].Add((nfp.sheet.id, rotation, nfp.x - SheetX, nfp.y - SheetY));
                    }
                }

                xml_fenrotec.UpdatePartsPositions(nestingResult);                

                // The wait indicator stays visible for 1.5 seconds before the application shuts
                // down.
                await Task.Delay(1500);
            }

            System.Windows.Application.Current.Shutdown();
            return;
        }
        #endregion
    }
}
