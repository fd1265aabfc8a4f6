/*
 * Imports a Nastran bulk data deck as FEM meshes. Lines are read as ASCII, stripped of '$'
 * comments, upper-cased and merged with their continuation lines into one string per card. A first
 * pass over the merged cards collects grids, MAT1 materials, property cards, FORCE and MOMENT
 * cards, SPC, SPC1, SPCADD, SUPORT1 and LOAD cards, plus the 'LOAD =' and 'SPC =' selection lines;
 * at most one load set and one constraint set are then chosen and written onto the grid nodes. A
 * second pass builds elements grouped by property ID, resolves their materials through
 * GetMaterial, and turns each group into a FemMesh added to Entities. ParseLine splits a card into
 * free-field or 8/16-column fields, and ParseDouble reads Nastran numbers, including exponents
 * written without 'E'.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Graphics;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// Holds the chosen load and constraint set IDs between construction and parsing; all other
    /// parsing state is local to DoParsing.
    /// </summary>
    public class ReadNastran : ReadFileAsync
    {
        /// <summary>
        /// Supplies the default MAT1 values for blank fields, the yield strength given to every
        /// MAT1 material, and the fallback material for elements whose property or material ID is
        /// not found.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Material StructuralSteel = Material.StructuralSteel;
        /// <summary>
        /// Colors handed out to MAT1 materials in order of appearance; the ninth material wraps
        /// back to the first color (index 8 % 8 = 0).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly Color[] MapTable = new Color[]
        {
            System.Drawing.Color.FromArgb(102, 194, 165),
            System.Drawing.Color.FromArgb(252, 141, 98),
            System.Drawing.Color.FromArgb(141, 160, 203),
            System.Drawing.Color.FromArgb(231, 138, 195),
            System.Drawing.Color.FromArgb(166, 216, 84),
            System.Drawing.Color.FromArgb(255, 217, 47),
            System.Drawing.Color.FromArgb(229, 196, 148),
            System.Drawing.Color.FromArgb(179, 179, 179)
        };
        /// <summary>
        /// Load set to apply; zero or below lets DoParsing pick one, and DoParsing writes its pick
        /// back into this field.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int paramLoadSetId;
        /// <summary>
        /// Constraint set to apply; zero or below lets DoParsing pick one from a single 'SPC ='
        /// line, and the pick is written back here.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int paramConstraintSetId;
        /// <summary>
        /// Import Nastran file.
        /// </summary>
        /// <param name="filePath">File path of the file to import.</param>
        /// <param name="constraintSetId">SPC ID (optional).</param>
        /// <param name="loadSetId">LOAD ID (optional).</param>
        public ReadNastran(string filePath, int constraintSetId = 0, int loadSetId = 0) : base(filePath)
        {
            paramLoadSetId = loadSetId;
            paramConstraintSetId = constraintSetId;
        }

        /// <summary>
        /// Both set IDs stay at zero, so the load and constraint sets come only from DoParsing's
        /// automatic selection.
        /// </summary>
        public ReadNastran(System.IO.Stream stream) : base(stream)
        {
        }

        /// <summary>
        /// The reader declares no linear unit, so coordinates and properties are passed on as plain
        /// numbers.
        /// </summary>
        public override supportedLinearUnitsType SupportedLinearUnitsType
        {
            get
            {
                return supportedLinearUnitsType.Unitless;
            }
        }

        /// <summary>
        /// DoParsing does all the reading and sets Result; exceptions are caught inside it, not
        /// here.
        /// </summary>
        public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken ct)
        {
            GenericParsingAlert(FormatType.Nastran);
            DoParsing(progress, ct);
        }

        /// <summary>
        /// Runs in order: read and clean lines, merge continuations, collect cards, resolve
        /// deferred property cards, apply one load set, apply one constraint set, build elements,
        /// then build meshes. Any exception is logged and ends the import, and the stream is closed
        /// in every case.
        /// </summary>
        private void DoParsing(IProgress<WorkUnit.ProgressChangedEventArgs> prG, System.Threading.CancellationToken cT)
        {
            try
            {
                // The stream is decoded as ASCII; the finally block closes it.
                var reader = new StreamReader(Stream, Encoding.ASCII);
                var materialCounter = 0;
                // Maps a Nastran grid ID to the index shared by vertsList and vertsBeamList. Every
                // later grid reference goes through it, so an unknown grid ID throws
                // KeyNotFoundException and ends the import through the catch block.
                var _nodes = new Dictionary<int, int>();
                var nnodes = 0;
                // vertsList and vertsBeamList are filled in step, so the same index names the same
                // grid in both lists.
                var vertsList = new List<Node>();
                var vertsBeamList = new List<NodeBeam>();
                // Element lists keyed by property ID (material ID for CONROD); each list becomes
                // one FemMesh.
                var elements = new Dictionary<int, List<Element>>();
                // Maps a property ID, or a CBAR-style card's field 1, to a key in _materials.
                var _materialColorMap = new Dictionary<int, int>();
                var _materials = new Dictionary<int, Material>();
                // PSHELL field 3 or PROD field 3 keyed by property ID; CROD reads it as the truss
                // area.
                var thickness = new Dictionary<int, double>();
                var forceCardsDictionary = new Dictionary<int, List<string[]>>();
                var momentCardsDictionary = new Dictionary<int, List<string[]>>();
                var spcCardsSimpleConstraintDictionary = new Dictionary<int, List<string[]>>();
                var spcCardsUnionConstraintDictionary = new Dictionary<int, List<string[]>>();
                // LOAD cards by set ID; a later card with the same ID replaces the earlier one.
                var loadsIdDictionary = new Dictionary<int, string[]>();
                // SUPORT1 and SPCADD cards share this dictionary by field 1, so one can replace
                // the other.
                var spc1Cards = new Dictionary<int, string[]>();
                // IDs taken from 'LOAD =' selection lines; only a single entry triggers automatic
                // selection.
                var loadSets = new List<int>();
                var spcSets = new List<int>();
                var lines = new List<string>();
                // Keys of element groups that must be built on vertsBeamList rather than
                // vertsList.
                var _operationToGroupMap = new HashSet<int>();
                // Cache of thickness-specific clones, so each base material and thickness pair is
                // cloned and added to Materials once.
                var _materialPropertyMap = new Dictionary<(Material material, double thickness), Material>();
                // Next key tried for cloned CBAR-style materials; it only grows, so later clones
                // never reuse an earlier key.
                var externalMaterialID = 0;
                var elementsDict = new Dictionary<int, Element>();
                // Property and CBAR-style cards held back until every MAT1 card is known; the flag
                // marks CBAR-style cards.
                var parameters = new List<(string, bool)>();
                StartContinuousAnimation(ReadingText, prG);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Skip comment lines and empty lines
                    if (line.StartsWith("$") || string.IsNullOrWhiteSpace(line))
                    {
                        continue;
                    }
                    // Text after an inline '$' is dropped; lines that begin with '$' were already
                    // skipped above.
                    if (line.Contains("$"))
                    {
                        line = line.Split('$')[0];
                    }
                    // Upper-casing makes every later StartsWith and "THRU" test independent of the
                    // input's letter case.
                    lines.Add(line.ToUpper());
                }
                // Fix lines starting with '+'. Result contains already existing lines.
                var fixedLines = new List<string>();
                // Removes one '+' at the very end of a line when the character before it is
                // neither whitespace nor a comma, e.g. "...,5.0+" becomes "...,5.0". A deck with
                // no card lines makes lines[0] throw, which the catch block logs.
                lines[0] = Regex.Replace(lines[0], @"(?<=[^\s,])[+]$", string.Empty); //eliminate '+' from the first word
                // Accumulates the card being built; each new card flushes the previous one into
                // fixedLines.
                var nodeLine = new StringBuilder(lines[0]);
                for (var i = 1; i < lines.Count; i++)
                {
                    lines[i] = Regex.Replace(lines[i], @"(?<=[^\s,])[+]$", string.Empty);
                    // A card ending in ',' is free-field and takes the next line as its
                    // continuation, whatever that line starts with.
                    if (nodeLine.Length > 0 && nodeLine[nodeLine.Length - 1] == ',')
                    {
                        nodeLine.Append(lines[i]);
                        continue;
                    }
                    switch (lines[i][0])
                    {
                        // A line starting with ',' continues a free-field card.
                        case ',':
                            nodeLine.Append(lines[i]);
                            break;
                        case '*':
                            // Large-field continuation: fields after the 8-character name are 16
                            // wide, so padding is measured from index 8 when the card starts with
                            // a letter. E.g. a 61-character card gives (61 - 8) % 16 = 5 and gets
                            // 11 spaces, reaching 72.
                            var startIndex = char.IsLetter(nodeLine[0]) ? 8 : 0;
                            if ((nodeLine.Length - startIndex) % 16 != 0)
                            {
                                nodeLine.Append(' ', 16 - (nodeLine.Length - startIndex) % 16);
                            }
                            // The '*' continuation is merged by LineAligner.AppendContinuation with an
                            // 8-character offset, after the current line has been padded to whole
                            // 16-character fields.
                            LineAligner.AppendContinuation(nodeLine, lines[i], 8);
                            break;
                        case ' ':
                        case '+':
                            // An indented line whose first non-blank character is a letter starts
                            // a new card; a '+' line never passes this test, because its trimmed
                            // text starts with '+'.
                            if (char.IsLetter(lines[i].Trim()[0]))
                            {
                                fixedLines.Add(nodeLine.ToString());
                                nodeLine.Clear();
                                nodeLine.Append(lines[i]);
                                break;
                            }
                            // Small-field continuation: the card is padded to a multiple of 8 so
                            // appended fields stay in 8-column slots; e.g. 30 characters get 2
                            // spaces and reach 32.
                            if (nodeLine.Length % 8 != 0)
                            {
                                nodeLine.Append(' ',
                                    (8 - nodeLine.Length % 8));
                            }
                            LineAligner.AppendContinuation(nodeLine, lines[i], 8);
                            break;
                        default:
                            // Any other first character starts a new card, so the finished card is
                            // flushed and restarted with this line.
                            fixedLines.Add(nodeLine.ToString());
                            nodeLine.Clear();
                            nodeLine.Append(lines[i]);
                            break;
                    }
                }
                // The last card is flushed here, since only a following card flushes inside the
                // loop.
                fixedLines.Add(nodeLine.ToString());
                StopContinuousAnimation(prG);
                // Parsing of the simplified file
                var counter = 0;
                // Turns false on cancellation; later steps still run, but no meshes are added and
                // Result ends up false.
                var keepGoing = true;
                foreach (var s in fixedLines)
                {
                    // Flags every card whose name starts with CBAR, CBM or CBC; they are deferred
                    // with the PSOLID and PBAR cards.
                    var isCbarOrientationVector = s.StartsWith("CBAR") || s.StartsWith("CBM") || s.StartsWith("CBC");
                    // Field 1 is the grid ID and gets the next sequential index. A repeated ID is
                    // mapped to the new index, and the earlier node stays in both lists but is no
                    // longer reachable through _nodes.
                    if (s.StartsWith("GRID") || s.StartsWith("GRIDB") || s.StartsWith("GRID*"))
                    {
                        var tmp = ParseLine(s);
                        _nodes[int.Parse(tmp[1])] = nnodes++;
                        // Field 2 is not read; fields 3 to 5 are x, y and z, with a blank field
                        // giving 0.
                        var px = ParseDouble(tmp[3]);
                        var py = ParseDouble(tmp[4]);
                        var pz = ParseDouble(tmp[5]);
                        var n = new Node(px, py, pz);
                        var nb = new NodeBeam(px, py, pz);
                        // Field 7, when present, lists restrained components as digits: 1 to 3
                        // restrain translations on both node kinds, and 4 to 6 restrain rotations
                        // on the beam node only, all with zero values. E.g. "123" fixes x, y and
                        // z.
                        if (tmp.Length >= 8)
                        {
                            var tmpStr = tmp[7];
                            var xRes = tmpStr.Contains('1');
                            var yRes = tmpStr.Contains('2');
                            var zRes = tmpStr.Contains('3');
                            var a = tmpStr.Contains('4');
                            var b = tmpStr.Contains('5');
                            var c = tmpStr.Contains('6');
                            n.SetRestraint(xRes, yRes, zRes, 0, 0, 0);
                            nb.SetRestraint(xRes, yRes, zRes, 0, 0, 0);
                            nb.SetRotationRestraint(a, b, c, 0, 0, 0);
                        }
                        vertsList.Add(n);
                        vertsBeamList.Add(nb);
                    }
                    else if (s.StartsWith("MAT1") || s.StartsWith("MAT1*") || s.StartsWith("MAT1#"))
                    {
                        var tmp = ParseLine(s);
                        // Slots follow the MAT1 field order from field 2, starting from the steel
                        // values.
                        var arrayProperties = new double[]
                        {
                            StructuralSteel.Young,
                            StructuralSteel.ShearModulus,
                            StructuralSteel.Poisson,
                            StructuralSteel.Density,
                            StructuralSteel.CoeffOfThermalExp
                        };
                        // Fields 2 onward fill the slots in order; a blank field keeps the steel
                        // default for its slot, and fields past the fifth slot are ignored.
                        for (int i = 2, j = 0; i < tmp.Length && j < arrayProperties.Length; i++, j++)
                        {
                            if (string.IsNullOrWhiteSpace(tmp[i])) { continue; }
                            var p = ParseDouble(tmp[i]);
                            arrayProperties[j] = p;
                        }
                        var mid = int.Parse(tmp[1]);
                        // The constructor receives slots 0, 2, 3 and 4, plus steel's yield
                        // strength; the color cycles through MapTable by materialCounter.
                        var mat = new Material("Material " + mid,
                            MapTable[materialCounter % MapTable.Length],
                            arrayProperties[0], arrayProperties[2], StructuralSteel.YieldStrength,
                            arrayProperties[3], arrayProperties[4]);
                        materialCounter++;
                        // A later MAT1 with the same ID replaces the entry in _materials, but both
                        // materials remain in Materials.
                        _materials[mid] = mat;
                        Materials.Add(mat);
                    }
                    else if (s.StartsWith("PSOLID") || s.StartsWith("PSOLID*") || s.StartsWith("PSOLID#")
                             || s.StartsWith("PBAR") || s.StartsWith("PBAR*") || s.StartsWith("PBAR#")
                             || isCbarOrientationVector)
                    {
                        // Resolved after this pass, once every MAT1 card has been read, because
                        // the CBAR-style branch below looks its field 2 up in _materials.
                        parameters.Add((s, isCbarOrientationVector));
                    }
                    else if (s.StartsWith("PSHELL") || s.StartsWith("PSHELL*") || s.StartsWith("PSHELL#")
                             || s.StartsWith("PROD") || s.StartsWith("PROD*") || s.StartsWith("PROD#"))
                    {
                        // Field 2 is stored as the material key for the property ID in field 1
                        // only when positive; field 3 is stored in thickness whatever its value.
                        var tmp = ParseLine(s);
                        var thidx = int.Parse(tmp[2]);
                        if (thidx > 0) { _materialColorMap[int.Parse(tmp[1])] = thidx; }
                        thickness[int.Parse(tmp[1])] = ParseDouble(tmp[3]);
                    }
                    else if (s.StartsWith("FORCE") || s.StartsWith("FORCE*") || s.StartsWith("FORCE#"))
                    {
                        // FORCE cards accumulate per set ID in field 1, so several cards form one
                        // set.
                        var tmp = ParseLine(s);
                        var loadID = int.Parse(tmp[1]);
                        if (!forceCardsDictionary.ContainsKey(loadID))
                        {
                            forceCardsDictionary[loadID] = new List<string[]>();
                        }
                        forceCardsDictionary[loadID].Add(tmp);
                    }
                    else if (s.StartsWith("MOMENT") || s.StartsWith("MOMENT*") || s.StartsWith("MOMENT#"))
                    {
                        var tmp = ParseLine(s);
                        var loadID = int.Parse(tmp[1]);
                        if (!momentCardsDictionary.ContainsKey(loadID))
                        {
                            momentCardsDictionary[loadID] = new List<string[]>();
                        }
                        momentCardsDictionary[loadID].Add(tmp);
                    }
                    else if ((s.StartsWith("SPC") || s.StartsWith("SPC*") || s.StartsWith("SPC#")) && !s.StartsWith("SPCADD") && !s.StartsWith("SPC1") && !s.Contains('='))
                    {
                        var tmp = ParseLine(s);
                        var spcIDSimple = int.Parse(tmp[1]);
                        if (!spcCardsSimpleConstraintDictionary.ContainsKey(spcIDSimple))
                        {
                            spcCardsSimpleConstraintDictionary[spcIDSimple] = new List<string[]>();
                        }
                        spcCardsSimpleConstraintDictionary[spcIDSimple].Add(tmp);
                    }
                    else if (s.StartsWith("SPC1"))
                    {
                        // SPC1 cards accumulate per set ID in field 1.
                        var tmp = ParseLine(s);
                        var spcIDUnion = int.Parse(tmp[1]);
                        if (!spcCardsUnionConstraintDictionary.ContainsKey(spcIDUnion))
                        {
                            spcCardsUnionConstraintDictionary[spcIDUnion] = new List<string[]>();
                        }
                        spcCardsUnionConstraintDictionary[spcIDUnion].Add(tmp);
                    }
                    else if (s.StartsWith("SUPORT1") || s.StartsWith("SUPORT1*") || s.StartsWith("SUPORT1#") || s.StartsWith("SPCADD"))
                    {
                        var tmp = ParseLine(s);
                        spc1Cards[int.Parse(tmp[1])] = tmp;
                    }
                    else if ((s.StartsWith("LOAD") || s.StartsWith("LOAD*") || s.StartsWith("LOAD#")) && !s.Contains('='))
                    {
                        var tmp = ParseLine(s);
                        loadsIdDictionary[int.Parse(tmp[1])] = tmp;
                    }
                    else if (s.Contains("LOAD") && s.Contains('='))
                    {
                        // A selection line contributes the first run of digits it contains, e.g.
                        // "LOAD = 12" adds 12. A line naming both LOAD and SPC lands only here.
                        var m = Regex.Match(s, @"[\d]+");
                        if (m.Success)
                        {
                            loadSets.Add(int.Parse(m.Value));
                        }
                    }
                    else if (s.Contains("SPC") && s.Contains('='))
                    {
                        var m = Regex.Match(s, @"[\d]+");
                        if (m.Success)
                        {
                            spcSets.Add(int.Parse(m.Value));
                        }
                    }
                    // Progress spans both passes over fixedLines, so this pass reports the first
                    // half of fixedLines.Count * 2.
                    if (!UpdateProgressAndCheckCancelled(counter, fixedLines.Count * 2, ParsingText, prG, cT))
                    {
                        keepGoing = false;
                        break;
                    }

                    counter++;
                }
                foreach (var param in parameters)
                {
                    // Field 1 is the ID that gets mapped, and field 2 is the material key.
                    var pp = ParseLine(param.Item1);
                    var colorCode = int.Parse(pp[2]);
                    var id = int.Parse(pp[1]);
                    // Nothing is mapped when field 2 is zero or below, and a CBAR-style card is
                    // mapped only when field 2 names a known MAT1 material.
                    if (colorCode > 0 && (!param.Item2 || _materials.ContainsKey(colorCode)))
                    {
                        if (param.Item2)
                        {
                            var mat = _materials[colorCode];
                            // nT stays -1 when field 3 does not exist; a blank field 3 gives 0.
                            var nT = -1.0;
                            if (pp.Length >= 4)
                            {
                                nT = ParseDouble(pp[3]);
                            }
                            // The base material is shared when its ElementThickness equals nT;
                            // otherwise a clone is registered under the lowest free key at or
                            // above externalMaterialID. E.g. with keys 0 and 1 taken, the first
                            // clone goes to key 2.
                            if (mat.ElementThickness == nT)
                            {
                                _materialColorMap[id] = colorCode;
                            }
                            else
                            {
                                mat = (Material)mat.Clone();
                                while (_materials.ContainsKey(externalMaterialID))
                                {
                                    externalMaterialID++;
                                }
                                mat.Name = $"Material {externalMaterialID}";
                                Materials.Add(mat);
                                _materials[externalMaterialID] = mat;
                                _materialColorMap[id] = externalMaterialID;
                            }
                        }
                        else
                        {
                            _materialColorMap[id] = colorCode;
                        }
                    }
                    // Every CBAR-style card's field 1 is recorded, whether mapped or not, so the
                    // element group with that key is built on beam nodes.
                    if (param.Item2)
                    {
                        _operationToGroupMap.Add(id);
                    }
                }
                // Without a constructor ID, a single 'LOAD =' line decides. With two or more such
                // lines nothing is chosen and no loads are applied.
                if (paramLoadSetId <= 0 && loadSets.Count == 1)
                {
                    paramLoadSetId = loadSets[0];
                }
                else if (paramLoadSetId <= 0 && loadSets.Count == 0)
                {
                    // With no selection line at all, the smallest LOAD card ID is used.
                    if (loadsIdDictionary.Keys.Count > 0)
                    {
                        paramLoadSetId = loadsIdDictionary.Keys.Min();
                    }
                }
                var groupedForces = new Dictionary<Element, double>();
                if (paramLoadSetId > 0 && !loadsIdDictionary.ContainsKey(paramLoadSetId)
                    && (forceCardsDictionary.ContainsKey(paramLoadSetId) || momentCardsDictionary.ContainsKey(paramLoadSetId)))
                {
                    // A set ID without a LOAD card selects its FORCE and MOMENT cards directly, with unit scale factors.
                    var sid = paramLoadSetId.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    loadsIdDictionary[paramLoadSetId] = new[] { "LOAD", sid, "1.0", "1.0", sid };
                }
                if (paramLoadSetId > 0 && loadsIdDictionary.TryGetValue(paramLoadSetId, out var load))
                {
                    // load[2] is the overall scale; pairs of scale and set ID follow from field 3,
                    // and the loop bound stops before an unpaired last field.
                    var factorNumber = ParseDouble(load[2]);
                    for (var i = 3; i < load.Length - 1; i += 2)
                    {
                        var factor = ParseDouble(load[i]);
                        var lid = int.Parse(load[i + 1]);
                        // A load ID is looked up among both the FORCE and the MOMENT cards.
                        if (forceCardsDictionary.TryGetValue(lid, out var v1))
                        {
                            foreach (var forceCard in v1)
                            {
                                // FORCE fields: 2 grid, 4 magnitude, 5 to 7 direction. Each
                                // component is direction times magnitude times both scales; e.g.
                                // overall 2, pair scale 0.5, magnitude 10 and direction (1, 0, 0)
                                // give (10, 0, 0).
                                var nodeIndex = _nodes[int.Parse(forceCard[2])];
                                var loadMultiplier = ParseDouble(forceCard[4]);
                                var xLoad = ParseDouble(forceCard[5]) * factorNumber * factor * loadMultiplier;
                                var yLoad = ParseDouble(forceCard[6]) * factorNumber * factor * loadMultiplier;
                                var zLoad = ParseDouble(forceCard[7]) * factorNumber * factor * loadMultiplier;
                                // Forces go to both node kinds, so plain and beam meshes carry the
                                // same load.
                                vertsList[nodeIndex].SetForce(xLoad, yLoad, zLoad);
                                vertsBeamList[nodeIndex].SetForce(xLoad, yLoad, zLoad);
                            }
                        }
                        if (momentCardsDictionary.TryGetValue(lid, out var v2))
                        {
                            foreach (var momentCard in v2)
                            {
                                var nodeIndex = _nodes[int.Parse(momentCard[2])];
                                var loadMultiplier = ParseDouble(momentCard[4]);
                                var xLoad = ParseDouble(momentCard[5]) * factorNumber * factor * loadMultiplier;
                                var yLoad = ParseDouble(momentCard[6]) * factorNumber * factor * loadMultiplier;
                                var zLoad = ParseDouble(momentCard[7]) * factorNumber * factor * loadMultiplier;
                                // Moments reach only beam nodes, and a second MOMENT on the same
                                // grid replaces the earlier array.
                                vertsBeamList[nodeIndex].momentLoad = new[] { xLoad, yLoad, zLoad };
                            }
                        }
                    }
                }
                // Only a single 'SPC =' line is used automatically; otherwise the ID stays as
                // given, possibly zero.
                if (paramConstraintSetId <= 0 && spcSets.Count == 1)
                {
                    paramConstraintSetId = spcSets[0];
                }
                var spcSetIds = new List<int>();
                // A SUPORT1 or SPCADD card with the selected ID expands into a list of set IDs taken from
                // field 2 onward.
                if (spc1Cards.ContainsKey(paramConstraintSetId))
                {
                    var spcLine = spc1Cards[paramConstraintSetId];
                    for (var i = 2; i < spc1Cards[paramConstraintSetId].Length; i++)
                    {
                        spcSetIds.Add(int.Parse(spcLine[i]));
                    }
                }
                else
                {
                    // The selected ID is used directly; zero or below is skipped by the loop that
                    // follows.
                    spcSetIds.Add(paramConstraintSetId);
                }

                foreach (var id in spcSetIds)
                {
                    if (id <= 0) continue;
                    // An ID found among the SPC cards is not also looked up among the SPC1 cards.
                    if (spcCardsSimpleConstraintDictionary.TryGetValue(id, out var value1))
                    {
                        foreach (var spcCard in value1)
                        {
                            // SPC fields come in triples of grid, component digits and enforced
                            // value from field 2. E.g. "SPC,1,10,123,0.5,20,6" gives grid 10 x, y
                            // and z at 0.5, and grid 20 component 6 at 0, because no value field
                            // follows it.
                            for (var i = 2; i < spcCard.Length; i += 3)
                            {
                                var cStr = spcCard[i + 1];
                                var cRes = i + 2 < spcCard.Length ? ParseDouble(spcCard[i + 2]) : 0;
                                var xRes = cStr.Contains('1');
                                var yRes = cStr.Contains('2');
                                var zRes = cStr.Contains('3');
                                var nodeIndex = _nodes[int.Parse(spcCard[i])];
                                // The enforced value goes only to the selected components; the
                                // others receive 0.
                                vertsList[nodeIndex].SetRestraint(xRes, yRes, zRes, xRes ? cRes : 0, yRes ? cRes : 0, zRes ? cRes : 0);
                                vertsBeamList[nodeIndex].SetRestraint(xRes, yRes, zRes, xRes ? cRes : 0,
                                    yRes ? cRes : 0, zRes ? cRes : 0);
                                var a = cStr.Contains('4');
                                var b = cStr.Contains('5');
                                var c = cStr.Contains('6');
                                vertsBeamList[nodeIndex].SetRotationRestraint(a, b, c, a ? cRes : 0, b ? cRes : 0, c ? cRes : 0);
                            }
                        }
                    }
                    else if (spcCardsUnionConstraintDictionary.TryGetValue(id, out var value2))
                    {
                        foreach (var spcCard in value2)
                        {

                            // Field 2 holds the component digits that every grid on the card
                            // receives, with zero values.
                            var cStr = spcCard[2];
                            var xRes = cStr.Contains('1');
                            var yRes = cStr.Contains('2');
                            var zRes = cStr.Contains('3');
                            var a = cStr.Contains('4');
                            var b = cStr.Contains('5');
                            var c = cStr.Contains('6');
                            // THRU form: every known grid ID from field 3 to field 5 inclusive is
                            // restrained. IDs in the range without a GRID card do not occur in
                            // _nodes and are passed over.
                            if (spcCard.Length >= 5 && spcCard[4].ToUpper().Contains("THRU")) //range
                            {
                                var firstNodeID = int.Parse(spcCard[3]);
                                var lastNodeID = int.Parse(spcCard[5]);
                                foreach (var node in _nodes)
                                {
                                    if (node.Key >= firstNodeID && node.Key <= lastNodeID)
                                    {
                                        var nodeIndex = node.Value;
                                        vertsList[nodeIndex].SetRestraint(xRes, yRes, zRes, 0, 0, 0);
                                        vertsBeamList[nodeIndex].SetRestraint(xRes, yRes, zRes, 0, 0, 0);
                                        vertsBeamList[nodeIndex].SetRotationRestraint(a, b, c, 0, 0, 0);
                                    }
                                }
                            }
                            else //list
                            {
                                // List form: every field from 3 on must be a known grid ID, or the
                                // lookup throws.
                                for (var i = 3; i < spcCard.Length; i++)
                                {
                                    var nodeIndex = _nodes[int.Parse(spcCard[i])];
                                    vertsList[nodeIndex].SetRestraint(xRes, yRes, zRes, 0, 0, 0);
                                    vertsBeamList[nodeIndex].SetRestraint(xRes, yRes, zRes, 0, 0, 0);
                                    vertsBeamList[nodeIndex].SetRotationRestraint(a, b, c, 0, 0, 0);
                                }
                            }
                        }
                    }
                }
                // Create lists of elements based on Property Card internal ID
                foreach (var s in fixedLines)
                {
                    // Each element card follows one pattern: field 1 is the element ID, field 2 is
                    // the property ID used as group key, and GetMaterial picks the material.
                    if (s.StartsWith("CTRIA3") || s.StartsWith("CTRIA3*") || s.StartsWith("CTRIA3#"))
                    {
                        var tmp = ParseLine(s);
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        Material mat;
                        // Field 9, when present, is passed as a thickness and yields a
                        // per-thickness material clone; -1 returns the property's base material.
                        if (tmp.Length >= 10)
                        {
                            var nt = ParseDouble(tmp[9]);
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, nt);
                        }
                        else
                        {
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        }
                        var t = new Tria3(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[5])], mat);
                        elements[spid].Add(t);
                        elementsDict[int.Parse(tmp[1])] = t;
                    }
                    else if (s.StartsWith("CTRIA6") || s.StartsWith("CTRIA6*") || s.StartsWith("CTRIA6#"))
                    {
                        var tmp = ParseLine(s);
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        Material mat;
                        if (tmp.Length >= 12)
                        {
                            var nt = ParseDouble(tmp[11]);
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, nt);
                        }
                        else
                        {
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        }
                        // Tria6 receives the fields interleaved, each of the first three grids
                        // followed by one of the last three: 3, 6, 4, 7, 5, 8.
                        var t = new Tria6(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[6])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[7])], _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[8])], mat);
                        elements[spid].Add(t);
                        elementsDict[int.Parse(tmp[1])] = t;
                    }
                    else if (s.StartsWith("CQUAD4") || s.StartsWith("CQUAD4*") || s.StartsWith("CQUAD4#"))
                    {
                        var tmp = ParseLine(s);
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        Material mat;
                        if (tmp.Length >= 11)
                        {
                            var nt = ParseDouble(tmp[10]);
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, nt);
                        }
                        else
                        {
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        }
                        // Quad4 takes fields 3 to 6 in card order.
                        var q = new Quad4(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[6])], mat);
                        elements[spid].Add(q);
                        elementsDict[int.Parse(tmp[1])] = q;

                    }
                    else if (s.StartsWith("CQUAD8") || s.StartsWith("CQUAD8*") || s.StartsWith("CQUAD8#"))
                    {
                        var tmp = ParseLine(s);
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        Material mat;
                        if (tmp.Length >= 12)
                        {
                            var nt = ParseDouble(tmp[11]);
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, nt);
                        }
                        else
                        {
                            mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        }
                        // Quad8 alternates the first four grid fields with the next four: 3, 7, 4,
                        // 8, 5, 9, 6, 10.
                        var q = new Quad8(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[7])], _nodes[int.Parse(tmp[4])],
                            _nodes[int.Parse(tmp[8])], _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[9])],
                            _nodes[int.Parse(tmp[6])], _nodes[int.Parse(tmp[10])], mat);
                        elements[spid].Add(q);
                        elementsDict[int.Parse(tmp[1])] = q;
                    }
                    else if (s.StartsWith("CROD") || s.StartsWith("CROD*") || s.StartsWith("CROD#")
                             || s.StartsWith("CONROD") || s.StartsWith("CONROD*") || s.StartsWith("CONROD#"))
                    {
                        var tmp = ParseLine(s);
                        // CONROD has no property: its fields are grids, material ID and area, and
                        // its elements are grouped by material ID.
                        var isConrod = s.StartsWith("CONROD");
                        // A CONROD group shares its list with any element whose property ID equals
                        // that material ID.
                        var spid = int.Parse(tmp[isConrod ? 4 : 2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        var mat = isConrod ? (_materials.TryGetValue(spid, out var rodMat) ? rodMat : StructuralSteel)
                            : GetMaterial(StructuralSteel, _materialColorMap, _materials, spid,
                            _materialPropertyMap, -1);
                        // For CROD the truss area comes from the PROD/PSHELL thickness entry. A property ID
                        // that is not present throws and stops the import.
                        var tr = new Truss(_nodes[int.Parse(tmp[isConrod ? 2 : 3])], _nodes[int.Parse(tmp[isConrod ? 3 : 4])], mat, isConrod ? ParseDouble(tmp[5]) : thickness[int.Parse(tmp[2])]);
                        elements[spid].Add(tr);
                        elementsDict[int.Parse(tmp[1])] = tr;
                    }
                    // TETRA
                    else if (s.StartsWith("CTETRA") || s.StartsWith("CTETRA*") || s.StartsWith("CTETRA#"))
                    {
                        var tmp = ParseLine(s);
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        var mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        Element tet;
                        // A non-blank field 12 selects Tetra10; otherwise only fields 3 to 6 are
                        // read, as Tetra4.
                        if (tmp.Length >= 13 && !string.IsNullOrWhiteSpace(tmp[12]))
                        {
                            tet = new Tetra10(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[7])], _nodes[int.Parse(tmp[4])],
                                _nodes[int.Parse(tmp[8])], _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[9])],
                                _nodes[int.Parse(tmp[10])], _nodes[int.Parse(tmp[11])], _nodes[int.Parse(tmp[12])],
                                _nodes[int.Parse(tmp[6])], mat);
                        }
                        else
                        {
                            tet = new Tetra4(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[6])], mat);
                        }
                        elements[spid].Add(tet);
                        elementsDict[int.Parse(tmp[1])] = tet;
                    }
                    //PENTA
                    else if (s.StartsWith("CPENTA") || s.StartsWith("CPENTA*") || s.StartsWith("CPENTA#"))
                    {
                        var tmp = ParseLine(s);
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        var mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        Element h;
                        // A non-blank field 17 selects Penta15; otherwise fields 3 to 8 form a
                        // Penta6.
                        if (tmp.Length >= 18 && !string.IsNullOrWhiteSpace(tmp[17]))
                        {
                            h = new Penta15(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[9])], _nodes[int.Parse(tmp[4])],
                                _nodes[int.Parse(tmp[10])], _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[11])],
                                _nodes[int.Parse(tmp[12])], _nodes[int.Parse(tmp[13])], _nodes[int.Parse(tmp[14])],
                                _nodes[int.Parse(tmp[6])], _nodes[int.Parse(tmp[15])], _nodes[int.Parse(tmp[7])],
                                _nodes[int.Parse(tmp[16])], _nodes[int.Parse(tmp[8])], _nodes[int.Parse(tmp[17])], mat);
                        }
                        else
                        {
                            h = new Penta6(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[5])],
                                _nodes[int.Parse(tmp[6])], _nodes[int.Parse(tmp[7])], _nodes[int.Parse(tmp[8])], mat);
                        }
                        elements[spid].Add(h);
                        elementsDict[int.Parse(tmp[1])] = h;
                    }
                    //CHEXA
                    else if (s.StartsWith("CHEXA") || s.StartsWith("CHEXA*") || s.StartsWith("CHEXA#"))
                    {
                        var tmpBrute = ParseLine(s);
                        // Blank fields are removed first, so indices count non-blank fields only,
                        // and a blank field among the grids moves later grids down one place.
                        var tmp = tmpBrute.Where(t => !string.IsNullOrWhiteSpace(t)).ToArray();
                        var spid = int.Parse(tmp[2]);
                        if (!elements.ContainsKey(spid)) { elements[spid] = new List<Element>(); }
                        var mat = GetMaterial(StructuralSteel, _materialColorMap, _materials, spid, _materialPropertyMap, -1);
                        Element h;
                        // After filtering, tmp[22] is never blank, so 23 or more non-blank fields
                        // select Hexa20.
                        if (tmp.Length >= 23 && !string.IsNullOrWhiteSpace(tmp[22]))
                        {
                            // Hexa20 receives the twenty grid fields in this reordered sequence;
                            // Hexa8 below takes fields 3 to 10 in card order.
                            h = new Hexa20(_nodes[int.Parse(tmp[6])], _nodes[int.Parse(tmp[14])], _nodes[int.Parse(tmp[3])],
                                _nodes[int.Parse(tmp[11])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[12])],
                                _nodes[int.Parse(tmp[5])], _nodes[int.Parse(tmp[13])], _nodes[int.Parse(tmp[18])],
                                _nodes[int.Parse(tmp[15])], _nodes[int.Parse(tmp[16])], _nodes[int.Parse(tmp[17])],
                                _nodes[int.Parse(tmp[10])], _nodes[int.Parse(tmp[22])], _nodes[int.Parse(tmp[7])],
                                _nodes[int.Parse(tmp[19])], _nodes[int.Parse(tmp[8])], _nodes[int.Parse(tmp[20])],
                                _nodes[int.Parse(tmp[9])], _nodes[int.Parse(tmp[21])], mat);
                        }
                        else
                        {
                            h = new Hexa8(_nodes[int.Parse(tmp[3])], _nodes[int.Parse(tmp[4])], _nodes[int.Parse(tmp[5])],
                                _nodes[int.Parse(tmp[6])], _nodes[int.Parse(tmp[7])], _nodes[int.Parse(tmp[8])],
                                _nodes[int.Parse(tmp[9])], _nodes[int.Parse(tmp[10])], mat);
                        }
                        elements[spid].Add(h);
                        elementsDict[int.Parse(tmp[1])] = h;
                    }
                    // This pass reports the second half of the combined progress range.
                    if (!UpdateProgressAndCheckCancelled(counter, fixedLines.Count * 2, ParsingText, prG, cT))
                    {
                        keepGoing = false;
                        break;
                    }

                    counter++;
                }
                // Meshes are added only when neither pass was cancelled.
                if (keepGoing)
                {
                    var mList = new List<Entity>();
                    foreach (var el in elements)
                    {
                        var k = el.Key;
                        var v = el.Value;
                        // A group whose key was recorded from a CBAR-style card is built on the
                        // beam nodes, and every other group on the plain nodes. Both arrays hold
                        // every grid, and DeleteUnusedNodes is called right after construction.
                        var fm = _operationToGroupMap.Contains(k) ? new FemMesh(vertsBeamList.Cast<Point3D>().ToArray(), v) : new FemMesh(vertsList.Cast<Point3D>().ToArray(), v);
                        fm.DeleteUnusedNodes();
                        var verts = fm.Vertices;
                        // Each vertex slot is replaced by a clone, so meshes built from the same
                        // node lists do not hold the same point objects.
                        for (var i = 0; i < verts.Length; i++)
                        {
                            verts[i] = (Point3D)verts[i].Clone();
                        }
                        mList.Add(fm);
                    }
                    foreach (FemMesh fm in mList)
                    {
                        foreach (var e in fm._elements)
                        {
                            if (groupedForces.TryGetValue(e, out var value))
                            {
                                for (var i = 0; i < e.Faces.Length; i++)
                                {
                                    e.SetPressure(i, value, fm._vertices);
                                }
                            }
                        }
                    }
                    // Entities receives every mesh at once, after all of them are complete.
                    Entities.AddRange(mList);
                    UpdateProgressTo100(ParsingText, prG);
                }
                // True only when neither pass was cancelled.
                Result = keepGoing;
            }
            catch (Exception e)
            {
                // Any parsing error, such as a bad number, an unknown grid or property ID, or a
                // fixed-format line shorter than 8 characters, ends the import. The message is
                // logged, and the method returns before Result is set.
                log.AppendLine(e.Message);
                log.AppendLine();
                return;
            }
            finally
            {
                // Runs on success, cancellation and error alike.
                CloseStream();
            }
        }
        /// <summary>
        /// Parse a line and return an array of strings with the details.
        /// The length of each string depends if the string uses the 8 or 16 characters format.
        /// </summary>
        /// <param name="line">The line of the file to be parsed.</param>
        /// <returns>The array of parsed data saved as strings.</returns>
        private string[] ParseLine(string line)
        {
            // Any comma makes the whole card free-field: the trimmed line is split on every comma,
            // empty fields stay as empty strings, and field 0 is the card name.
            if (line.Contains(','))
            {
                return line.Trim().Split(',');
            }
            var parts = new List<string>();
            // Fixed format: the first 8 characters are always the name field, and the rest is cut
            // into equal-width fields.
            var restOfString = line.Substring((8));
            // A '*' in the card name field selects 16-character fields. The 8-character
            // name field is always split off first, so a line shorter than 8 characters throws.
            var workWith16 = Regex.IsMatch(line.Substring(0, 8), @"^\S*\*");
            parts.Add(line.Substring(0, 8));
            // E.g. "GRID*" gives 16-wide fields, so a line of 8 + 40 characters yields the name
            // plus fields of 16, 16 and 8 characters.
            AddSubstringByNumberCharacters(restOfString, (workWith16 ? 16 : 8), parts);
            return parts.ToArray();
        }

        /// <summary>
        /// Cuts source into consecutive pieces of the given width, with a shorter last piece; e.g.
        /// 20 characters at width 8 give 8, 8 and 4. An empty source adds nothing.
        /// </summary>
        private void AddSubstringByNumberCharacters(string source, int number, IList<string> destination)
        {
            var incrementsAt = number;
            for (var i = 0; i < source.Length; i += number)
            {
                // Only the final piece can be shorter, so shrinking incrementsAt here never
                // affects earlier pieces.
                if (i + number > source.Length) { incrementsAt = source.Length - i; }
                destination.Add(source.Substring(i, incrementsAt));
            }
        }
        /// <summary>
        /// Parse nastran value in a better way.
        /// </summary>
        private double ParseDouble(string original)
        {
            // Blank fields read as 0, which callers rely on for optional values.
            if (string.IsNullOrWhiteSpace(original))
            {
                return 0;
            }
            original = original.Trim();
            // Ordinary forms such as "-2.5" or "1.5E+3" are handled by the invariant-culture
            // parse.
            if (double.TryParse(original,
                System.Globalization.NumberStyles.Float,
                System.Globalization.CultureInfo.InvariantCulture,
                out var number))
            {
                return number;
            }
            // The sign is removed first so a leading '-' is not taken as an exponent separator,
            // and it is reapplied at the end.
            var isNegative = original[0] == '-';
            if (isNegative)
            {
                original = original.Substring(1);
            }
            // Nastran shorthand with a negative exponent: "-1.2-3" becomes mantissa 1.2 and power
            // 3, giving 1.2 × 10^-3 × -1 = -0.0012.
            if (original.Contains('-'))
            {
                var index = original.IndexOf('-');
                var stringPower = original.Substring(index + 1, original.Length - index - 1);
                original = original.Substring(0, index);
                return Utility.DoubleParse(original) * Math.Pow(10, -int.Parse(stringPower)) * (isNegative ? -1 : 1);
            }
            // Shorthand with a positive exponent: "2.+4" gives mantissa "2." and power 4, giving
            // 20000.
            if (original.Contains('+'))
            {
                var index = original.IndexOf('+');
                var stringPower = original.Substring(index + 1, original.Length - index - 1);
                original = original.Substring(0, index);
                return Utility.DoubleParse(original) * Math.Pow(10, int.Parse(stringPower)) * (isNegative ? -1 : 1);
            }
            // DoParsing's catch block logs this message and ends the import.
            throw new ArgumentException("String is not a valid number. " + original + " detected.");
        }
        /// <summary>
        /// Gets the material depending on the given parameters of the element and thickness.
        /// </summary>
        /// <param name="defaultMaterial">Default material of the element.</param>
        /// <param name="materialColorMap">The color's map that represents the selected material.</param>
        /// <param name="materials">The materials dictionary.</param>
        /// <param name="materialKey">The material's key that represents the material.</param>
        /// <param name="materialPropertyMap">the properties map that is linked to the material's thickness.</param>
        /// <param name="materialThickness">The material's thickness.</param>
        /// <returns>Material with the given parameters. If the material isn't preset it creates it.</returns>
        private Material GetMaterial(Material defaultMaterial, Dictionary<int, int> materialColorMap, Dictionary<int, Material> materials, int materialKey, Dictionary<(Material material, double thickness), Material> materialPropertyMap, double materialThickness)
        {
            // Resolves property ID to material key to material, falling back to defaultMaterial. A
            // thickness of zero or more returns a cached clone carrying that thickness, and a
            // negative thickness returns the base material itself.
            Material newMaterial;
            // Both lookups must succeed; a property without a mapped key, or a key with no MAT1
            // material, falls back to the default.
            if (materialColorMap.ContainsKey(materialKey) && materials.ContainsKey(materialColorMap[materialKey]))
            {
                newMaterial = materials[materialColorMap[materialKey]];
            }
            else
            {
                newMaterial = defaultMaterial;
            }
            if (materialThickness < 0)
            {
                return newMaterial;
            }
            // The cache key pairs the base material with the thickness, so repeated elements with
            // the same thickness share one clone.
            if (materialPropertyMap.TryGetValue((newMaterial, materialThickness), out var m))
            {
                return m;
            }
            // The clone's name gets the thickness appended, e.g. "Material 1" with thickness 2.5
            // becomes "Material 1 - 2.5", and it is added to Materials once, when it is first
            // created.
            var material = (Material)newMaterial.Clone();
            material.ElementThickness = materialThickness;
            material.Name = material.Name + $@" - {materialThickness}";
            materialPropertyMap[(newMaterial, materialThickness)] = material;
            Materials.Add(material);
            return material;
        }
    }
}
