/*
 * Writes the product manufacturing information held in a PmiContainer (datums, dimensions,
 * geometric tolerances and datum targets) as numbered entity lines through a StepGeometryWriter.
 * WritePmiElements walks the elements twice. The first pass writes datums and records their
 * identifiers. The second pass writes everything else, and those entities can then point back at
 * the recorded datum ids. Two dictionaries live for one WritePmiElements call and are passed down
 * to the helpers: one maps datum labels to entity ids, the other caches unit entities by unit
 * name. Each line goes through AddEntity, which takes the next id from the writer, so an entity
 * can only reference ids returned before it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

internal static class PmiStepExport
{
    internal static void WritePmiElements(PmiContainer model, int productFor, int shapeDefinitionRepresentation, int geomContext, StepGeometryWriter writer)
    {
        // Nothing is written without a container or a writer to write into.
        if (model == null || writer == null) return;
        // Returns early only when there are no grouped elements and no legacy elements. A null
        // Elements list with a non-null Legacy still proceeds.
        if ((model.Elements == null || model.Elements.Count == 0) && model.Legacy == null) return;

        // Keyed by datum identifier or label, valued by the datum entity id. Pass 1 and
        // AddOrReuseDatum fill it, so a label seen twice maps to one entity.
        var datumIds = new Dictionary<string, int>();
        // Unit name to unit entity id, so each distinct unit is written at most once per export.
        var unitComponentIds = new Dictionary<string, int>();

        // Pass 1: datums
        foreach (var kv in EnumeratePmiElements(model))
        {
            // Only datums are handled here. Their ids must be registered before pass 2, so that
            // tolerances and targets naming the same label reuse them instead of creating bare
            // datums.
            if (kv.Key is PmiDatum datum)
                WriteDatum(datum, kv.Value, productFor, shapeDefinitionRepresentation, datumIds, writer);
        }

        // Pass 2: dimensions + tolerances + targets
        foreach (var kv in EnumeratePmiElements(model))
        {
            var elem = kv.Key;
            // Datums and any other element types fall through this chain untouched, so no element
            // is written twice.
            if (elem is PmiDimension dim)
                WriteDimension(dim, kv.Value, productFor, shapeDefinitionRepresentation, geomContext, unitComponentIds, writer);
            else if (elem is PmiGeometricTolerance gt)
                WriteGeometricTolerance(gt, kv.Value, productFor, shapeDefinitionRepresentation, geomContext, datumIds, unitComponentIds, writer);
            else if (elem is PmiDatumTarget dt)
                WriteDatumTarget(dt, productFor, datumIds, writer);
        }
    }

    /// <summary>
    /// Lazily pairs each element with the int value of its group; groups with a null key or null
    /// element list are skipped. It is enumerated once per pass, so the container is walked twice.
    /// </summary>
    private static IEnumerable<KeyValuePair<PmiElement, int>> EnumeratePmiElements(PmiContainer package)
    {
        if (package.Elements != null)
            foreach (var it in package.Elements)
                if (it.Key?.Elements != null)
                    foreach (var e in it.Key.Elements)
                        yield return new KeyValuePair<PmiElement, int>(e, it.Value);

        // Legacy elements get -1, which fails every later "representation > 0" check, so no type
        // link is written for them.
        if (package.Legacy?.Elements != null)
            foreach (var e in package.Legacy.Elements)
                yield return new KeyValuePair<PmiElement, int>(e, -1);
    }

    private static void WriteDatum(PmiDatum datum, int representation, int productFor, int shapeDefinitionRepresentation, Dictionary<string, int> datumIds, StepGeometryWriter writer)
    {
        // The datum entity is written even when its identifier is a duplicate. Only the first id
        // for an identifier is kept in the map.
        int datumId = WriteDatumHeader(datum.Name, datum.Identifier, productFor, writer);

        if (!string.IsNullOrEmpty(datum.Identifier) && !datumIds.ContainsKey(datum.Identifier))
            datumIds[datum.Identifier] = datumId;

        // Links the datum to the shape representation only when its group supplied a positive
        // representation id.
        if (representation > 0)
            AddPmiType(datumId, shapeDefinitionRepresentation, representation, writer);
    }

    private static void WriteDimension(PmiDimension dimension, int representation, int productFor, int shapeDefinitionRepresentation, int geomContext, Dictionary<string, int> unitComponentIds, StepGeometryWriter writer)
    {
        // The header entity refers to the product and becomes the anchor that the location and
        // tolerance entities point to.
        int reprRel = WritePmiHeader(representation, productFor, shapeDefinitionRepresentation, writer);
        string escapedName = WriteSTEP.SanitizeBlockName(dimension.Name ?? string.Empty);

        // The location entity carries the header id and the sanitized name. The later value and
        // tolerance entities all reference this id.
        int locationEntity = AddEntity($"{StringTable.GetString(-1373318499)}{reprRel}{StringTable.GetString(-1373318526)}{escapedName}{StringTable.GetString(-1373318533)}", writer);

        // Written before the value entity, because the value line references the measure's id.
        int nominalMeasure = AddLengthMeasure(dimension.NominalValue, dimension.Unit, geomContext, unitComponentIds, writer);
        int nominalValue = AddEntity($"{StringTable.GetString(-1373318543)}{nominalMeasure}{StringTable.GetString(-1373318588)}{geomContext}{StringTable.GetString(-1373325836)}", writer);
        AddEntity($"{StringTable.GetString(-1373318598)}{locationEntity}{StringTable.GetString(-1373318648)}{nominalValue}{StringTable.GetString(-1373325836)}", writer);

        // A tolerance class wins over numeric limits. The early return means upper and lower
        // values are ignored whenever a class string is present.
        if (!string.IsNullOrEmpty(dimension.ToleranceClass))
        {
            int tolGrade = AddEntity(StringTable.GetString(-1373318655) + WriteSTEP.SanitizeBlockName(dimension.ToleranceClass) + StringTable.GetString(-1373318167), writer);
            AddEntity($"{StringTable.GetString(-1373318188)}{tolGrade}{StringTable.GetString(-1373318648)}{locationEntity}{StringTable.GetString(-1373325836)}", writer);
            return;
        }

        // Both limits at zero means no bounds entity. For Upper 0.1 and Lower -0.05, two measures
        // are written (lower first), then a bounds entity listing lower then upper, then a link to
        // the location.
        if (dimension.UpperTolerance != 0.0 || dimension.LowerTolerance != 0.0)
        {
            int lowerId = AddLengthMeasure(dimension.LowerTolerance, dimension.Unit, geomContext, unitComponentIds, writer);
            int upperId = AddLengthMeasure(dimension.UpperTolerance, dimension.Unit, geomContext, unitComponentIds, writer);
            int boundId = AddEntity($"{StringTable.GetString(-1373318215)}{lowerId}{StringTable.GetString(-1373318648)}{upperId}{StringTable.GetString(-1373325836)}", writer);
            AddEntity($"{StringTable.GetString(-1373318188)}{boundId}{StringTable.GetString(-1373318648)}{locationEntity}{StringTable.GetString(-1373325836)}", writer);
        }
    }

    private static void WriteGeometricTolerance(PmiGeometricTolerance tolerance, int representation, int productFor, int shapeDefinitionRepresentation, int geomContext, Dictionary<string, int> datumIds, Dictionary<string, int> unitComponentIds, StepGeometryWriter writer)
    {
        // The header and the magnitude measure are written first so that their ids can be embedded
        // in the tolerance line.
        int reprRel = WritePmiHeader(representation, productFor, shapeDefinitionRepresentation, writer);
        int lengthMeasure = AddLengthMeasure(tolerance.Magnitude, tolerance.Unit, geomContext, unitComponentIds, writer);
        string toleranceType = MapToleranceType(tolerance.ToleranceType);
        string escapedName = WriteSTEP.SanitizeBlockName(tolerance.Name ?? string.Empty);
        string datumRefStep = string.Empty;

        // -1 means no datum reference entity. It stays -1 when the array is null or empty.
        int datumReferenceId = -1;
        if (tolerance.DatumReferences != null && tolerance.DatumReferences.Length > 0)
            datumReferenceId = WriteDatumReferences(tolerance.DatumReferences, productFor, datumIds, writer);

        // The reference id is appended after a separator only when positive, extending the
        // argument list of either tolerance form below.
        if (datumReferenceId > 0)
            datumRefStep = $"{StringTable.GetString(-1373318648)}{datumReferenceId}";

        string matCond = MapMaterialCondition(tolerance.MaterialCondition);
        // With a material condition, the line uses a wrapping template that puts the condition
        // string after the normal tolerance arguments. Without one, the plain form is written.
        if (matCond != null)
            AddEntity($"{StringTable.GetString(-1373338657)}{toleranceType}{StringTable.GetString(-1373318239)}{escapedName}{StringTable.GetString(-1373318250)}{lengthMeasure}{StringTable.GetString(-1373318648)}{reprRel}{datumRefStep}{StringTable.GetString(-1373318261)}{matCond}{StringTable.GetString(-1373318305)}", writer);
        else
            AddEntity($"{toleranceType}{StringTable.GetString(-1373318239)}{escapedName}{StringTable.GetString(-1373318250)}{lengthMeasure}{StringTable.GetString(-1373318648)}{reprRel}{datumRefStep}{StringTable.GetString(-1373325836)}", writer);
    }

    /// <summary>
    /// Only the three listed conditions map to a string. Any other value returns null, which
    /// selects the plain tolerance form.
    /// </summary>
    private static string MapMaterialCondition(pmiMaterialConditionType mc)
    {
        switch (mc)
        {
            case pmiMaterialConditionType.Maximum:
                return StringTable.GetString(-1373318318);
            case pmiMaterialConditionType.Least:
                return StringTable.GetString(-1373318351);
            case pmiMaterialConditionType.RegardlessOfFeatureSize:
                return StringTable.GetString(-1373318386);
            default:
                return null;
        }
    }

    /// <summary>
    /// Datum targets are not stored in the datum map, so no later element can reference a target by
    /// its label.
    /// </summary>
    private static void WriteDatumTarget(PmiDatumTarget datumTarget, int productFor, Dictionary<string, int> datumIds, StepGeometryWriter writer)
    {
        string escapedName = WriteSTEP.SanitizeBlockName(datumTarget.Name ?? string.Empty);
        string escapedType = WriteSTEP.SanitizeBlockName(datumTarget.TargetType ?? string.Empty);
        string escapedIndex = WriteSTEP.SanitizeBlockName(datumTarget.Index ?? string.Empty);

        int targetId = AddEntity($"{StringTable.GetString(-1373317907)}{escapedName}{StringTable.GetString(-1373324131)}{escapedType}{StringTable.GetString(-1373317943)}{productFor}{StringTable.GetString(-1373317953)}{escapedIndex}{StringTable.GetString(-1373318533)}", writer);

        // A target with a datum label is linked to that datum, reusing the pass-1 entity when the
        // label matches a datum identifier.
        if (!string.IsNullOrEmpty(datumTarget.DatumLabel))
        {
            int datumId = AddOrReuseDatum(datumTarget.DatumLabel, productFor, datumIds, writer);
            AddEntity($"{StringTable.GetString(-1373317968)}{targetId}{StringTable.GetString(-1373318648)}{datumId}{StringTable.GetString(-1373325836)}", writer);
        }
    }

    /// <summary>
    /// Returns the id of a measure entity whose form depends on whether the unit name resolves to a
    /// unit entity.
    /// </summary>
    private static int AddLengthMeasure(double value, string unitName, int geomContext, Dictionary<string, int> unitComponentIds, StepGeometryWriter writer)
    {
        // Formatting with the invariant culture keeps the decimal separator fixed regardless of
        // the thread's culture.
        string valueStr = value.ToString(StringTable.GetString(-1373324649), CultureInfo.InvariantCulture);
        int unitId = AddOrReuseUnitComponent(unitName, unitComponentIds, writer);

        // A resolved unit is referenced directly. Otherwise a different template referring to the
        // geometric context is used.
        if (unitId > 0)
            return AddEntity($"{StringTable.GetString(-1373317709)}{valueStr}{StringTable.GetString(-1373318588)}{unitId}{StringTable.GetString(-1373325836)}", writer);

        return AddEntity($"{StringTable.GetString(-1373317758)}{valueStr}{StringTable.GetString(-1373318588)}{geomContext}{StringTable.GetString(-1373317806)}", writer);
    }

    private static int AddOrReuseUnitComponent(string unitName, Dictionary<string, int> unitComponentIds, StepGeometryWriter writer)
    {
        // Empty or null names never resolve and are never cached.
        if (string.IsNullOrEmpty(unitName)) return -1;
        if (unitComponentIds.TryGetValue(unitName, out int cached)) return cached;

        // This overload is case-sensitive. Names that fail to parse return -1 on every call,
        // because failures are not cached.
        if (!Enum.TryParse<linearUnitsType>(unitName, out linearUnitsType type)) return -1;

        int id;
        switch (type)
        {
            case linearUnitsType.Millimeters:
                id = AddEntity(StringTable.GetString(-1373322179), writer);
                break;
            case linearUnitsType.Centimeters:
                id = AddEntity(StringTable.GetString(-1373321510), writer);
                break;
            case linearUnitsType.Meters:
                id = AddEntity(StringTable.GetString(-1373321570), writer);
                break;
            case linearUnitsType.Kilometers:
                id = AddEntity(StringTable.GetString(-1373321624), writer);
                break;
            case linearUnitsType.Inches:
                // Non-metric units are written as converted units: a name string plus a
                // conversion-factor string relative to the metre.
                id = AddConvertedUnit(StringTable.GetString(-1373317868), StringTable.GetString(-1373317877), writer);
                break;
            case linearUnitsType.Feet:
                id = AddConvertedUnit(StringTable.GetString(-1373317380), StringTable.GetString(-1373317389), writer);
                break;
            case linearUnitsType.Miles:
                id = AddConvertedUnit(StringTable.GetString(-1373317404), StringTable.GetString(-1373317416), writer);
                break;
            // Enum values without a case, including numeric strings that parse to undefined
            // values, resolve to no unit.
            default:
                return -1;
        }

        // Only successfully created units are cached, so each resolvable name costs one set of
        // entities per export.
        unitComponentIds[unitName] = id;
        return id;
    }

    /// <summary>
    /// Writes a fresh metre entity and exponents entity on every call, then a factor measure on
    /// that metre, and finally the unit entity referring to the factor and exponents.
    /// </summary>
    private static int AddConvertedUnit(string unitName, string conversionFactor, StepGeometryWriter writer)
    {
        int metreId = AddEntity(StringTable.GetString(-1373321570), writer);
        int exponentsId = AddEntity(StringTable.GetString(-1373321681), writer);
        int factorMeasureId = AddEntity($"{StringTable.GetString(-1373317709)}{conversionFactor}{StringTable.GetString(-1373318588)}{metreId}{StringTable.GetString(-1373325836)}", writer);
        return AddEntity($"{StringTable.GetString(-1373317430)}{unitName}{StringTable.GetString(-1373317943)}{factorMeasureId}{StringTable.GetString(-1373317459)}{exponentsId}{StringTable.GetString(-1373317699)}", writer);
    }

    /// <summary>
    /// Returns the header id whether or not a type link was added. A typeId of zero or less skips
    /// the link.
    /// </summary>
    private static int WritePmiHeader(int typeId, int productFor, int shapeDefinitionRepresentation, StepGeometryWriter writer)
    {
        int reprRel = AddEntity($"{StringTable.GetString(-1373318008)}{productFor}{StringTable.GetString(-1373318033)}", writer);
        if (typeId > 0)
            AddPmiType(reprRel, shapeDefinitionRepresentation, typeId, writer);
        return reprRel;
    }

    /// <summary>
    /// Both strings are sanitized and null becomes empty. The identifier is the value later matched
    /// by labels.
    /// </summary>
    private static int WriteDatumHeader(string name, string identifier, int productFor, StepGeometryWriter writer)
    {
        string shortName = WriteSTEP.SanitizeBlockName(name ?? string.Empty);
        string normName = WriteSTEP.SanitizeBlockName(identifier ?? string.Empty);

        return AddEntity($"{StringTable.GetString(-1373318092)}{shortName}{StringTable.GetString(-1373318106)}{productFor}{StringTable.GetString(-1373317953)}{normName}{StringTable.GetString(-1373318533)}", writer);
    }

    /// <summary>
    /// Returns the id of one entity that lists a reference entity for each usable datum reference,
    /// in precedence order.
    /// </summary>
    private static int WriteDatumReferences(PmiDatumReference[] datumReferences, int productFor, Dictionary<string, int> datumIds, StepGeometryWriter writer)
    {
        // Works on a copy so the caller's array keeps its order.
        var orderedDatumReferences = new List<PmiDatumReference>(datumReferences);
        // Nulls are removed before sorting because the comparison reads Precedence on both items.
        // For precedences 3, 1, 2 the order becomes 1, 2, 3. List.Sort is unstable, so equal
        // precedences keep no guaranteed order.
        orderedDatumReferences.RemoveAll(r => r == null);
        orderedDatumReferences.Sort((a, b) => a.Precedence.CompareTo(b.Precedence));

        var datumReferenceIds = new List<int>();
        foreach (PmiDatumReference datumReference in orderedDatumReferences)
        {
            // References without a label add nothing. If all of them are skipped, the collection
            // entity below is still written, with an empty list.
            if (datumReference == null || string.IsNullOrEmpty(datumReference.DatumLabel))
                continue;

            int datumId = AddOrReuseDatum(datumReference.DatumLabel, productFor, datumIds, writer);
            string modifier = MapDatumReferenceModifier(datumReference.Modifier);
            datumReferenceIds.Add(AddEntity($"{StringTable.GetString(-1373318118)}{productFor}{StringTable.GetString(-1373317648)}{datumId}{modifier}{StringTable.GetString(-1373325836)}", writer));
        }

        // Each id gets the same prefix that AddEntity writes before ids, so the list holds
        // references to the entities written just above.
        string references = string.Join(StringTable.GetString(-1373325966), datumReferenceIds.ConvertAll(id => StringTable.GetString(-1373322663) + id.ToString()));
        return AddEntity($"{StringTable.GetString(-1373317659)}{productFor}{StringTable.GetString(-1373317688)}{references}{StringTable.GetString(-1373317699)}", writer);
    }

    /// <summary>
    /// An unknown label gets a datum entity with an empty name. The label is registered so that
    /// later references share that entity.
    /// </summary>
    private static int AddOrReuseDatum(string datumLabel, int productFor, Dictionary<string, int> datumIds, StepGeometryWriter writer)
    {
        int datumId;
        if (datumIds.TryGetValue(datumLabel, out datumId))
            return datumId;

        datumId = WriteDatumHeader(string.Empty, datumLabel, productFor, writer);
        datumIds[datumLabel] = datumId;
        return datumId;
    }

    /// <summary>
    /// Writes a three-way link between an item, the shape definition representation and the PMI
    /// type id.
    /// </summary>
    private static void AddPmiType(int itemId, int shapeDefinitionRepresentation, int typeId, StepGeometryWriter writer)
    {
        AddEntity($"{StringTable.GetString(-1373318048)}{itemId}{StringTable.GetString(-1373318648)}{shapeDefinitionRepresentation}{StringTable.GetString(-1373318648)}{typeId}{StringTable.GetString(-1373325836)}", writer);
    }

    /// <summary>
    /// Unmapped modifiers return an empty string, which concatenates into the reference line as
    /// nothing.
    /// </summary>
    private static string MapDatumReferenceModifier(pmiMaterialConditionType modifier)
    {
        switch (modifier)
        {
            case pmiMaterialConditionType.Maximum:
                return StringTable.GetString(-1373317494);
            case pmiMaterialConditionType.Least:
                return StringTable.GetString(-1373317563);
            case pmiMaterialConditionType.RegardlessOfFeatureSize:
                return StringTable.GetString(-1373317122);
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Tolerance types without a case fall back to a single default string rather than failing.
    /// </summary>
    private static string MapToleranceType(pmiGeometricDimensionType type)
    {
        switch (type)
        {
            case pmiGeometricDimensionType.Straightness:
                return StringTable.GetString(-1373319047);
            case pmiGeometricDimensionType.Flatness:
                return StringTable.GetString(-1373319163);
            case pmiGeometricDimensionType.Circularity:
                return StringTable.GetString(-1373318728);
            case pmiGeometricDimensionType.Cylindricity:
                return StringTable.GetString(-1373319078);
            case pmiGeometricDimensionType.ProfileOfLine:
                return StringTable.GetString(-1373319105);
            case pmiGeometricDimensionType.ProfileOfSurface:
                return StringTable.GetString(-1373318754);
            case pmiGeometricDimensionType.Angularity:
                return StringTable.GetString(-1373318818);
            case pmiGeometricDimensionType.Perpendicularity:
                return StringTable.GetString(-1373318843);
            case pmiGeometricDimensionType.Parallelism:
                return StringTable.GetString(-1373318878);
            case pmiGeometricDimensionType.Position:
                return StringTable.GetString(-1373318678);
            case pmiGeometricDimensionType.Concentricity:
                return StringTable.GetString(-1373318906);
            case pmiGeometricDimensionType.Symmetry:
                return StringTable.GetString(-1373318701);
            case pmiGeometricDimensionType.CircularRunout:
                return StringTable.GetString(-1373318786);
            case pmiGeometricDimensionType.TotalRunout:
                return StringTable.GetString(-1373319136);
            default:
                return StringTable.GetString(-1373327759);
        }
    }

    /// <summary>
    /// The id is taken and the line is written at once, so ids follow write order. Callers must
    /// write referenced entities first and keep the returned id to refer to them.
    /// </summary>
    private static int AddEntity(string stepLine, StepGeometryWriter writer)
    {
        int id = writer.NextId();
        writer.GetWriter().WriteLine(StringTable.GetString(-1373322663) + id.ToString() + StringTable.GetString(-1373317191) + stepLine);
        return id;
    }
}
