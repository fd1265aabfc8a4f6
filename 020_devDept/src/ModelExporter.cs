/*
 * Collects exported geometry into three dictionaries keyed by group name, one each for meshes,
 * curves and triangle sets, with every entry an Object[] in a fixed layout. One axis-aligned
 * bounding box is kept over every point added. Layer names go into two insertion-ordered lists
 * without duplicates, chosen by a flag. On its first call BuildReport turns the scale, title,
 * counts and layer lists into two-column rows and caches them, so later calls to the Add methods,
 * SetScale or SetTitle leave the returned report unchanged.
 */
using System;
using System.Collections.Generic;
using devDept.Geometry;

internal sealed class ModelExporter
{
    /// <summary>
    /// Null until BuildReport runs; after that the same list is returned on every call.
    /// </summary>
    private List<string[]> report;
    private List<string> nameBlocks;
    private List<string> attribBlocks;
    /// <summary>
    /// bounds[0] holds the minimum and bounds[1] the maximum x, y, z; the field stays null until
    /// the first point is added, and GetBounds returns that null.
    /// </summary>
    private double[][] bounds;
    private float scale;
    private string title;
    /// <summary>
    /// Entry layouts: meshes {vertices, indices, normals, colors}, curves {points, values},
    /// triangles {coordinates, values}; BuildReport casts items by these positions.
    /// </summary>
    private Dictionary<string, List<Object[]>> meshGroups;
    private Dictionary<string, List<Object[]>> curveGroups;
    private Dictionary<string, List<Object[]>> triangleGroups;

    public ModelExporter()
    {
        meshGroups = new Dictionary<string, System.Collections.Generic.List<Object[]>>();
        curveGroups = new Dictionary<string, System.Collections.Generic.List<Object[]>>();
        triangleGroups = new Dictionary<string, System.Collections.Generic.List<Object[]>>();
        nameBlocks = new System.Collections.Generic.List<string>();
        attribBlocks = new System.Collections.Generic.List<string>();
    }

    public void SetScale(string text)
    {
        scale = Utility.FloatParse(text);
    }

    public float GetScale()
    {
        return scale;
    }

    /// <summary>
    /// Throws NullReferenceException for null text; if this is never called, the title row holds
    /// null.
    /// </summary>
    public void SetTitle(string text)
    {
        title = text.Trim();
    }

    /// <summary>
    /// The triangle count sums indices.Length / 3 over all mesh entries, the curve count is the
    /// number of curve entries, and the point count sums coordinates.Count / 3 over triangle
    /// entries. Integer division drops remainders, so 7 indices count as 2 triangles.
    /// </summary>
    public List<string[]> BuildReport()
    {
        int triangleCount, curveCount, pointCount;
        IEnumerator<string> keys;

        if (report == null)
        {
            triangleCount = 0;
            curveCount = 0;
            pointCount = 0;
            keys = meshGroups.Keys.GetEnumerator();
            while (keys.MoveNext())
            {
                string key = keys.Current;
                foreach (Object[] item in meshGroups[key])
                {
                    int[] indices = (int[])item[1];
                    triangleCount = triangleCount + indices.Length / 3;
                }
            }

            keys = curveGroups.Keys.GetEnumerator();
            while (keys.MoveNext())
            {
                string key = keys.Current;
                List<Object[]> items = curveGroups[key];
                curveCount = curveCount + items.Count;
            }

            keys = triangleGroups.Keys.GetEnumerator();
            while (keys.MoveNext())
            {
                string key = keys.Current;
                foreach (Object[] item in triangleGroups[key])
                {
                    IList<double> coordinates = (IList<double>)item[0];
                    pointCount = pointCount + coordinates.Count / 3;
                }
            }

            report = new List<string[]>();
            // Labels come from StringTable; numbers use the invariant culture, so the decimal
            // separator does not depend on the machine's locale.
            report.Add(new string[] { StringTable.GetString(-1373310374), StringTable.GetString(-1373310392) });
            report.Add(new string[] { StringTable.GetString(-1373310421), Convert.ToString(scale, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) });
            report.Add(new string[] { StringTable.GetString(-1373310435), title });
            // Empty row separating the header rows from the counts.
            report.Add(new string[] { string.Empty, string.Empty });
            report.Add(new string[] { StringTable.GetString(-1373310449), Convert.ToString(triangleCount, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) });
            report.Add(new string[] { StringTable.GetString(-1373309959), Convert.ToString(curveCount, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) });
            report.Add(new string[] { StringTable.GetString(-1373309985), Convert.ToString(pointCount, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) });
            // Each layer count row is followed by one row per name with an empty first column, in
            // the order the names were added.
            report.Add(new string[] { StringTable.GetString(-1373310010), Convert.ToString(nameBlocks.Count, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) });
            foreach (string name in nameBlocks)
            {
                report.Add(new string[] { string.Empty, name });
            }

            report.Add(new string[] { StringTable.GetString(-1373310046), Convert.ToString(attribBlocks.Count, System.Globalization.CultureInfo.InvariantCulture.NumberFormat) });
            foreach (string attrib in attribBlocks)
            {
                report.Add(new string[] { string.Empty, attrib });
            }
        }

        return report;
    }

