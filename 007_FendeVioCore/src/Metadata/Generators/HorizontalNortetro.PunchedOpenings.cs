/*
 * Builds horizontal back member fragments and the header horizontals of a punched opening.
 * DefineHorizontalFragment groups every panel horizontal by its group id. It sends a lone
 * horizontal to the single panel builder and a group of several to the continuous builder.
 * CreatePunchedOpeningHorizontals works on the first entrance and the first panel. It adds a door
 * header when the entrance system has a door frame and, for fixed elevations, a transom header at
 * the panel top, with an arched back member fragment when the metadata has an arch.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MongoDB.Bson;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata.Generators;

public partial class HorizontalNortetro
{
    private void DefineHorizontalFragment()
    {
        var allHorizontals = _metadata.Panels.SelectMany(p => p.Horizontals).GroupBy(h=>h.HorizontalGroupId).ToList();
        foreach (var horizontalsGroup in allHorizontals)
        {
            // Regrouping the X-ordered members by the same key yields one group per outer group,
            // with its members now ordered left to right.
            var horizontalLine = horizontalsGroup.OrderBy(h => h.X).ToList().GroupBy(h => h.HorizontalGroupId ).ToList();
            foreach (var horizontals in horizontalLine)
            {
                // A group of one is a horizontal joined to no other, so it gets a single panel
                // fragment.
                if(horizontals.Count() == 1)
                {
                    CreateFragmentForSinglePanelHorizontal(horizontals.First());
                }
                else
                {
                    CreateFragmentForContinuousHorizontal(horizontals);
                }
            }
        }
    }

    
    private void CreatePunchedOpeningHorizontals()
    {        
        // Should there be an associated punched opening with this fenestration entrance?
        var entrance = _metadata.Entrances.FirstOrDefault();
        // An entrance is required, since its system supplies both header assemblies and its
        // command supplies the start panel.
        if (entrance == null)
        {
            throw new InvalidOperationException("Punched opening requires at least one Entrance but no metadata found for an entrance."); 
        }

        // Calculate the horizontal door header area
        var panel = _metadata.Panels.FirstOrDefault();
        var fenestration = entrance.System.DoorFrame;
        if (fenestration != null)
        {
            var assembly = _sharedNortetro.GetDoorFrameAssembly(entrance.System, AssemblyType.DOOR_HEADER_ANGLE_DI, _elevation, entrance.Command.StartPanel);

            // The door header sits at the door frame height and is as tall as the assembly
            // profile. For example, a height of 84 and a profile of 2 give Y 84 and MaxY 86.
            var distanceFromPanelBottom = fenestration.Height;
            var horizontalY = distanceFromPanelBottom;
            var horizontalMaxY = horizontalY + assembly.Profile;
            var metaHorizontal = new MetaHorizontal(assembly)
            {
                X = panel.X,
                Y = horizontalY,
                MaxY = horizontalMaxY,
                Length = panel.Width,
                IsDoorHeader = true,
                Entrance = entrance,
                Number = _labelNumber++,
                ParentCommandId = "DoorHeaderHorizontal",
                HorizontalGroupId = ObjectId.GenerateNewId().ToString(),
                StartPanel = panel,
                EndPanel = panel,
            };
            // Both headers take their label number from the shared _labelNumber counter and get a
            // fresh group id, so each stands alone for fragment grouping.
            panel.Horizontals.Add(metaHorizontal);
        }

        if (_elevation.ElevationType == ElevationTypesEnum.Fixed) 
        {
            // PO Elevations have a transom header instead of a door header.
            var transomAssembly = _sharedNortetro.GetDoorFrameAssembly(entrance.System, AssemblyType.TRANSOM_ANGLE_DA_I, _elevation, entrance.Command.StartPanel);

            // The transom header hangs down from the panel top by its profile. For example, TopY
            // 120 and a profile of 2 give Y 118 and MaxY 120.
            var distanceFromPanelBottom = panel.TopY - transomAssembly.Profile;
            var transomHorizontalY = distanceFromPanelBottom;
            var transomHorizontalMaxY = transomHorizontalY + transomAssembly.Profile;
            var metaTransomHorizontal = new MetaHorizontal(transomAssembly)
            {
                X = panel.X,
                Y = transomHorizontalY,
                MaxY = transomHorizontalMaxY,
                Length = panel.Width,
                IsTransomHeader = true,
                Entrance = entrance,
                Number = _labelNumber++,
                ParentCommandId = "TransomHeaderHorizontal",
                HorizontalGroupId = ObjectId.GenerateNewId().ToString(),
                StartPanel = panel,
                EndPanel = panel,
            };
            panel.Horizontals.Add(metaTransomHorizontal);

            var arch = _metadata.Arch;
            if (arch != null)
            {
                if (panel.Region == null)
                {
                    throw new InvalidOperationException("Panel region is null.");
                }
                var topPoints = panel.Region.GetTopBottomPoints().Item1;
                // The top points are cloned twice so that the path and the fragment builder work
                // on copies, while the original list is kept for the fragment itself. The reversed
                // copy forms the path.
                List<Point3D> altTopPoints = topPoints.Select(p => (Point3D)p.Clone()).ToList();
                altTopPoints.Reverse(); //for noarch vpanel transom front and back match
                var lp = new LinearPath(altTopPoints);
                var altTopPoints2 = topPoints.Select(p => (Point3D)p.Clone()).ToList();
                var region = CreateRevealedHeadArchFragment(altTopPoints2, lp, false, false, _metadata.Arch,transomAssembly.Profile, metaTransomHorizontal,
                out var fragmentPoints, false);
                var fragment = new MetaHorizontalFragment(region, topPoints, fragmentPoints, arch, metaTransomHorizontal, _metadata, "PO Arched Transom Fragment", 4);
                metaTransomHorizontal.BackMemberFragments.Add(fragment);
            }
        }
    }
}
