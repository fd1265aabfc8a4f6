using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using FendeVio.Models.Comparers;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Has no fields; each method reads its arguments and changes only objects reachable from them,
    /// such as the assembly it returns, the metadata or the point lists.
    /// </summary>
    public class SharedNortetro
    {
        /// <summary>
        /// Resolves the assembly for one vertical or jamb at meta column verticalNumber. An
        /// override found by GetAlternate wins, then the first Order 0 assembly of the same type,
        /// then a new factory assembly. A profile of zero or less is replaced by
        /// framingSystem.Profile; when the assembly came from framingSystem.Assemblies that write
        /// lands on the stored object, so later lookups see the filled-in profile. At most one
        /// warning is added: FRAME-03 for a created assembly or FRAME-01 for a stored one that had
        /// no profile.
        /// </summary>
        public FramingSystemAssembly GeVerticalAssemblyByTypeOrDefault(FramingSystem framingSystem, Elevation elevation, AssemblyType assemblyType, ElevationMetadata metadata, int verticalNumber)
        {
            // Only Vertical, LeftJamb and RightJamb pass; any other type throws before any lookup
            // or metadata change.
            if (assemblyType != AssemblyType.Vertical && assemblyType != AssemblyType.LeftJamb && assemblyType != AssemblyType.RightJamb)
            {
                throw new ArgumentException("GetHorizontalAssemblyOrDefault assemblyType parameter must be of type vertical, left jamb, or right jamb.");
            }

            // GetAlternate assigns this on every path, to null when no override applies, so the
            // else branch below only runs with result still null.
            FramingSystemAssembly result = null;

            //first, check to see if there's an alternate available
            if (GetAlternate(assemblyType, verticalNumber, framingSystem, elevation, metadata, out result))
            {
                //alternate available
            }
            else
            {
                // Fallback when no override applies: the first assembly of the same type whose
                // Order is 0; a null here leads to factory creation below.
                result = framingSystem.Assemblies
                    .FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
            }

            // The two flags choose the single warning reported at the end, and
            // defaultProfileSource is the text that warning uses to say where a filled-in profile
            // came from; it stays n/a when no profile was replaced.
            var noComponentFound = false;
            var componentProfileZero = false;
            var defaultProfileSource = "n/a";

            //if the result is null, create a new one
            if (result == null)
            {
                // The cast expects the factory to return a FramingSystemAssembly for these three
                // types. A created assembly counts as no component found.
                result = (FramingSystemAssembly)AssemblyFactory.Create(assemblyType);
                noComponentFound = true;

                if (result.Profile <= 0)
                {
                    // noComponentFound is already true here, so this leaves componentProfileZero
                    // false and a created assembly reports only FRAME-03, with the framing system
                    // profile as its default.
                    componentProfileZero = !noComponentFound;
                    result.Profile = framingSystem.Profile;
                    defaultProfileSource = "framing system default";
                }
            }
            else if (result.Profile <= 0)
            {
                // A stored assembly with a profile of zero or less is flagged for FRAME-01 and
                // given the framing system profile, written onto the stored object itself.
                componentProfileZero = true;
                result.Profile = framingSystem.Profile;
                defaultProfileSource = "framing system default";
            }

            // FRAME-03 takes precedence, so one call adds at most one of the two warnings.
            if (noComponentFound)
            {
                JobWarningNoComponentFound(assemblyType, metadata, elevation, defaultProfileSource, result.Profile);
            }
            else if (componentProfileZero)
            {
                JobWarningComponentProfileZero(assemblyType, result.Name, metadata, elevation, defaultProfileSource, result.Profile);
            }

            return result;
        }

        /// <summary>
        /// Resolves the head, sill or horizontal assembly for panel panelNumber. Priority is an
        /// override from GetAlternate, then the assembly whose Id is commandAssemblyId, then the
        /// first Order 0 assembly of the type, then a factory assembly. GetAlternate returns false
        /// for Horizontal, so horizontals start at the commandAssemblyId step. Heads and sills with
        /// no profile may borrow the receptor's profile, and they also get Reveal set to 0 whenever
        /// their profile is filled in.
        /// </summary>
        public FramingSystemAssembly GetHorizontalAssemblyOrDefault(FramingSystem framingSystem, Elevation elevation, AssemblyType assemblyType, ElevationMetadata metadata, int panelNumber, string commandAssemblyId = null)
        {
            // Only Head, Sill and Horizontal pass; other types throw before any lookup.
            if (assemblyType != AssemblyType.Head && assemblyType != AssemblyType.Sill && assemblyType != AssemblyType.Horizontal)
            {
                throw new ArgumentException("GetHorizontalAssemblyOrDefault assemblyType parameter must be of type head, sill or horizontal.");
            }

            FramingSystemAssembly result = null;

            //first, check to see if there's an alternate available
            if (GetAlternate(assemblyType, panelNumber, framingSystem, elevation, metadata, out result))
            {
                //alternate available
            }
            else
            {
                if (commandAssemblyId != null)
                {
                    // The Id match does not check Type, so any assembly with that Id is taken.
                    // When no Id matches, the lookup falls back to the Order 0 assembly of the
                    // requested type.
                    result = framingSystem.Assemblies.FirstOrDefault(a => a.Id == commandAssemblyId);

                    if (result == null)
                    {
                        result = framingSystem.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
                    }
                }
                else
                {
                    result = framingSystem.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
                }
            }

            var noComponentFound = false;
            var componentProfileZero = false;
            var defaultProfileSource = "n/a";

            //if the result is null, create a new one
            if (result == null)
            {
                result = (FramingSystemAssembly)AssemblyFactory.Create(assemblyType);
                noComponentFound = true;
            }

            // Unlike the vertical getter, this block handles created and stored assemblies alike;
            // componentProfileZero becomes true only for stored ones, since a created one already
            // carries noComponentFound.
            if (result.Profile <= 0)
            {
                componentProfileZero = !noComponentFound;

                // Heads and sills can take the profile of their receptor. Example: a Head with
                // HasContinuousHead true and an Order 0 HeadReceptor of profile 2.5 gets profile
                // 2.5 and the source text assembly plus the receptor's name; a non-continuous
                // head, a missing receptor, or a receptor profile of 0 or less gives
                // framingSystem.Profile instead.
                if (assemblyType == AssemblyType.Head || assemblyType == AssemblyType.Sill)
                {
                    var receptorAssemblyType = assemblyType == AssemblyType.Head ? AssemblyType.HeadReceptor : AssemblyType.SillReceptor;
                    var continuous = assemblyType == AssemblyType.Head ? framingSystem.HasContinuousHead : assemblyType == AssemblyType.Sill ? framingSystem.HasContinuousSill : false;
                    // The receptor is looked up whether or not the member is continuous, because
                    // the warning decision below also uses it.
                    var receptorAssembly = framingSystem.Assemblies.FirstOrDefault(a =>
                        a.Type == receptorAssemblyType && a.Order == 0);

                    if (continuous && receptorAssembly != null && receptorAssembly.Profile > 0)
                    {
                        result.Profile = receptorAssembly.Profile;
                        defaultProfileSource = $"assembly {receptorAssembly.Name}";
                    }
                    else
                    {
                        result.Profile = framingSystem.Profile;
                        defaultProfileSource = "framing system default";
                    }

                    //trim width for head/sill will always be 0 for us
                    result.Reveal = 0;

                    // A created head or sill gets no warning when a receptor of the matching type
                    // exists, even if that receptor had no usable profile and the framing system
                    // default was used.
                    if (noComponentFound && receptorAssembly != null)
                    {
                        noComponentFound = false;
                        componentProfileZero = false;
                    }
                }
                else
                {
                    // Horizontals take the framing system profile and keep their Reveal.
                    result.Profile = framingSystem.Profile;
                    defaultProfileSource = "framing system default";
                }
            }

            if (noComponentFound)
            {
                JobWarningNoComponentFound(assemblyType, metadata, elevation, defaultProfileSource, result.Profile);
            }
            else if (componentProfileZero)
            {
                JobWarningComponentProfileZero(assemblyType, result.Name, metadata, elevation, defaultProfileSource, result.Profile);
            }

            return result;
        }

        /// <summary>
        /// Resolves the head or sill receptor: the first Order 0 assembly of the type, or a factory
        /// assembly; no UpdateAssemblyCommand is consulted. A profile of zero or less is borrowed
        /// from the matching Order 0 Head or Sill when that one has a positive profile, otherwise
        /// from the framing system. After the usual FRAME-03 or FRAME-01 warning, a FRAME-05 error
        /// is added when the receptor's VerticalTrim is larger than its profile.
        /// </summary>
        public FramingSystemAssembly GetReceptorAssemblyOrDefault(FramingSystem framingSystem, Elevation elevation, AssemblyType assemblyType, ElevationMetadata metadata)
        {
            if (assemblyType != AssemblyType.HeadReceptor && assemblyType != AssemblyType.SillReceptor)
            {
                throw new ArgumentException("GetHeadReceptorAssemblyOrDefaults assemblyType parameter must be of type head receptor or sill receptor.");
            }

            FramingSystemAssembly result = null;
            result = framingSystem.Assemblies
                .FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);

            var noComponentFound = false;
            var componentProfileZero = false;
            var defaultProfileSource = "n/a";

            //if the result is null, create a new one
            if (result == null)
            {
                result = (FramingSystemAssembly)AssemblyFactory.Create(assemblyType);
                noComponentFound = true;
            }

            if (result.Profile <= 0)
            {
                componentProfileZero = !noComponentFound;

                // HeadReceptor maps to Head and SillReceptor to Sill; the guard above leaves no
                // other case.
                AssemblyType insertAssemblyType = assemblyType == AssemblyType.HeadReceptor ? AssemblyType.Head : AssemblyType.Sill;

                var insertAssembly = framingSystem.Assemblies.FirstOrDefault(a =>
                        a.Type == insertAssemblyType && a.Order == 0);

                // Unlike the head and sill path, no continuity flag is consulted here; any
                // positive profile on the insert assembly is copied.
                if (insertAssembly != null && insertAssembly.Profile > 0)
                {
                    result.Profile = insertAssembly.Profile;
                    defaultProfileSource = $"assembly {insertAssembly.Name}";
                }
                else
                {
                    result.Profile = framingSystem.Profile;
                    defaultProfileSource = "framing system default";
                }
            }

            if (noComponentFound)
            {
                JobWarningNoComponentFound(assemblyType, metadata, elevation, defaultProfileSource, result.Profile);
            }
            else if (componentProfileZero)
            {
                JobWarningComponentProfileZero(assemblyType, result.Name, metadata, elevation, defaultProfileSource, result.Profile);
            }

            // Compares the trim with the profile that may just have been filled in. Example:
            // VerticalTrim 1.75 against profile 1.5 adds FRAME-05 with the type name, 1.75 and
            // 1.5; a trim of 1.5 or less adds nothing.
            if (((ReceptorAssembly)result).VerticalTrim > result.Profile && ((ReceptorAssembly)result).VerticalTrim != null)
            {
                // The duplicate check passes null as its extra key, while the FRAME-01 and
                // FRAME-03 checks pass the assembly type name.
                if (!metadata.ElevationAlreadyContainsThisError(elevation.Id, "FRAME-05", null))
                {
                    metadata.AddElevationError(elevation.Id, "FRAME-05", ErrorSeverity.Error, 
                        assemblyType.ToString(), ((ReceptorAssembly)result).VerticalTrim, 
                        result.Profile);
                                            
                }
            }

            return result;
        }

        /// <summary>
        /// Adds FRAME-03 unless ElevationAlreadyContainsThisError reports it for this elevation
        /// with the type name as the extra key. The type name fills both the type and the name
        /// arguments, as the warning has no stored assembly to name.
        /// </summary>
        public void JobWarningNoComponentFound(AssemblyType assemblyType, ElevationMetadata metadata, Elevation elevation, String defaultProfileSource, double defaultProfile)
        {
            if (!metadata.ElevationAlreadyContainsThisError(elevation.Id, "FRAME-03", assemblyType.ToString()))
            {
                metadata.AddElevationErrorWithExtraDistinction(elevation.Id, "FRAME-03", ErrorSeverity.Warning, assemblyType.ToString(), assemblyType.ToString(), defaultProfileSource, defaultProfile);
            }
        }

        /// <summary>
        /// Adds FRAME-01 unless ElevationAlreadyContainsThisError reports it for this elevation
        /// with the type name as key. The key is the type, not assemblyName, so a second stored
        /// assembly of the same type under another name is checked against the same key.
        /// </summary>
        public void JobWarningComponentProfileZero(AssemblyType assemblyType, String assemblyName, ElevationMetadata metadata, Elevation elevation, String defaultProfileSource, double defaultProfile)
        {
            if (!metadata.ElevationAlreadyContainsThisError(elevation.Id, "FRAME-01", assemblyType.ToString()))
            {
                metadata.AddElevationErrorWithExtraDistinction(elevation.Id, "FRAME-01", ErrorSeverity.Warning, 
                    assemblyType.ToString(), assemblyName, defaultProfileSource, defaultProfile);
            }
        }

        /// <summary>
        /// Looks for a per-column override: the first UpdateAssemblyCommand on the elevation whose
        /// Type and MetaColumnNumber match. It returns true, with that assembly, only when the
        /// command's AssemblyId still names an assembly in framingSystem.Assemblies; a command
        /// whose Id is missing there returns false so the caller falls back. Horizontal returns
        /// false at once. The out parameter is set on every path.
        /// </summary>
        public bool GetAlternate(AssemblyType type, int metaColumnNumber, FramingSystem framingSystem, Elevation elevation, ElevationMetadata metadata, out FramingSystemAssembly assembly, int? horizontalIndex = null)
        {
            if (type == AssemblyType.Horizontal)
            {
                assembly = null;
                return false;
            }

            // When several commands target the same type and column, only the first one in the
            // Commands sequence is considered.
            var command = elevation.Commands.OfType<UpdateAssemblyCommand>().FirstOrDefault(c => c.Type == type && c.MetaColumnNumber == metaColumnNumber);

            if (command != null && framingSystem.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId) != null)
            {
                assembly = framingSystem.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId);
                return true;
            }

            assembly = null;
            return false; //not found
        }

        /// <summary>
        /// Returns the first leaf assembly of the type, with no Order filter and no profile
        /// correction; only when none exists is one created through the factory with the leaf's
        /// DefaultProfile. No warnings are recorded.
        /// </summary>
        public DoorLeafAssembly? GetDefaultDoorLeafAssemblyByType(DoorLeaf doorLeaf, AssemblyType assemblyType)
        {
            var result = doorLeaf.Assemblies.FirstOrDefault(a => a.Type == assemblyType);

            if (result == null)
            {
                result = (DoorLeafAssembly)AssemblyFactory.Create(assemblyType);
                result.Profile = doorLeaf.DefaultProfile;
            }

            return result;
        }

        /// <summary>
        /// Asks the leaf for the mid rail's assembly and, when that gives null, creates a
        /// DoorMidRail assembly with the leaf's DefaultProfile.
        /// </summary>
        public DoorLeafAssembly? GetMidRailAssembly(DoorLeaf doorLeaf, MidRail midRail)
        {
            var result = doorLeaf.GetMidRailAssembly(midRail);

            if (result == null)
            {
                result = (DoorLeafAssembly)AssemblyFactory.Create(AssemblyType.DoorMidRail);
                result.Profile = doorLeaf.DefaultProfile;
            }

            return result;
        }

        /// <summary>
        /// Resolves the mid rail layout and, when HasOverflow is set, adds an ENTRANCE-13 warning
        /// carrying SkippedCount. No ElevationAlreadyContainsThisError call precedes it here,
        /// unlike the FRAME codes.
        /// </summary>
        public MidRailLayoutResult ResolveDrawableMidRails(DoorLeaf doorLeaf, Elevation elevation, ElevationMetadata metadata)
        {
            var layout = MidRailLayout.Resolve(doorLeaf);

            if (layout.HasOverflow)
            {
                metadata.AddElevationError(elevation.Id, "ENTRANCE-13", ErrorSeverity.Warning, layout.SkippedCount);
            }

            return layout;
        }

        /// <summary>
        /// Same pattern as the leaf getter, for door frames: the first assembly of the type,
        /// otherwise a factory assembly with the frame's DefaultProfile.
        /// </summary>
        public DoorFrameAssembly GetDefaultDoorFrameAssemblyByType(DoorFrame doorFrame, AssemblyType assemblyType)
        {
            var result = doorFrame.Assemblies.FirstOrDefault(a => a.Type == assemblyType);

            if (result == null)
            {
                result = (DoorFrameAssembly)AssemblyFactory.Create(assemblyType);
                result.Profile = doorFrame.DefaultProfile;
            }

            return result;
        }

        /// <summary>
        /// The command is matched by Type only, with no column, so one UpdateAssemblyCommand of
        /// that type applies to every call for that type on the elevation. A command naming a
        /// missing Id falls through to the first assembly of the type, then to a factory assembly
        /// with the frame's DefaultProfile.
        /// </summary>
        public DoorFrameAssembly GetDoorJambAssembly(DoorFrame doorFrame, AssemblyType assemblyType, Elevation elevation)
        {
            var command = elevation.Commands.OfType<UpdateAssemblyCommand>()
                .FirstOrDefault(c => c.Type == assemblyType);
            if (command != null && doorFrame.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId) != null)
            {
                return doorFrame.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId);
            }
            else if (doorFrame.Assemblies.FirstOrDefault(a => a.Type == assemblyType) != null)
            {
                return doorFrame.Assemblies.FirstOrDefault(a => a.Type == assemblyType);
            }
            var result = (DoorFrameAssembly)AssemblyFactory.Create(assemblyType);
            result.Profile = doorFrame.DefaultProfile;
            return result;
        }

        /// <summary>
        /// Like the jamb getter, but the command must also match panelNumber. The null-conditional
        /// lookups let an entrance without a DoorFrame or without Assemblies fall through to a
        /// factory assembly whose profile is 0.
        /// </summary>
        public DoorFrameAssembly GetDoorFrameAssembly(Entrance entrance, AssemblyType assemblyType, Elevation elevation, int panelNumber)
        {
            var command = elevation.Commands.OfType<UpdateAssemblyCommand>()
                .FirstOrDefault(c => c.Type == assemblyType && c.MetaColumnNumber == panelNumber);
            if (command != null && entrance.DoorFrame?.Assemblies?.FirstOrDefault(a => a.Id == command.AssemblyId) != null)
            {
                return entrance.DoorFrame.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId);
            }
            else if (entrance.DoorFrame?.Assemblies?.FirstOrDefault(a => a.Type == assemblyType) != null)
            {
                return entrance.DoorFrame.Assemblies.FirstOrDefault(a => a.Type == assemblyType);
            }
            var result = (DoorFrameAssembly)AssemblyFactory.Create(assemblyType);
            result.Profile = entrance.DoorFrame?.DefaultProfile ?? 0;
            return result;
        }

        /// <summary>
        /// Resolves a vertical through the UpdateAssemblyCommand whose ParentCommandId equals
        /// commandId, then the Order 0 assembly of the type, then a factory assembly with
        /// framingSystem.Profile. Stored assemblies are returned as they are, with no profile fix
        /// and no warnings, unlike GeVerticalAssemblyByTypeOrDefault.
        /// </summary>
        public FramingSystemAssembly GetVerticalAssembly(FramingSystem framingSystem, AssemblyType assemblyType, Elevation elevation, bool fromSplit, string commandId)
        {
            var command = elevation.Commands.OfType<UpdateAssemblyCommand>()
                .FirstOrDefault(c => c.Type == assemblyType && c.ParentCommandId == commandId);
            FramingSystemAssembly result;

            if (command != null && framingSystem.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId) != null)
            {
                result = framingSystem.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId);
            }
            else if (framingSystem.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0) != null)
            {
                result = framingSystem.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
            }
            else
            {
                result = (FramingSystemAssembly)AssemblyFactory.Create(assemblyType);
                result.Profile = framingSystem.Profile;
            }

            return result;
        }

        /// <summary>
        /// Resolves a horizontal produced by a command. Priority: an UpdateAssemblyCommand whose
        /// ParentCommandId is command.Id, then the assembly named by command.AssemblyId, then the
        /// Order 0 assembly of the type, then a factory assembly. Whatever is picked, a profile of
        /// zero or less is replaced by framingSystem.Profile, writing onto a stored assembly, with
        /// no warning.
        /// </summary>
        public FramingSystemAssembly GetHorizontalAssembly(FramingSystem framingSystem, AssemblyType assemblyType, Elevation elevation, HorizontalCommandBase command)
        {
            var assemblies = framingSystem.Assemblies;            

            FramingSystemAssembly result;

            // The child command is matched by parent Id only, not by Type, so its AssemblyId can
            // name an assembly of another type.
            var altCommand = elevation.Commands.OfType<UpdateAssemblyCommand>().FirstOrDefault(c => c.ParentCommandId == command.Id);

            if (altCommand != null && assemblies.FirstOrDefault(a => a.Id == altCommand.AssemblyId) != null)
            {
                result = assemblies.FirstOrDefault(a => a.Id == altCommand.AssemblyId);
            }
            else if (assemblies.FirstOrDefault(c => c.Id == command.AssemblyId) != null)
            {
                result = assemblies.FirstOrDefault(a => a.Id == command.AssemblyId);
            }
            else if (assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0) != null)
            {
                result = assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
            }
            else
            {
                result = (FramingSystemAssembly)AssemblyFactory.Create(assemblyType);
                result.Profile = framingSystem.Profile;
            }

            if (result.Profile <= 0 )
            {
                result.Profile = framingSystem.Profile;
            }

            return result;
        }

        /// <summary>
        /// Resolves a door frame horizontal: the UpdateAssemblyCommand must match the type and
        /// parent commandId and have MetaColumnNumber equal to order; otherwise the Order 0
        /// assembly of the type, otherwise a factory assembly with DefaultProfile. The order
        /// argument is compared only with MetaColumnNumber, while the fallback always looks for
        /// Order 0.
        /// </summary>
        public DoorFrameAssembly GetDoorHorizontalAssembly(DoorFrame doorFrame, AssemblyType assemblyType, Elevation elevation, string commandId, int order)
        {
            var command = elevation.Commands.OfType<UpdateAssemblyCommand>()
                .FirstOrDefault(c => c.Type == assemblyType && c.ParentCommandId == commandId && c.MetaColumnNumber == order);
            DoorFrameAssembly result;
            if (command != null && doorFrame.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId) != null)
            {
                result = doorFrame.Assemblies.FirstOrDefault(a => a.Id == command.AssemblyId);
            }
            else if (doorFrame.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0) != null)
            {
                result = doorFrame.Assemblies.FirstOrDefault(a => a.Type == assemblyType && a.Order == 0);
            }
            else
            {
                result = (DoorFrameAssembly)AssemblyFactory.Create(assemblyType);
                result.Profile = doorFrame.DefaultProfile;
            }
            return result;
        }


        #region ShoeBox Code
        /// <summary>
        /// Returns the y of the line through (x1, y1) and (x2, y2) at x = x0. shift is the negated
        /// y-intercept, so slope * x0 - shift equals slope * x0 plus the intercept. Example: (0, 1)
        /// and (2, 5) give slope 2 and shift -1, and x0 = 3 returns 7. Equal x1 and x2 divide by
        /// zero in double arithmetic, giving an infinite or NaN slope rather than an exception.
        /// </summary>
        public double IntersectWithVertical(double x1, double y1, double x2, double y2, double x0)
        {
            double slope = (y1 - y2) / (x1 - x2);
            double shift = slope * x1 - y1;    // plug xValue and yValue to get shift

            return slope * x0 - shift;
        }

        public bool IsPointInRectangle(double x1, double y1, double length, double height, double m1, double m2)
        {

            double x2 = x1 + length;
            double y2 = y1;

            double x3 = x1 + length;
            double y3 = y1 + height;

            double dotIJ = DotProduct(x1, y1, m1, m2, x1, y1, x2, y2);
            double dotII = DotProduct(x1, y1, x2, y2, x1, y1, x2, y2);
            double dotJK = DotProduct(x2, y2, m1, m2, x2, y2, x3, y3);
            double dotKK = DotProduct(x2, y2, x3, y3, x2, y2, x3, y3);

            return (0 <= dotIJ && dotIJ <= dotII) && (0 <= dotJK && dotJK <= dotKK);
        }

        /// <summary>
        /// Dot product of the vector from (x1, y1) to (x2, y2) with the vector from (x3, y3) to
        /// (x4, y4).
        /// </summary>
        public double DotProduct(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            return (x2 - x1) * (x4 - x3) + (y2 - y1) * (y4 - y3);
        }

        /// <summary>
        /// Tests segment (x1, y1)-(x2, y2) against segment (p1, q1)-(p2, q2); the coordinates are
        /// wrapped into Point3D with Z left at its default and passed to the private overload.
        /// </summary>
        public bool FindIntersection(double x1, double y1, double x2, double y2, double p1, double q1, double p2, double q2, out Point3D intersection)
        {
            Point3D point0 = new Point3D() { X = x1, Y = y1 };
            Point3D point1 = new Point3D() { X = x2, Y = y2 };
            Point3D point2 = new Point3D() { X = p1, Y = q1 };
            Point3D point3 = new Point3D() { X = p2, Y = q2 };

            return FindIntersection(point0, point1, point2, point3, out intersection);
        }

        /// <summary>
        /// Intersects two segments in parametric form: unclampedt1 is the position along p1 to p2
        /// and t2 the position along p3 to p4, and the result is true only when both lie in 0..1,
        /// ends included. For non-parallel lines the out point lies on the line through p1 and p2
        /// even when false is returned, so callers must check the result. Example: (0,0)-(2,2) with
        /// (0,2)-(2,0) gives denominator 8, both parameters 0.5 and point (1, 1), so true.
        /// </summary>
        private bool FindIntersection(Point3D p1, Point3D p2, Point3D p3, Point3D p4, out Point3D intersection)
        {

            double dx1 = p2.X - p1.X;
            double dy1 = p2.Y - p1.Y;
            double dx2 = p4.X - p3.X;
            double dy2 = p4.Y - p3.Y;

            double denominator = (dy1 * dx2 - dx1 * dy2);

            double unclampedt1 = ((p1.X - p3.X) * dy2 + (p3.Y - p1.Y) * dx2) / denominator;
            // Only a zero denominator with a non-zero numerator yields infinity here. Collinear
            // segments give 0 divided by 0, which is NaN; that passes this check, but NaN fails
            // the range test below, so false is returned with NaN coordinates.
            if (double.IsInfinity(unclampedt1))
            {
                // The lines are parallel (or close enough to it).
                intersection = new Point3D(double.NaN, double.NaN, 0);
                return false;
            }

            // t1 and t3 below hold the X and Y of the crossing point, not parameters.
            double t2 = ((p3.X - p1.X) * dy1 + (p1.Y - p3.Y) * dx1) / -denominator;
            double t1 = p1.X + dx1 * unclampedt1;
            double t3 = p1.Y + dy1 * unclampedt1;

            intersection = new Point3D(t1, t3, 0);
            return unclampedt1 >= 0 && unclampedt1 <= 1 &&
                    t2 >= 0 && t2 <= 1;
        }

        /// <summary>
        /// Compares the slope from point 1 to point 2 with the slope from point 3 to point 2,
        /// within 0.00001. Example: (0,0), (1,1), (3,3) give slopes 1 and 1, so true; (0,0), (1,1),
        /// (3,4) give 1 and 1.5, so false.
        /// </summary>
        public bool AreThreePointsColinear(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            double slope = (y1 - y2) / (x1 - x2);

            var d = (y3 - y2) / (x3 - x2);

            return Math.Abs(d - slope) < 0.00001;
        }

        /// <summary>
        /// Shifts both lines meeting at (x2, y2), the one from point 1 and the one to point 3,
        /// upward by the perpendicular distance and returns where the shifted lines meet. Special
        /// cases: a vertical first line returns point 3 moved sideways by distance, to the right
        /// when y1 is above y2 and to the left otherwise; three equal y values return the point
        /// distance above point 2.
        /// </summary>
        public Point3D FindPointBasedOnThreePointsAndDistance(double x1, double y1, double x2, double y2, double x3, double y3, double distance)
        {
            if (Math.Abs(x1 - x2) < 0.00001)
            {
                if (y1 > y2)
                {
                    return new Point3D()
                    {
                        X = x3 + distance,
                        Y = y3
                    };
                }
                else
                {
                    return new Point3D()
                    {
                        X = x3 - distance,
                        Y = y3
                    };
                }
            }
            else if (y1 == y2 && y2 == y3)
            {
                return new Point3D()
                {
                    X = x2,
                    Y = y2 + distance
                };
            }

            // Both lines pass through point 2, so c1 taken from point 1 and c2 taken from point 2
            // are the intercepts of the two lines.
            double m1 = (y1 - y2) / (x1 - x2);
            double c1 = y1 - m1 * x1;

            double m2 = (y3 - y2) / (x3 - x2);
            double c2 = y2 - m2 * x2;

            // Adding distance * sqrt(m * m + 1) to an intercept moves a line of slope m by
            // distance measured perpendicular to it. Example: slope 1 and distance 1 give about
            // 1.414.
            var shift1 = distance * Math.Sqrt(m1 * m1 + 1);
            var shift2 = distance * Math.Sqrt(m2 * m2 + 1);

            // Equal shifts mean equal absolute slopes. For mirrored slopes such as 1 and -1
            // through point 2, the shifted lines meet straight above point 2 at the shifted
            // height, which is what is returned; this branch also keeps equal slopes away from the
            // division by m1 - m2.
            if (Math.Abs(shift1 - shift2) < 0.00001)
            {
                return new Point3D()
                {
                    X = x2,
                    Y = y2 + shift1
                };
            }

            double raisedC1 = c1 + shift1;

            // Solves m1 * x + c1 + shift1 = m2 * x + c2 + shift2. Example: points (0,0), (2,2),
            // (4,2) with distance 1 give m1 1, c1 0, m2 0, c2 2 and shifts 1.414 and 1, so x0 is
            // 1.586 and y0 is 3.
            double x0 = (c2 + shift2 - raisedC1) / (m1 - m2);
            double y0 = m1 * x0 + raisedC1;

            return new Point3D() { X = x0, Y = y0 };
        }

        /// <summary>
        /// Shifts the line through (x1, y1) and (x2, y2) up by the perpendicular distance and
        /// returns its y at x0. c0 is the shifted intercept, and the line is handed to
        /// IntersectWithVertical as the points (0, c0) and (1, slope + c0). Example: (0,0), (1,1),
        /// distance 1 and x0 2 give c0 about 1.414 and a result about 3.414.
        /// </summary>
        public double FindRakeIntersectionWithVertical(double x1, double y1, double x2, double y2, double distance, double x0)
        {
            double slope = (y1 - y2) / (x1 - x2);

            double c0 = y1 - slope * x1 + distance * Math.Sqrt(slope * slope + 1);

            return IntersectWithVertical(0, c0, 1, slope + c0, x0);
        }

        /// <summary>
        /// Solves |point1 + t * (point2 - point1) - center|² = radius² for t on the infinite line
        /// and returns how many solutions exist: 0, 1 for a tangent, or 2. Only one point is
        /// returned: with two solutions it takes the larger t when point1.Y is below point2.Y and
        /// the smaller t otherwise. Example: unit circle at the origin and the line (-2, 0) to (2,
        /// 0) give a 16, b -16, c 3 and det 64; the Y values are equal, so t is 0.25, the point is
        /// (-1, 0) and 2 is returned.
        /// </summary>
        public int FindLineCircleIntersections(double cx, double cy, double radius, Point3D point1, Point3D point2, out Point3D intersection1)
        {
            double dx = point2.X - point1.X;
            double dy = point2.Y - point1.Y;

            double a = dx * dx + dy * dy;
            double b = 2 * (dx * (point1.X - cx) + dy * (point1.Y - cy));
            double c = (point1.X - cx) * (point1.X - cx) + (point1.Y - cy) * (point1.Y - cy) - radius * radius;

            double det = b * b - 4 * a * c;

            // A near-zero a means point1 and point2 coincide, so there is no direction; a negative
            // det means the line misses the circle.
            if (a <= 0.0000001 || det < 0)
            {
                intersection1 = new Point3D(double.NaN, double.NaN);
                return 0;
            }

            double t;

            // The tangent case needs exact equality, so a det of tiny positive size is handled as
            // two crossings.
            if (det == 0)
            {
                t = -b / (2 * a);
                intersection1 = new Point3D(point1.X + t * dx, point1.Y + t * dy);
                return 1;
            }

            if (point1.Y < point2.Y)
            {
                t = (float)((-b + Math.Sqrt(det)) / (2 * a));
                intersection1 = new Point3D(point1.X + t * dx, point1.Y + t * dy);
            }
            else
            {
                t = (float)((-b - Math.Sqrt(det)) / (2 * a));
                intersection1 = new Point3D(point1.X + t * dx, point1.Y + t * dy);
            }

            return 2;
        }

        /// <summary>
        /// Turns an origin, length and height into two opposite corners and appends the same four
        /// points as CreateDimensionPoints.
        /// </summary>
        public void CreateDimensionPointsFromWidthLength(List<Point3D> bottomPoints, List<Point3D> topPoints, double x, double y, double length, double height)
        {
            CreateDimensionPoints(bottomPoints, topPoints, x, y, x + length, y + height);
        }

        /// <summary>
        /// Appends the bottom corners (x1, y1), (x2, y1) and the top corners (x1, y2), (x2, y2)
        /// without clearing either list first.
        /// </summary>
        public void CreateDimensionPoints(List<Point3D> bottomPoints, List<Point3D> topPoints, double x1, double y1, double x2, double y2)
        {
            bottomPoints.Add(new Point3D() { X = x1, Y = y1 });
            bottomPoints.Add(new Point3D() { X = x2, Y = y1 });
            topPoints.Add(new Point3D() { X = x1, Y = y2 });
            topPoints.Add(new Point3D() { X = x2, Y = y2 });
        }

        /// <summary>
        /// Seeds the rectangle (x1, y1)-(x2, y2) into the two lists and reshapes them for each rake
        /// that overlaps the X span of the points. Top rakes go to ProcessTopRakeCommand and bottom
        /// rakes to ProcessBottomRakeCommand; isVertical swaps which coordinate set of the rake
        /// each handler reads. The result is true when any handler reported an effect, and the
        /// lists are left de-duplicated, bottom by rising X and top by falling X.
        /// </summary>
        public bool CreateDimensionPointsWithRakes(List<Point3D> bottomPoints, List<Point3D> topPoints, double x1, double y1, double x2, double y2, IEnumerable<MetaRake> rakes, bool isVertical = false)
        {
            bottomPoints.Add(new Point3D() { X = x1, Y = y1 }); //same as top x1
            bottomPoints.Add(new Point3D() { X = x2, Y = y1 });
            topPoints.Add(new Point3D() { X = x1, Y = y2 });
            topPoints.Add(new Point3D() { X = x2, Y = y2 });

            bool affectedByRake = false;

            // The Where filter runs lazily as the loop advances, so each rake's overlap test sees
            // the points that earlier rakes added or removed, and points already in the lists
            // before the call widen the span too. A rake counts when its StartX to EndX range
            // meets the lowest to highest X over both lists.
            foreach (var rake in rakes.Where(r => bottomPoints.Any() && topPoints.Any() && Math.Min(bottomPoints.Min(bp => bp.X), topPoints.Min(tp => tp.X)) <= r.EndX && Math.Max(bottomPoints.Max(bp => bp.X), topPoints.Max(tp => tp.X)) >= r.StartX))
            {
                if (rake.RakeType == RakeType.Top)
                {
                    // The flag is OR-ed, so any overlapping rake that acts sets the return value.
                    // The bottom handler receives the current flag and keeps it when it does not
                    // act.
                    affectedByRake = ProcessTopRakeCommand(bottomPoints, topPoints, x1, y1, x2, y2, rake, isVertical) || affectedByRake;
                }
                else
                {
                    affectedByRake = ProcessBottomRakeCommand(bottomPoints, topPoints, x1, y1, x2, y2, isVertical, affectedByRake, rake);
                }
            }

            // Handlers can add points that repeat corners or one another, so duplicates under
            // Point3DComparer are dropped before sorting; bottom then runs left to right and top
            // right to left.
            var distinctBottom = bottomPoints.Distinct(new Point3DComparer()).ToList();
            var distinctTop = topPoints.Distinct(new Point3DComparer()).ToList();

            bottomPoints.Clear();
            bottomPoints.AddRange(distinctBottom.OrderBy(bp => bp.X));

            topPoints.Clear();
            topPoints.AddRange(distinctTop.OrderByDescending(tp => tp.X));

            return affectedByRake;
        }

        /// <summary>
        /// Applies a bottom rake to the rectangle (x1, y1)-(x2, y2). The case depends on which rake
        /// endpoints fall inside: both, only the start, only the end, or neither. Within each case,
        /// FindIntersection against the edges, tried in a fixed order, picks the edge the rake
        /// crosses, and the first match wins. Corners are removed by exact coordinate match; when
        /// none matches, Remove is handed null and removes nothing from a list without null
        /// entries. The incoming flag is returned unchanged when no branch acts.
        /// </summary>
        private bool ProcessBottomRakeCommand(List<Point3D> bottomPoints, List<Point3D> topPoints, double x1, double y1, double x2, double y2, bool isVertical, bool affectedByRake, MetaRake rake)
        {
            double startX, startYValue, endX, endYValue;

            // For a bottom rake, the vertical case reads the rake's StartX, StartYValue, EndX and
            // EndYValue and the other case its Top coordinates; the top handler reads them the
            // other way round.
            if (isVertical)
            {
                startX = rake.StartX; 
                startYValue = rake.StartYValue; 
                endX = rake.EndX; 
                endYValue = rake.EndYValue;
            }
            else
            {
                startX = rake.TopStartX;
                startYValue = rake.TopStartY;
                endX = rake.TopEndX;
                endYValue = rake.TopEndY;
            }

            // Both endpoints inside: the rake runs within the rectangle. Example: rectangle
            // (0,0)-(10,5) and rake (2,1)-(6,3): bottom corner (0,0) becomes (0,1), (10,0) becomes
            // (10,3), and (2,1) and (6,3) are added.
            if (IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, startX, startYValue) && IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, endX, endYValue))
            {
                affectedByRake = true;

                // Picks the first bottom point whose X equals the largest X not beyond startX; the
                // Any guard makes sure that lookup finds a point to receive the new Y.
                if (bottomPoints.Any(tp1 => tp1.X <= startX))
                    bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                if (bottomPoints.Any(tp1 => tp1.X >= endX))
                    bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                bottomPoints.Add(new Point3D() { X = startX, Y = startYValue });
                bottomPoints.Add(new Point3D() { X = endX, Y = endYValue });
            }
            else if (IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, startX, startYValue))
            {
                // Only the start is inside, so the rake leaves through an edge. Edges are tried as
                // bottom (x1, y1)-(x2, y1), right (x2, y1)-(x2, y2), then top (x2, y2)-(x1, y2).
                affectedByRake = true;

                var tempPoint = new Point3D();

                // Crossing the bottom edge: the start height goes onto the nearest bottom point at
                // or left of startX, and both the start and the crossing join the bottom list; no
                // corner is removed.
                if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out tempPoint)) // bottom left rect
                {
                    if (bottomPoints.Any(tp1 => tp1.X <= startX))
                        bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                    bottomPoints.Add(new Point3D() { X = startX, Y = startYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out tempPoint)) // bottom right rect
                {

                    // Crossing the right edge: after the start height is applied as above, the
                    // bottom-right corner is dropped and the start and the right-edge crossing
                    // join the bottom list.
                    if (bottomPoints.Any(tp1 => tp1.X <= startX))
                        bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                    bottomPoints.Add(new Point3D() { X = startX, Y = startYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out tempPoint)) // top right rect
                {
                    // Crossing the top edge: both right corners are dropped, and the start and the
                    // top-edge crossing join the bottom list.
                    topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));


                    if (bottomPoints.Any(tp1 => tp1.X <= startX))
                        bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                    bottomPoints.Add(new Point3D() { X = startX, Y = startYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
            }
            else if (IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, endX, endYValue))
            {
                // Only the end is inside. Edges are tried as bottom, top, then left (x1, y2)-(x1,
                // y1).
                affectedByRake = true;

                var tempPoint = new Point3D();


                if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out tempPoint)) // bottom left rect
                {
                    // Crossing the bottom edge: the end height goes onto the nearest top point at
                    // or right of endX and the end joins the top list, while the bottom-right
                    // corner is dropped and the crossing joins the bottom list.
                    if (topPoints.Any(tp1 => tp1.X >= endX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));

                    topPoints.Add(new Point3D() { X = endX, Y = endYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out tempPoint))
                {
                    // Crossing the top edge: both left corners are dropped; the end joins the
                    // bottom list after the nearest bottom point at or right of endX takes its
                    // height, and the crossing joins the top list.
                    topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));

                    if (bottomPoints.Any(tp1 => tp1.X >= endX))
                        bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                    bottomPoints.Add(new Point3D() { X = endX, Y = endYValue });
                    topPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y2, x1, y1, out tempPoint))
                {
                    // Crossing the left edge: the bottom-left corner is replaced by the crossing,
                    // and the end joins the bottom list.
                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));

                    // The guard, the lookup and the assignment all work on bottomPoints.
                    if (bottomPoints.Any(tp1 => tp1.X >= endX))
                        bottomPoints.FirstOrDefault(tp => tp.X == bottomPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                    bottomPoints.Add(new Point3D() { X = endX, Y = endYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
            }
            else
            {
                // Neither endpoint is inside, so the rake can only cut the rectangle by crossing
                // two edges. The first crossing is sought on the left, then the top, then the
                // bottom edge, and the second among the remaining edges; the two out points hold
                // whichever crossings were found, whatever their names say. With no crossing at
                // all, the rake is tested against the sides as a line.
                var bottomRightCutPoint = new Point3D();
                var topRightCutPoint = new Point3D();
                if (FindIntersection(startX, startYValue, endX, endYValue, x1, y2, x1, y1, out bottomRightCutPoint)) //left rect cut
                {
                    affectedByRake = true;

                    // Left and top crossings: both bottom corners and the top-right corner go, and
                    // both crossings join the top list beside the remaining top-left corner.
                    if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out topRightCutPoint))
                    {
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));

                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));

                        topPoints.Add(new Point3D() { X = bottomRightCutPoint.X, Y = bottomRightCutPoint.Y });
                        topPoints.Add(new Point3D() { X = topRightCutPoint.X, Y = topRightCutPoint.Y });
                    }
                    else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out topRightCutPoint))
                    {
                        // Left and right crossings: the two bottom corners are replaced by the two
                        // crossings.
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));


                        bottomPoints.Add(new Point3D() { X = bottomRightCutPoint.X, Y = bottomRightCutPoint.Y });
                        bottomPoints.Add(new Point3D() { X = topRightCutPoint.X, Y = topRightCutPoint.Y });
                    }
                    else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out topRightCutPoint))
                    {
                        // Left and bottom crossings: the bottom-left corner goes; the left
                        // crossing joins the top list and the bottom crossing the bottom list.
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));

                        topPoints.Add(new Point3D() { X = bottomRightCutPoint.X, Y = bottomRightCutPoint.Y });
                        bottomPoints.Add(new Point3D() { X = topRightCutPoint.X, Y = topRightCutPoint.Y });
                    }
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out topRightCutPoint))
                {
                    // The left edge is not crossed, so the top edge is tried as the first
                    // crossing.
                    affectedByRake = true;

                    // Top and right crossings: the top-left and both bottom corners go; the top
                    // crossing joins the top list and the right crossing the bottom list.
                    if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out bottomRightCutPoint))
                    {
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));

                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));

                        topPoints.Add(new Point3D() { X = topRightCutPoint.X, Y = topRightCutPoint.Y });
                        bottomPoints.Add(new Point3D() { X = bottomRightCutPoint.X, Y = bottomRightCutPoint.Y });
                    }
                    else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out bottomRightCutPoint)) //if the points start at the same X or to the left of the bottom cut, remove the top and bottom left corner. Else remove the top and bottom right corner
                    {
                        // Top and bottom crossings: the side dropped depends on how the rake
                        // leans. Example: a top crossing at x 3 and a bottom crossing at x 7 drop
                        // both left corners; with the top crossing at or right of the bottom one,
                        // the right corners go.
                        if(topRightCutPoint.X < bottomRightCutPoint.X)
                        {
                            topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                            bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        }
                        else
                        {
                            topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));
                            bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                        }
                        topPoints.Add(new Point3D() { X = topRightCutPoint.X, Y = topRightCutPoint.Y });
                        bottomPoints.Add(new Point3D() { X = bottomRightCutPoint.X, Y = bottomRightCutPoint.Y });
                    }
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out bottomRightCutPoint))
                {
                    // Bottom and right crossings: the bottom-right corner goes, the bottom
                    // crossing joins the bottom list and the right crossing the top list. The flag
                    // is set only once this second crossing is found; a bottom crossing alone
                    // leaves it unchanged.
                    if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out topRightCutPoint))
                    {
                        affectedByRake = true;

                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));

                        bottomPoints.Add(new Point3D() { X = bottomRightCutPoint.X, Y = bottomRightCutPoint.Y });
                        topPoints.Add(new Point3D() { X = topRightCutPoint.X, Y = topRightCutPoint.Y });
                    }
                }
                else if (!(endX < x1 || startX > x2))
                {
                    // No edge is crossed but the rake's X range meets the rectangle's. The rake's
                    // line is evaluated at both sides, and if it is above y2 at either, all four
                    // corners are removed. Example: rectangle (0,0)-(10,5) and rake (-2,8)-(12,9):
                    // no crossing, the height at x 0 is about 8.14, so all corners go.
                    double d1 = IntersectWithVertical(startX, startYValue, endX, endYValue, x1);
                    double d2 = IntersectWithVertical(startX, startYValue, endX, endYValue, x2);

                    if (d1 > y2 || d2 > y2)
                    {
                        affectedByRake = true;

                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));

                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                    }
                }
            }

            return affectedByRake;
        }

        /// <summary>
        /// Mirror of the bottom handler for a top rake: the same endpoint cases and edge tests, but
        /// the rake's heights are written onto the top list, and its flag starts false instead of
        /// taking the caller's value. It ends by de-duplicating both lists while keeping their
        /// order; sorting is left to CreateDimensionPointsWithRakes.
        /// </summary>
        private bool ProcessTopRakeCommand(List<Point3D> bottomPoints, List<Point3D> topPoints, double x1, double y1, double x2, double y2, MetaRake rake, bool isVertical)
        {
            double startX, startYValue, endX, endYValue;

            // The vertical case reads the rake's Top coordinates, the other case StartX,
            // StartYValue, EndX and EndYValue.
            if (isVertical)
            {
                startX = rake.TopStartX;
                startYValue = rake.TopStartY;
                endX = rake.TopEndX;
                endYValue = rake.TopEndY;
            }
            else
            {
                startX = rake.StartX;
                startYValue = rake.StartYValue;
                endX = rake.EndX;
                endYValue = rake.EndYValue;
            }

            bool affectedByRake = false;


            // Both endpoints inside. Example: rectangle (0,0)-(10,5) and rake (2,4)-(6,3): top
            // corner (0,5) becomes (0,4), (10,5) becomes (10,3), and (2,4) and (6,3) are added to
            // the top list.
            if (IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, startX, startYValue) && IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, endX, endYValue))
            {
                affectedByRake = true;

                // As in the bottom handler, the Any guard makes sure the Max lookup finds a point
                // before its Y is set.
                if (topPoints.Any(tp1 => tp1.X <= startX))
                    topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                if (topPoints.Any(tp1 => tp1.X >= endX))
                    topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                topPoints.Add(new Point3D() { X = startX, Y = startYValue });
                topPoints.Add(new Point3D() { X = endX, Y = endYValue });
            }
            else if (IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, startX, startYValue))
            {
                // Only the start is inside; edges are tried as bottom, right, then top.
                affectedByRake = true;

                var tempPoint = new Point3D();


                // Crossing the bottom edge: after the nearest top point at or left of startX takes
                // the start height, both right corners go, the start joins the top list and the
                // crossing the bottom list.
                if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out tempPoint)) // bottom left rect
                {
                    if (topPoints.Any(tp1 => tp1.X <= startX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;


                    topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));
                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));

                    topPoints.Add(new Point3D() { X = startX, Y = startYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });

                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out tempPoint)) // bottom right rect
                {

                    // Crossing the right edge: the top-right corner is replaced by the start and
                    // the right-edge crossing in the top list.
                    if (topPoints.Any(tp1 => tp1.X <= startX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                    topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));
                    topPoints.Add(new Point3D() { X = startX, Y = startYValue });
                    topPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out tempPoint)) // top right rect
                {
                    // Crossing the top edge: no corner is removed; the start and the crossing join
                    // the top list.
                    if (topPoints.Any(tp1 => tp1.X <= startX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X <= startX).Max(tp2 => tp2.X)).Y = startYValue;

                    topPoints.Add(new Point3D() { X = startX, Y = startYValue });
                    topPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
            }
            else if (IsPointInRectangle(x1, y1, x2 - x1, y2 - y1, endX, endYValue))
            {
                // Only the end is inside; edges are tried as bottom, left, then top.
                affectedByRake = true;

                var tempPoint = new Point3D();

                if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out tempPoint)) // bottom left rect
                {
                    // Crossing the bottom edge: both left corners go, the end joins the top list
                    // and the crossing the bottom list.
                    topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                    bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));

                    // The top point nearest at or right of endX takes the end height.
                    if (topPoints.Any(tp1 => tp1.X >= endX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                    topPoints.Add(new Point3D() { X = endX, Y = endYValue });
                    bottomPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y2, x1, y1, out tempPoint))
                {
                    // Crossing the left edge: the top-left corner is replaced by the left-edge
                    // crossing, and the end joins the top list.
                    topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));

                    if (topPoints.Any(tp1 => tp1.X >= endX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                    topPoints.Add(new Point3D() { X = endX, Y = endYValue });
                    topPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out tempPoint))
                {
                    // Crossing the top edge: no corner is removed; the end and the crossing join
                    // the top list.
                    if (topPoints.Any(tp1 => tp1.X >= endX))
                        topPoints.FirstOrDefault(tp => tp.X == topPoints.Where(tp1 => tp1.X >= endX).Min(tp2 => tp2.X)).Y = endYValue;

                    topPoints.Add(new Point3D() { X = endX, Y = endYValue });
                    topPoints.Add(new Point3D() { X = tempPoint.X, Y = tempPoint.Y });
                }
            }
            else
            {
                // Neither endpoint is inside. The first crossing is sought on the left, then the
                // top, then the bottom edge; the out points hold whichever crossings were found,
                // whatever their names say.
                var leftSideCut = new Point3D();
                var rightSideCut = new Point3D();
                if (FindIntersection(startX, startYValue, endX, endYValue, x1, y2, x1, y1, out leftSideCut)) //left rect cut
                {
                    affectedByRake = true;

                    // Left and top crossings: the top-left corner is replaced by both crossings.
                    if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out rightSideCut))
                    {
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));


                        topPoints.Add(new Point3D() { X = leftSideCut.X, Y = leftSideCut.Y });
                        topPoints.Add(new Point3D() { X = rightSideCut.X, Y = rightSideCut.Y });
                    }
                    else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out rightSideCut))
                    {
                        // Left and right crossings: both top corners are replaced by the two side
                        // crossings.
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));

                        topPoints.Add(new Point3D() { X = leftSideCut.X, Y = leftSideCut.Y });
                        topPoints.Add(new Point3D() { X = rightSideCut.X, Y = rightSideCut.Y });
                    }
                    else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out rightSideCut))
                    {
                        // Left and bottom crossings: the bottom-right and both top corners go; the
                        // left crossing joins the top list and the bottom crossing the bottom
                        // list.
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));

                        topPoints.Add(new Point3D() { X = leftSideCut.X, Y = leftSideCut.Y });
                        bottomPoints.Add(new Point3D() { X = rightSideCut.X, Y = rightSideCut.Y });
                    }
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x2, y2, x1, y2, out leftSideCut))
                {
                    affectedByRake = true;

                    // Top and right crossings: the top-right corner is replaced by both crossings.
                    if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out rightSideCut))
                    {
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));


                        topPoints.Add(new Point3D() { X = leftSideCut.X, Y = leftSideCut.Y });
                        topPoints.Add(new Point3D() { X = rightSideCut.X, Y = rightSideCut.Y });
                    }
                    else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out rightSideCut))
                    {
                        // Top and bottom crossings: with the top crossing left of the bottom one
                        // the right corners go, otherwise the left corners. Example: a top
                        // crossing at x 3 and a bottom crossing at x 7 drop the right corners.
                        if(leftSideCut.X < rightSideCut.X)
                        {
                            topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));
                            bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                        }
                        else
                        {
                            topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                            bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        }
                        topPoints.Add(new Point3D() { X = leftSideCut.X, Y = leftSideCut.Y });
                        bottomPoints.Add(new Point3D() { X = rightSideCut.X, Y = rightSideCut.Y });
                    }
                }
                else if (FindIntersection(startX, startYValue, endX, endYValue, x1, y1, x2, y1, out leftSideCut))
                {
                    // Bottom and right crossings: both top corners and the bottom-left corner go;
                    // the bottom crossing joins the bottom list and the right crossing the top
                    // list. Unlike the bottom handler, the flag is set after the first crossing.
                    affectedByRake = true;

                    if (FindIntersection(startX, startYValue, endX, endYValue, x2, y1, x2, y2, out rightSideCut))
                    {
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));

                        bottomPoints.Add(new Point3D() { X = leftSideCut.X, Y = leftSideCut.Y });
                        topPoints.Add(new Point3D() { X = rightSideCut.X, Y = rightSideCut.Y });
                    }
                }
                else if (!(endX < x1 || startX > x2))
                {
                    // No edge is crossed but the X ranges meet: if the rake's line is below y1 at
                    // either side, all four corners are removed.
                    double d1 = IntersectWithVertical(startX, startYValue, endX, endYValue, x1);
                    double d2 = IntersectWithVertical(startX, startYValue, endX, endYValue, x2);

                    if (d1 < y1 || d2 < y1)
                    {
                        affectedByRake = true;

                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x1 && t.Y == y2));
                        topPoints.Remove(topPoints.FirstOrDefault(t => t.X == x2 && t.Y == y2));


                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x1 && t.Y == y1));
                        bottomPoints.Remove(bottomPoints.FirstOrDefault(t => t.X == x2 && t.Y == y1));
                    }
                }
            }

            // Distinct keeps the first of each duplicate in sequence, so the lists keep their
            // insertion order here.
            var distinctBottom = bottomPoints.Distinct(new Point3DComparer()).ToList();
            var distinctTop = topPoints.Distinct(new Point3DComparer()).ToList();

            bottomPoints.Clear();
            bottomPoints.AddRange(distinctBottom);

            topPoints.Clear();
            topPoints.AddRange(distinctTop);

            return affectedByRake;
        }

        /// <summary>
        /// Walks the points in rising X order, adding segment lengths until the next segment would
        /// reach xLength, then places target that far along that segment. Returns false, with
        /// target null, when the total length is below xLength or there are fewer than two points.
        /// Example: (0,0), (3,4), (6,4) with xLength 7: the first segment adds 5, the second would
        /// make 8, so target lies 2 along it at (5, 4). A length equal to the total still succeeds
        /// on the last segment because the test uses less-than.
        /// </summary>
        public bool FindDotWithLengthOnPoints(IEnumerable<Point3D> points, double xLength, out Point3D target)
        {
            double distSoFar = 0;

            Point3D previousPoint = points.OrderBy(p => p.X).FirstOrDefault();
            Point3D currentPoint = new Point3D();

            var foundPoint = false;

            // points is sorted again on every pass; OrderBy is stable, so points with equal X keep
            // their input order each time.
            for (int i = 1; i < points.Count(); i++)
            {
                currentPoint = points.OrderBy(p => p.X).ElementAt(i);

                var currentXDist = Math.Pow(currentPoint.X - previousPoint.X, 2);
                var currentYDist = Math.Pow(currentPoint.Y - previousPoint.Y, 2);

                double currentDist = Math.Sqrt(currentXDist + currentYDist);

                if (distSoFar + currentDist < xLength)
                {
                    distSoFar += currentDist;
                }
                else
                {
                    foundPoint = true;
                    break;
                }

                previousPoint = currentPoint;
            }

            if (foundPoint)
            {
                // An exactly equal Y uses a plain X offset; any other segment uses its Atan2
                // direction to split the remaining length into X and Y parts.
                if (currentPoint.Y == previousPoint.Y) //Horizontal
                {
                    var newX = previousPoint.X + (xLength - distSoFar);
                    var newY = previousPoint.Y;
                    target = new Point3D() { X = newX, Y = newY };
                }
                else
                {
                    var angle = Math.Atan2(currentPoint.Y - previousPoint.Y, currentPoint.X - previousPoint.X);

                    var newX = previousPoint.X + Math.Cos(angle) * (xLength - distSoFar);
                    var newY = previousPoint.Y + Math.Sin(angle) * (xLength - distSoFar);

                    target = new Point3D() { X = newX, Y = newY };
                }
                return true;
            }

            target = null;
            return false;
        }

        /// <summary>
        /// Sums straight segment lengths along the points in rising X order; fewer than two points
        /// give 0. Example: (0,0), (3,4), (6,4) give 5 + 3 = 8.
        /// </summary>
        public double FindLengthForPoints(IEnumerable<Point3D> points)
        {
            double distSoFar = 0;

            if (points.Count() < 2)
            {
                return 0;
            }

            Point3D previousPoint = points.OrderBy(p => p.X).FirstOrDefault();

            for (int i = 1; i < points.Count(); i++)
            {
                var currentPoint = (devDept.Geometry.Point2D)points.OrderBy(p => p.X).ElementAt(i);

                var currentXDist = Math.Pow(currentPoint.X - previousPoint.X, 2);
                var currentYDist = Math.Pow(currentPoint.Y - previousPoint.Y, 2);

                double currentDist = Math.Sqrt(currentXDist + currentYDist);

                distSoFar += currentDist;
            }

            return distSoFar;
        }

        /// <summary>
        /// Measures the bottom line extended to cover the top line. The line through the first and
        /// last bottom points by X is written as lineShift * x + m * y + shift = 0; the first and
        /// last top points are projected perpendicularly onto it, and each end of the bottom
        /// segment moves out to a projection that lies beyond it in X. Both sequences need at least
        /// one point, since First and Last throw on empty input.
        /// </summary>
        public double CalculateLengthForCuts(IEnumerable<Point3D> bottomPoints, IEnumerable<Point3D> topPoints)
        {
            bottomPoints = bottomPoints.OrderBy(bp => bp.X);
            topPoints = topPoints.OrderBy(tp => tp.X);

            double m = 0;
            double lineShift = 0;
            double shift = 0;

            //bottom line and shift
            double xStartBottom = bottomPoints.First().X;
            double yStartBottom = bottomPoints.First().Y;
            double xEndBottom = bottomPoints.Last().X;
            double yEndBottom = bottomPoints.Last().Y;

            // lineShift is the x coefficient, m the y coefficient and shift the constant term, so
            // both bottom end points satisfy lineShift * x + m * y + shift = 0.
            lineShift = yStartBottom - yEndBottom;
            m = xEndBottom - xStartBottom;
            shift = (xStartBottom - xEndBottom) * yStartBottom + (yEndBottom - yStartBottom) * xStartBottom;


            //top line 
            double xStart = topPoints.First().X;
            double yStart = topPoints.First().Y;
            double xEnd = topPoints.Last().X;
            double yEnd = topPoints.Last().Y;

            // Foot of the perpendicular from each top end point onto that line. Example: bottom
            // (0,0)-(10,0) gives lineShift 0, m 10 and shift 0, and top ends (-2,5) and (8,5)
            // project to (-2,0) and (8,0).
            double x1 = (m * (m * xStart - lineShift * yStart) - lineShift * shift) / (lineShift * lineShift + m * m);
            double y1 = (lineShift * (-m * xStart + lineShift * yStart) - m * shift) / (lineShift * lineShift + m * m);

            double x2 = (m * (m * xEnd - lineShift * yEnd) - lineShift * shift) / (lineShift * lineShift + m * m);
            double y2 = (lineShift * (-m * xEnd + lineShift * yEnd) - m * shift) / (lineShift * lineShift + m * m);


            List<Point3D> pointsForMethod = new List<Point3D>();

            // Only projections outside the bottom span widen it. Continuing the example, -2 lies
            // left of 0 and replaces the start, while 8 is inside 10, so the points are (-2,0) and
            // (10,0) and the length is 12.
            if (x1 < xStartBottom)
            {
                pointsForMethod.Add(new Point3D() { X = x1, Y = y1 });
            }
            else
            {
                pointsForMethod.Add(new Point3D() { X = xStartBottom, Y = yStartBottom });
            }

            if (x2 > xEndBottom)
            {
                pointsForMethod.Add(new Point3D() { X = x2, Y = y2 });
            }
            else
            {
                pointsForMethod.Add(new Point3D() { X = xEndBottom, Y = yEndBottom });
            }

            // FindLengthForPoints sorts by X again and sums, here over a single segment.
            return FindLengthForPoints(pointsForMethod);
        }
        #endregion
    }
}