    /// <summary>
    /// The dictionary serves as a set: every value is true, and a name used in several kinds of
    /// group appears once.
    /// </summary>
    public Dictionary<string, bool> GetAllGroupNames()
    {
        IEnumerator<string> keys;
        Dictionary<string, bool> names = new Dictionary<string, bool>();
        keys = meshGroups.Keys.GetEnumerator();
        while (keys.MoveNext())
        {
            names[keys.Current] = true;
        }

        keys = curveGroups.Keys.GetEnumerator();
        while (keys.MoveNext())
        {
            names[keys.Current] = true;
        }

        keys = triangleGroups.Keys.GetEnumerator();
        while (keys.MoveNext())
        {
            names[keys.Current] = true;
        }

        return names;
    }

    public double[][] GetBounds()
    {
        return bounds;
    }

    /// <summary>
    /// These getters return the live dictionaries, so changes made through them affect HasGroup and
    /// later group lookups, but not a report already built.
    /// </summary>
    public Dictionary<string, List<Object[]>> GetMeshGroups()
    {
        return meshGroups;
    }

    public Dictionary<string, List<Object[]>> GetCurveGroups()
    {
        return curveGroups;
    }

    public Dictionary<string, List<Object[]>> GetTriangleGroups()
    {
        return triangleGroups;
    }

    /// <summary>
    /// vertices is read as x, y, z triples. If its length is not divisible by 3, the bounds loop
    /// throws IndexOutOfRangeException after it has already extended the bounds with the complete
    /// triples, and no entry is stored. The arrays go into the entry by reference.
    /// </summary>
    public void AddMesh(double[] vertices, int[] indices, double[] normals, double[] colors, string group)
    {
        for (int i = 0; i < vertices.Length; i = i + 3)
        {
            this.ExtendBounds(vertices[i], vertices[i + 1], vertices[i + 2]);
        }
        if (this.meshGroups.ContainsKey(group) == false)
        {
            this.meshGroups[group] = new List<Object[]>();
        }
        this.meshGroups[group].Add(new Object[] { vertices, indices, normals, colors });
    }

    /// <summary>
    /// Each point needs at least three elements; only the first three affect the bounds.
    /// </summary>
    public void AddCurve(IList<double[]> points, IList<double[]> values, string group)
    {
        foreach (double[] point in points)
        {
            this.ExtendBounds(point[0], point[1], point[2]);
        }
        if (this.curveGroups.ContainsKey(group) == false)
        {
            this.curveGroups[group] = new List<Object[]>();
        }
        this.curveGroups[group].Add(new Object[] { points, values });
    }

    /// <summary>
    /// coordinates is a flat list of x, y, z triples, as in AddMesh; BuildReport counts its points
    /// as Count / 3.
    /// </summary>
    public void AddTriangles(IList<double> coordinates, IList<float> values, string group)
    {
        for (int i = 0; i < coordinates.Count; i = i + 3)
        {
            this.ExtendBounds(coordinates[i], coordinates[i + 1], coordinates[i + 2]);
        }
        if (this.triangleGroups.ContainsKey(group) == false)
        {
            this.triangleGroups[group] = new List<Object[]>();
        }
        this.triangleGroups[group].Add(new Object[] { coordinates, values });
    }

    /// <summary>
    /// List.Contains makes each add linear in the list length; names match by case-sensitive
    /// ordinal string equality.
    /// </summary>
    public void AddLayer(string name, bool isName)
    {
        if (isName == true)
        {
            if (this.nameBlocks.Contains(name) == false)
            {
                this.nameBlocks.Add(name);
            }
        }
        else
        {
            if (this.attribBlocks.Contains(name) == false)
            {
                this.attribBlocks.Add(name);
            }
        }
    }

    /// <summary>
    /// The first point sets both corners, and later points move only the corner they fall outside.
    /// Because min ≤ max on each axis, a value below the minimum cannot also exceed the maximum, so
    /// the else branches and the return after z miss no update. Example: after (1,2,3), the point
    /// (0,5,3) sets min x to 0 and max y to 5.
    /// </summary>
    private void ExtendBounds(double x, double y, double z)
    {
        if (this.bounds == null) {
            this.bounds = new double[][] { new double[] { x, y, z }, new double[] { x, y, z } };
            return;
        }

        if (x < this.bounds[0][0]) {
            this.bounds[0][0] = x;
        }
        else if (x > this.bounds[1][0]) {
            this.bounds[1][0] = x;
        }

        if (y < this.bounds[0][1]) {
            this.bounds[0][1] = y;
        }
        else if (y > this.bounds[1][1]) {
            this.bounds[1][1] = y;
        }

        if (z < this.bounds[0][2]) {
            this.bounds[0][2] = z;
            return;
        }

        if (z > this.bounds[1][2]) {
            this.bounds[1][2] = z;
        }
    }

    /// <summary>
    /// True when any of the three kinds of group uses the name.
    /// </summary>
    public bool HasGroup(string group)
    {
        return this.meshGroups.ContainsKey(group) || this.curveGroups.ContainsKey(group) || this.triangleGroups.ContainsKey(group);
    }
}
