/*
 * Keeps a Job model together with a per-elevation cache and derived part lists, so that every edit
 * to the job goes through one place. The elevation methods change Model.Elevations and the cache
 * dictionary together. Replacing or removing an elevation also drops misc-part entries and
 * cut-list and glass-list modifications tied to it, and empties the stock list if any piece came
 * from it. Adding an entrance first checks its parts against the job. Editing a door frame or leaf
 * marks as dirty the elevations whose commands refer to that entrance.
 */
using System;
using System.Collections.Generic;
using FendeVio.Models;
using MongoDB.Bson;
using System.Linq;
using FendeVio.Models.Commands;

namespace FendeVio.Core.Processing
{
    public class JobDataCache
    {
        public JobDataCache(Job job)
        {
            this.Model = job;
            // Built once from the job's elevations; ToDictionary throws if two caches report the
            // same ElevationId.
            this._elevations = job.Elevations.Select(e => new ElevationDataCache(e)).ToDictionary(e => e.ElevationId);
        }

        public Job Model { get; }
        public string JobId { get { return this.Model.Id; } }


        /// <summary>
        /// Keyed by elevation Id and kept in step with Model.Elevations by the add, replace and
        /// remove methods below.
        /// </summary>
        private Dictionary<string, ElevationDataCache> _elevations;
        public IReadOnlyDictionary<string, ElevationDataCache> Elevations { get { return this._elevations; } }

        /// <summary>
        /// Null until a caller assigns it, so the methods below guard with null checks or ?. before
        /// touching it.
        /// </summary>
        public List<StockListItem>? StockList { get; set; }
        public List<MiscPartListItem>? MiscPartList { get; set; }
        public List<ExpandedMiscPartListItem> ExpandedMiscPartList { get; set; } = new List<ExpandedMiscPartListItem>();

        public IReadOnlyList<Entrance> Entrances { get { return this.Model.Entrances; } }

        public void AddElevation(Elevation elevation)
        {
            if (elevation is null)
                throw new ArgumentNullException(nameof(elevation));

            // Only the empty string is rejected here; a null Id reaches Dictionary.Add below,
            // which throws ArgumentNullException.
            if (elevation.Id == string.Empty)
                throw new ArgumentException("Cannot add an Elevation to a JobDataCache with an Empty Id");

            // Punch openings skip the frame check; every other elevation must name a FrameId found
            // among the job's framing systems.
            if (!this.Model.FramingSystems.Any(fs => fs.Id == elevation.FrameId) &&
                (!elevation.IsPunchOpening))
            {
                throw new InvalidOperationException($"The frame referenced by the elevation does not appear to exist in the job. If you meant to add the frame as well, use the overload " +
                    $" {nameof(JobDataCache)}#{nameof(this.AddElevation)}({nameof(Elevation)}, {nameof(FramingSystem)}, IEnumerable<Part>).");
            }

            this.Model.Elevations.Add(elevation);
            // Dictionary.Add throws if an elevation with this Id is already cached.
            this._elevations.Add(elevation.Id, new ElevationDataCache(elevation));
        }

