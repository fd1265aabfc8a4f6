using devDept.Eyeshot.Entities;
using devDept.Geometry;

using Newtonsoft.Json;

using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;

using System;
using System.Collections.Generic;

namespace FendeVio.Core.Metadata
{
    /// <summary>
    /// One glass lite of an elevation with its outline, daylight opening, glass bites and the four
    /// framing members around it.
    /// </summary>
    public class MetaLite
    {
        public List<Point3D> LitePoints { get; set; } = [];

        public List<MetaLite> OperableWindowLites { get; set; } = [];

        public List<int> PanelNumbers { get; set; } = [];

        public List<Point3D> TopPoints { get; set; } = [];
        public List<Point3D> BottomPoints { get; set; } = [];
        public List<GlassSideDimension> IrregularGlassDimensions { get; set; } = [];
        private Region _liteRegion;

        /// <summary>
        /// Each new lite gets a fresh ObjectId string and an empty stop set, so Stops is never null
        /// after this constructor.
        /// </summary>
        public MetaLite()
        {
            Stops = new MetaStop();
            Id = MongoDB.Bson.ObjectId.GenerateNewId().ToString();
        }

        /// <summary>
        /// Builds an operable-window sub-lite from a parent lite; it gets its own new Id, and its
        /// position comes from the lower-left corner of the given daylight opening.
        /// </summary>
        public MetaLite(MetaLite metaLite, double width, double height, Region dlo, int index)
        {
            this.GlassProduct = metaLite.GlassProduct;
            this.Id = MongoDB.Bson.ObjectId.GenerateNewId().ToString();
            this.JobId = metaLite.JobId;
            this.ElevationId = metaLite.ElevationId;
            this.ProductId = metaLite.ProductId;
            this.IsOperableWindow = true;
            this.Width = width;
            this.Height = height;
            this.DaylightOpeningRegion = dlo;
            // The label becomes the parent label plus a colon and index, for example a parent
            // label A3 with index 2 gives A3:2.
            this.LocationLabel = $"{metaLite.LocationLabel}:{index}";

            this.X = dlo.GetMinX();
            this.Y = dlo.GetMinY();
        }

        #region Adjacent entities
        /// <summary>
        /// <inheritdoc cref="MetaHorizontalRow"/>
        /// </summary>
        [JsonIgnore] public MetaHorizontal TopHorizontal { get; set; }
        /// <inheritdoc cref="MetaHorizontalRow"/>
        [JsonIgnore] public MetaHorizontal BottomHorizontal { get; set; }
        /// <inheritdoc cref="MetaVerticalRow"/>
        [JsonIgnore] public MetaVertical LeftVertical { get; set; }
        /// <inheritdoc cref="MetaVerticalRow"/>
        [JsonIgnore] public MetaVertical RightVertical { get; set; }
        #endregion
        #region Morticing values

        /// <inheritdoc cref="MetaVerticalRow.GlassBite"/>
        /// <remarks>
        /// Used for morticing.
        /// </remarks>
        public double LeftGlassBite { get; set; }
        /// <inheritdoc cref="MetaVerticalRow.GlassBite"/>
        /// <remarks>
        /// Used for morticing.
        /// </remarks>
        public double RightGlassBite { get; set; }
        /// <inheritdoc cref="MetaHorizontalRow.GlassBite"/>
        /// <remarks>
        /// Used for morticing.
        /// </remarks>
        public double BottomGlassBite { get; set; }
        /// <inheritdoc cref="MetaHorizontalRow.GlassBite"/>
        /// <remarks>
        /// Used for morticing.
        /// </remarks>
        public double TopGlassBite { get; set; }
        /// <summary>
        /// Nullable unlike the four side bites, so null can mean no head or sill bite applies.
        /// </summary>
        public double? HeadGlassBite { get; set; }
        public double? SillGlassBite { get; set; }
        #endregion

        public GlassProduct GlassProduct { get; set; }
        /// <summary>
        /// Used to pass to linkers
        /// </summary>
        [JsonIgnore] public string Id { get; set; }
        /// <inheritdoc cref="MetaLite.Id"/>
        public string JobId { get; set; }
        /// <inheritdoc cref="MetaLite.Id"/>
        public string ElevationId { get; set; }
        /// <inheritdoc cref="MetaLite.Id"/>
        public string ProductId { get; set; }
        /// <summary>
        /// The X position of the <see cref="MetaLite"/> in the elevation.
        /// </summary>
        public double X { get; set; }
        /// <inheritdoc cref="MetaLite.X"/>
        [JsonIgnore] public double DayLightOpeningX { get; set; }
        /// <summary>
        /// The Y position of the <see cref="MetaLite"/> in the elevation.
        /// </summary>
        public double Y { get; set; }
        /// <inheritdoc cref="MetaHorizontalRow.RowIndex"/>
        public int RowIndex { get; set; }

