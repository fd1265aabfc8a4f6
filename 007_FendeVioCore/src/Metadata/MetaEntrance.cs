/*
 * Wraps an entrance command and its model entrance as metadata for one elevation, reading the door
 * frame, leaves, code and start panel straight from those two objects. Other code fills in the
 * geometric state through setters: the daylight opening regions and the subframe members.
 * AddRemovableMullion needs one of the opening regions set first. It stores a rectangle built from
 * the layout computed against that opening, and DrawRemovableMullion later emits only that
 * rectangle's outline. GetDaylightOpeningRegion derives the opening rectangle from the start and
 * end panels and a header's Y.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Metadata
{
    /// <summary>
    /// The primary-constructor parameters are captured into Command and System, and every
    /// pass-through property below reads through those two.
    /// </summary>
    public class MetaEntrance(EntranceCommand command, FendeVio.Models.Entrance system)
    {
        public EntranceCommand Command { get; set; } = command;
        public FendeVio.Models.Entrance System { get; set; } = system;
        [JsonIgnore] [BsonIgnore] public DoorFrame DoorFrame => System.DoorFrame;
        [JsonIgnore] [BsonIgnore] public DoorLeaf? DoorLeaf1 => System.DoorLeaf1;
        public MetaDoorLeaf MetaDoorLeaf { get; set; }
        [JsonIgnore] [BsonIgnore] public MetaDoorPlan MetaDoorPlan { get; set; }
        /// <summary>
        /// The comparison with true turns a missing first leaf into false rather than null.
        /// </summary>
        [JsonIgnore] [BsonIgnore] public bool IsShowroomEntrance => DoorLeaf1?.IsShowroomDoors == true;
        [JsonIgnore] [BsonIgnore] public DoorLeaf? DoorLeaf2 => System.DoorLeaf2;
        [JsonIgnore] [BsonIgnore] public string Code => Command.Code;
        [JsonIgnore] [BsonIgnore] public int PanelNumber => Command.StartPanel;
        [JsonIgnore] [BsonIgnore] public bool InvalidEntrance { get; set; }
        public bool SubframePOWithTransom { get; set; }
        public string Id=> System.Id;
        /// <summary>
        /// A null DoorFrame gives a null FrameType, so the result is false rather than an
        /// exception.
        /// </summary>
        public bool IsSubframe => DoorFrame?.FrameType == DoorFrameType.Subframe;
        public MetaHorizontal SubframeHeader { get; set; }
        public MetaVertical SubframeJambLeft { get; set; }
        public MetaVertical SubframeJambRight { get; set; }
        public MetaSubFrame MetaSubFrame { get; set; }
        public Region DaylightOpeningRegion { get; set; }
        public Region DaylightOpeningRegionMinusSubFrame { get; internal set; }
        // --- Removable mullion layout (populated by AddRemovableMullion) ---
        [JsonIgnore] [BsonIgnore] public RemovableMullionLayout? MullionLayout { get; private set; }
        [JsonIgnore] [BsonIgnore]public DoorFrameAssembly RemovableMullionAssembly { get; private set; }       // the RemovableMullion element (may be null)
        [JsonIgnore] [BsonIgnore] public Region RemovableMullionRegion { get; private set; } 
        public void AddRemovableMullion()
        {
            // The subframe-trimmed opening takes precedence over the full opening. When neither is
            // set, the method returns and any earlier mullion layout, assembly and region stay as
            // they were.
            var clearOpening = DaylightOpeningRegionMinusSubFrame ?? DaylightOpeningRegion;
            if (clearOpening == null) return;

            var layout = RemovableMullionLayout.TryCreate(this, clearOpening);
            // A failed TryCreate also leaves the previous mullion state untouched, so all three
            // properties only change together.
            if (layout == null) return;
            MullionLayout = layout;

            RemovableMullionAssembly = DoorFrame.Assemblies.FirstOrDefault(a => a.Type == AssemblyType.RemovableMullion);
            // The corners run bottom-left, bottom-right, top-right, top-left, and the path closes
            // on a clone of the first point so the closing vertex is a separate instance.
            var p0 = new Point3D(layout.Value.Left, layout.Value.Bottom);
            var p1 = new Point3D(layout.Value.Right, layout.Value.Bottom);
            var p2 = new Point3D(layout.Value.Right, layout.Value.Top);
            var p3 = new Point3D(layout.Value.Left, layout.Value.Top);
            RemovableMullionRegion = new Region(new LinearPath(p0, p1, p2, p3, (Point3D)p0.Clone()));
        }
        public void DrawRemovableMullion(IList<Entity> entities)
        {
            // Does nothing until AddRemovableMullion has produced a region.
            if (RemovableMullionRegion == null) return;
            var path = new LinearPath(RemovableMullionRegion.GetOutline()) {LayerName = "WBP_Frame", EntityData = RemovableMullionAssembly};
            entities.Add(path);
        }
        public static Region GetDaylightOpeningRegion(MetaEntrance entrance, ElevationMetadata metadata)
        {
            // First throws when no panel carries the command's start or end number.
            var startPanel = metadata.Panels.First(p=>p.Number == entrance.Command.StartPanel);
            var endPanel = metadata.Panels.First(p=>p.Number == entrance.Command.EndPanel);
            // A subframe entrance uses SubframeHeader, else the start panel's first subframe-head
            // horizontal, and this can still be null. Any other entrance uses the first
            // DoorHeader-type horizontal, else the start panel's first horizontal, which throws if
            // the panel has none.
            MetaHorizontal header = entrance.IsSubframe?entrance.SubframeHeader ?? startPanel.Horizontals.FirstOrDefault(h=>h.IsSubFrameHead):startPanel.Horizontals.FirstOrDefault(h=>h.Assembly.Type == AssemblyType.DoorHeader)??startPanel.Horizontals.First();
            // A null header, possible only on the subframe path, falls back to the frame height as
            // the top.
            var topY = header?.Y??entrance.DoorFrame.Height;
            var p0 = new Point3D(startPanel.X, startPanel.Y);
            var p1 = new Point3D(startPanel.X, topY);
            // The right edge is the end panel's far side. For example, an end panel at X 1100 with
            // width 900 puts the edge at 2000.
            var p2 = new Point3D(endPanel.X + endPanel.Width, topY);
            var p3 = new Point3D(endPanel.X + endPanel.Width, startPanel.Y);
            // Corners are listed bottom-left, bottom-right, top-right, top-left, in the same
            // winding as the mullion region.
            return new Region(new LinearPath(p0, p3, p2, p1, (Point3D)p0.Clone()));
        }
    }      
}