        public void ReplaceElevation(Elevation newElevation)
        {
            if (newElevation is null)
                throw new ArgumentNullException(nameof(newElevation));

            if (string.IsNullOrEmpty(newElevation.Id))
                throw new ArgumentException("Cannot replace an Elevation with an empty Id.");

            if (!this.Model.FramingSystems.Any(fs => fs.Id == newElevation.FrameId) &&
                (!newElevation.IsPunchOpening))
            {
                throw new InvalidOperationException("The frame referenced by the elevation does not appear to exist in the job.");
            }

            // The replacement takes the old elevation's position in the list, so list order is
            // unchanged.
            int index = this.Model.Elevations.FindIndex(e => e.Id == newElevation.Id);

            if (index == -1)
            {
                throw new InvalidOperationException("No elevation with id '" + newElevation.Id + "' was found on the job.");
            }

            this.Model.Elevations[index] = newElevation;

            // Remove then Add swaps the cache entry for one built from the new elevation.
            this._elevations.Remove(newElevation.Id);
            this._elevations.Add(newElevation.Id, new ElevationDataCache(newElevation));

            // As in RemoveElevation, derived misc-part entries and user cut and glass
            // modifications for this elevation are discarded.
            this.ExpandedMiscPartList.RemoveAll(x => x.ElevationId == newElevation.Id);
            this.MiscPartList?.RemoveAll(x => x.ElevationId == newElevation.Id);

            this.Model.CutListModifications.RemoveAll(x => x.ElevationId == newElevation.Id);
            this.Model.GlassListModifications.RemoveAll(x => x.ElevationId == newElevation.Id);

            // Stock pieces are not filtered per elevation; if even one piece came from this
            // elevation, the whole stock list is emptied.
            if (this.StockList is not null && this.StockList.Any(x => x.Pieces.Any(c => c.ElevationId == newElevation.Id)))
            {
                this.StockList.Clear();
            }
        }

        public void AddEntrance(Entrance entrance)
        {
            if (entrance.Id == string.Empty)
                throw new ArgumentException("Cannot add a Entrance to a JobDataCache with an empty Id");

            // Entrance Ids must be unique within the job.
            if (this.Model.Entrances.Any(e => e.Id == entrance.Id))
            {
                throw new InvalidOperationException("Entrance cannot be added to the job because it already exists in the job.");
            }

            // DoorFrame is always checked, while DoorLeaf1 is optional and checked only when
            // present.
            VerifyAllPartsExistInJob(entrance.DoorFrame);

            if (entrance.DoorLeaf1 is not null)
                VerifyAllPartsExistInJob(entrance.DoorLeaf1);

            this.Model.Entrances.Add(entrance);
        }

        /// <summary>
        /// Throws on the first referenced part number missing from the job's snapshot, before
        /// anything has been added.
        /// </summary>
        private void VerifyAllPartsExistInJob(ISystemOfParts system)
        {
            var snapshot = this.Model.GetPartsByPartNumberSnapshot();
            var referencedNumbers = system.GetReferencedPartNumbers();
            foreach (var number in referencedNumbers)
            {
                if (!snapshot.ContainsKey(number))
                {
                    throw new InvalidOperationException("All referenced parts must be added before adding the " + system.GetType().Name + " to the job.");
                }
            }
        }

        public void RemoveElevation(string elevationId)
        {
            if (elevationId is null)
                throw new ArgumentNullException(nameof(elevationId));

            // The cache entry is removed before the model lookup, so an unknown Id still throws
            // below after a Remove that did nothing.
            this._elevations.Remove(elevationId);

            int index = this.Model.Elevations.FindIndex(e => e.Id == elevationId);
            if (index == -1)
            {
                // Throws a plain Exception rather than one of the argument or operation exceptions
                // used elsewhere in this class.
                throw new Exception($"Attempted to delete elevation with Id '{elevationId}' but it was not found in the job");
            }

            this.Model.Elevations.RemoveAt(index);

            this.ExpandedMiscPartList.RemoveAll(x => x.ElevationId == elevationId);
            this.MiscPartList?.RemoveAll(x => x.ElevationId == elevationId);

            this.Model.CutListModifications.RemoveAll(x => x.ElevationId == elevationId);
            this.Model.GlassListModifications.RemoveAll(x => x.ElevationId == elevationId);

            if (this.StockList is not null && this.StockList.Any(x => x.Pieces.Any(c => c.ElevationId == elevationId)))
            {
                this.StockList.Clear();
            }
        }

        /// <summary>
        /// Upsert by Key: any existing entry with the same Key is removed, then a deep copy is
        /// stored, so later edits to the caller's item do not change the job.
        /// </summary>
        public void AddOrUpdateCutListItemChanges(CutListModification item)
        {
            var existingItem = this.Model.CutListModifications.FirstOrDefault(cli => cli.Key == item.Key);

            if (existingItem is not null)
            {
                this.Model.CutListModifications.Remove(existingItem);
            }

            this.Model.CutListModifications.Add(item.DeepCopy());
        }