        /// <summary>
        /// Kept only for migrating old glass commands; new code should read the first entry of
        /// PanelNumbers instead.
        /// </summary>
        [Obsolete("Used in eternal migration code for Glass Commands. New Glass Command ColumnIndex will be the first panel in PanelNumbers")]
        public int ColumnIndex { get; set; }
        /// <summary>
        /// The width of this <see cref="MetaLite"/>.
        /// </summary>
        public double Width { get; set; }
        /// <inheritdoc cref="MetaLite.Width"/>
        [JsonIgnore] public double DayLightOpeningWidth { get; set; }
        /// <summary>
        /// The height of this <see cref="MetaLite"/>.
        /// </summary>
        public double Height { get; set; }
        /// <summary>
        /// <inheritdoc cref="MetaLite.LocationLabel" path="/remarks"/>
        /// </summary>
        public bool IsDoorLeafLite { get; set; }
        public int? DoorLeafLiteIndex { get; set; }
        /// <summary>
        /// <inheritdoc cref="MetaLite.LocationLabel" path="/remarks"/>
        /// </summary>
        public bool IsOperableWindow { get; set; }
        /// <summary>
        /// Manually recorded by the estimator. Used for assigning <see cref="MetaLite"/>s to the 
        /// correct Glass Command.
        /// </summary>
        public string LocationLabel { get; set; }
        /// <summary>
        /// A concatenation of <see cref="Id"/>, <see cref="DoorLeafLiteIndex"/>, and <see cref="IsOperableWindow"/>.
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Kept only so old single-leaf door glass assignments still match after the key format
        /// changed.
        /// </summary>
        [Obsolete("Used to keep old glass modifications assignments on single leaf doors after DoorLeafLiteIndex key changes.")]
        public string OldKey { get; set; }
        [JsonIgnore] public AccessoryList PerLiteAccessories { get; set; }
        /// <summary>
        /// Settable only from within this assembly.
        /// </summary>
        [JsonIgnore] public LinealComponent GlazingGasket { get; internal set; }
        public MetaStop Stops { get; set; }

        /// <summary>
        /// <inheritdoc cref="MetaLite.LitePoints" path="/remarks"/>
        /// </summary>
        public Region LiteRegion
        {
            get
            {
                return _liteRegion;
            }
            // Setting the region also refreshes the top and bottom points, area and perimeter, so
            // those stay in step with it; assigning null keeps the last derived values rather than
            // clearing them.
            set
            {
                _liteRegion = value;

                if (_liteRegion != null)
                {
                    var (topPoints, bottomPoints) = _liteRegion.GetTopBottomPoints();
                    TopPoints = topPoints;
                    BottomPoints = bottomPoints;
                    LiteRegionArea = _liteRegion.GetArea(out _);
                    LiteRegionPerimeter = _liteRegion.GetPerimeter();
                }
            }
        }
        /// <summary>
        /// Settable only from within this assembly; it is not kept in step by the LiteRegion
        /// setter.
        /// </summary>
        public Region LiteRegionOriginZero { get; internal set; }
        public double LiteRegionArea { get; set; }

        public double LiteRegionPerimeter { get; set; }

        public Region DaylightOpeningRegion { get; set; }

        public Region DaylightOpeningRegionWithoutStops { get; set; }

        /// <summary>
        /// <inheritdoc cref="MetaLite.LitePoints" path="/remarks"/>
        /// </summary>
        public bool IsTriangle { get; set; }
        public bool IsIrregular { get; set; }
        public bool IsArchedGlass { get; set; }

        /// <summary>
        /// A concatenation of the first <see cref="PanelNumbers"/> (rounded down to the hundreds) and <see cref="RowIndex"/>.
        /// </summary>
        public string GlassCommandId { get; set; }

        /// <summary>
        /// False when the neighbouring member is missing or its assembly is not a framing system
        /// assembly, not only when that assembly is not SSG.
        /// </summary>
        public bool TopHorizontalIsSSG => (TopHorizontal?.Assembly as FramingSystemAssembly)?.IsSsg == true;
        public bool BottomHorizontalIsSSG => (BottomHorizontal?.Assembly as FramingSystemAssembly)?.IsSsg == true;
        public bool LeftVerticalIsSSG => (LeftVertical?.Assembly as FramingSystemAssembly)?.IsSsg == true;
        public bool RightVerticalIsSSG => (RightVertical?.Assembly as FramingSystemAssembly)?.IsSsg == true;
    }

    /// <summary>
    /// One edge of irregular glass, described by its vector between the start and end points, plus
    /// the point before the start.
    /// </summary>
    public class GlassSideDimension
    {
        public GlassSideDimension(Side side, Vector3D vector, Point3D startPoint, Point3D endPoint, Point3D prevPoint)
        {
            Side = side;
            Vector = vector;
            StartPoint = startPoint;
            EndPoint = endPoint;
            PrevPoint = prevPoint;
        }
        public Side Side { get; set; }
        /// <summary>
        /// Rounded to six decimal places so equal edges compare equal despite floating-point noise.
        /// </summary>
        public double Length => MathEx.RoundToPrecision(Vector.Length, 6);
        public Vector3D Vector { get; set; }
        public double StartPointX => StartPoint.X;
        public Point3D StartPoint { get; set; }
        public Point3D EndPoint { get; set; }
        /// <summary>
        /// Read-only; it can only be set through the constructor.
        /// </summary>
        public Point3D PrevPoint { get; }
    }
}
