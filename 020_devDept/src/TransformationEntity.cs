/*
 * Holds a 4x4 transformation matrix as an entity with type number 124. StartParameters writes its
 * first three rows as twelve separated values ending in ';', and ReadData rebuilds the matrix from
 * fields 1 to 12 with a fixed bottom row. ToTransformation and the first constructor convert to
 * and from devDept's Transformation. Normalize returns a new entity with the linear part divided
 * by the X scale factor.
 */
using System.Collections.Generic;

internal sealed class TransformationEntity : EntityBase
{
    private double[,] matrix;

    /// <summary>
    /// Copies all sixteen entries, so later changes to T do not reach this entity.
    /// </summary>
    internal TransformationEntity(devDept.Geometry.Transformation T, string TVersion)
        : base(StringTable.GetString(-1373256674), false, TVersion, System.Drawing.Color.Black)
    {
        this.matrix = new double[4, 4];
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                this.matrix[i, j] = T.Matrix[i, j];
            }
        }

        base.TypeNumber = 124;
        base.TypeLabel = StringTable.GetString(-1373255316);
    }

    /// <summary>
    /// Keeps the given array itself without copying, so the caller's later changes show through.
    /// The other methods index up to [3,3], so it needs at least 4 by 4 entries.
    /// </summary>
    public TransformationEntity(double[,] m, string TVersion)
        : base(StringTable.GetString(-1373256674), false, TVersion, System.Drawing.Color.Black)
    {
        this.matrix = m;
        base.TypeNumber = 124;
        base.TypeLabel = StringTable.GetString(-1373255316);
    }

    /// <summary>
    /// matrix stays null here until ReadData runs, so ReadData must come before StartParameters,
    /// ToTransformation or Normalize.
    /// </summary>
    public TransformationEntity(int tableVersion, int userId, int x, int y, bool subEntity, bool highlight, int n) : base(tableVersion, userId, x, y, subEntity, highlight, n)
    {
    }

    public override void StartParameters(Dictionary<string, int> aliaseTables)
    {
        base.StartParameters(aliaseTables);
        // Row 3 is not written; ReadData restores it as 0, 0, 0, 1.
        this.AppendDouble(this.matrix[0, 0], ',');
        this.AppendDouble(this.matrix[0, 1], ',');
        this.AppendDouble(this.matrix[0, 2], ',');
        this.AppendDouble(this.matrix[0, 3], ',');
        this.AppendDouble(this.matrix[1, 0], ',');
        this.AppendDouble(this.matrix[1, 1], ',');
        this.AppendDouble(this.matrix[1, 2], ',');
        this.AppendDouble(this.matrix[1, 3], ',');
        this.AppendDouble(this.matrix[2, 0], ',');
        this.AppendDouble(this.matrix[2, 1], ',');
        this.AppendDouble(this.matrix[2, 2], ',');
        this.AppendDouble(this.matrix[2, 3], ';');
    }

    public override void ReadData(string nextRowTable, List<EntityBase> aliasedTables)
    {
        // values[0] is not read; fields 1 to 12 fill rows 0 to 2 left to right, so the array must
        // have at least 13 entries.
        string[] values = EntityBase.SplitFields(nextRowTable);
        this.matrix = new double[4, 4];
        this.matrix[0, 0] = devDept.Geometry.Utility.DoubleParse(values[1]);
        this.matrix[0, 1] = devDept.Geometry.Utility.DoubleParse(values[2]);
        this.matrix[0, 2] = devDept.Geometry.Utility.DoubleParse(values[3]);
        this.matrix[0, 3] = devDept.Geometry.Utility.DoubleParse(values[4]);
        this.matrix[1, 0] = devDept.Geometry.Utility.DoubleParse(values[5]);
        this.matrix[1, 1] = devDept.Geometry.Utility.DoubleParse(values[6]);
        this.matrix[1, 2] = devDept.Geometry.Utility.DoubleParse(values[7]);
        this.matrix[1, 3] = devDept.Geometry.Utility.DoubleParse(values[8]);
        this.matrix[2, 0] = devDept.Geometry.Utility.DoubleParse(values[9]);
        this.matrix[2, 1] = devDept.Geometry.Utility.DoubleParse(values[10]);
        this.matrix[2, 2] = devDept.Geometry.Utility.DoubleParse(values[11]);
        this.matrix[2, 3] = devDept.Geometry.Utility.DoubleParse(values[12]);
        // matrix[3,0] to matrix[3,2] keep the 0 from the new array.
        this.matrix[3, 3] = 1;
    }

    public devDept.Geometry.Transformation ToTransformation()
    {
        devDept.Geometry.Transformation tr = new devDept.Geometry.Transformation();
        for (int i = 0; i < 4; i++)
        {
            for (int j = 0; j < 4; j++)
            {
                tr.Matrix[i, j] = this.matrix[i, j];
            }
        }

        return tr;
    }

    public TransformationEntity Normalize(out double scale)
    {
        //Determine scale factor
        devDept.Geometry.Transformation temp = new devDept.Geometry.Transformation(this.matrix);
        devDept.Geometry.Transformation outTr = (devDept.Geometry.Transformation)temp.Clone();

        scale = temp.ScaleFactorX;
        // The scale is always returned, but the division runs only when it differs from 1 beyond
        // ChainingTolerance. Only the upper-left 3x3 block is divided, so the translation column
        // and bottom row keep their values. If ScaleFactorX reports 2, a diagonal of 2 becomes 1
        // while a translation of 5 stays 5.
        if (devDept.Geometry.Utility.Compare(devDept.Geometry.Utility.ChainingTolerance, scale, 1) != 0)
        {
            outTr[0, 0] /= scale;
            outTr[0, 1] /= scale;
            outTr[0, 2] /= scale;
            outTr[1, 0] /= scale;
            outTr[1, 1] /= scale;
            outTr[1, 2] /= scale;
            outTr[2, 0] /= scale;
            outTr[2, 1] /= scale;
            outTr[2, 2] /= scale;
        }

        return new TransformationEntity(outTr, base.VersionText);
    }
}