        /// <summary>
        /// New items (null Id) get an Id, have their part ensured and are appended; the lookup
        /// below then finds them, and the else branch only reassigns the same quantity. Items with
        /// an Id are appended if unknown, otherwise only their Quantity is updated.
        /// </summary>
        public void AddOrUpdateFinalPartAdjustment(MiscPartListItem mp, Part part)
        {
            if (mp.PartId == null)
            {
                throw new InvalidOperationException("Cannot add a MiscPartListItem without a PartId");
            }
            // Only zero is rejected, so negative quantities pass through.
            if (mp.Quantity == 0)
            {
                throw new InvalidOperationException("Cannot add a MiscPartListItem with a Quantity of 0");
            }

            if (mp.Id is null)
            {
                mp.Id = ObjectId.GenerateNewId().ToString();

                this.EnsurePartIsInJob(part);

                mp.Id = ObjectId.GenerateNewId().ToString();
                this.Model.FinalPartAdjustments.Add(mp);
            }

            var existingMp = this.Model.FinalPartAdjustments.FirstOrDefault(fpa => fpa.Id == mp.Id);
            if (existingMp is null)
            {
                this.EnsurePartIsInJob(part);
                this.Model.FinalPartAdjustments.Add(mp);
            }
            else
            {
                existingMp.Quantity = mp.Quantity;
            }
        }

        /// <summary>
        /// Matches on PartNumber, not on object identity; returns true only when the part was
        /// added.
        /// </summary>
        public bool EnsurePartIsInJob(Part part)
        {
            if (!this.Model.Parts.Any(x => x.PartNumber == part.PartNumber))
            {
                this.Model.Parts.Add(part);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if at least one adjustment with this Id was removed.
        /// </summary>
        public bool RemoveFinalPartAdjustment(string id)
        {
            return this.Model.FinalPartAdjustments.RemoveAll(a => a.Id == id) > 0;
        }

        public void UpdateEntranceDoorFrame(string entranceId, DoorFrame editedDoorFrame)
        {
            Entrance? entrance = this.Entrances.FirstOrDefault(e => e.Id == entranceId);

            if (entrance is null)
            {
                throw new InvalidOperationException("The entrance id did not match any entrance definition in the job.");
            }

            entrance.DoorFrame = editedDoorFrame;

            var leaf = entrance.DoorLeaf1;
            if (leaf is not null)
            {
                // The leaf's opening size follows the new frame, for example a 36 by 84 frame
                // gives the leaf an opening of 36 by 84.
                leaf.OpeningWidth = editedDoorFrame.Width;
                leaf.OpeningHeight = editedDoorFrame.Height;
            }

            foreach (var elevation in this.Model.Elevations)
            {
                // Only elevations with an EntranceCommand pointing at this entrance are flagged
                // dirty; the rest are left alone.
                if (elevation.Commands.Any(c => c is EntranceCommand ec && ec.EntranceId == entranceId))
                {
                    elevation.IsDirty = true;
                }
            }
        }

        public void UpdateEntranceDoorLeaf(string entranceId, DoorLeaf editedDoorLeaf)
        {
            Entrance? entrance = this.Entrances.FirstOrDefault(e => e.Id == entranceId);

            if (entrance is null)
            {
                throw new InvalidOperationException("The entrance id did not match any entrance definition in the job.");
            }

            // The new leaf replaces the old one as given; unlike UpdateEntranceDoorFrame, its
            // opening size is not synced from the frame here.
            entrance.DoorLeaf1 = editedDoorLeaf;

            foreach (var elevation in this.Model.Elevations)
            {
                if (elevation.Commands.Any(c => c is EntranceCommand ec && ec.EntranceId == entranceId))
                {
                    elevation.IsDirty = true;
                }
            }
        }
    }
}
