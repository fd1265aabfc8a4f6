/*
 * Parses one text record into two parameter arrays and a countU by countV grid of 4 by 4 point
 * arrays. GetData hands these out as the same array references. ReadFromParts stops early, keeping
 * earlier data, unless tok[1] is 3. It also rejects negative counts and checks the token count
 * before reading anything else.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

internal sealed class BlockMatrixReader : EntityBase
{
    #region Fields

    private int degreeFlag;
    private int layoutFlag;

    private double[] valuesU;
    private double[] valuesV;

    private Vector3D[,][,] patches;

    #endregion

    public BlockMatrixReader(bool visibilityFlag, string layerName, Color color, bool undoEnabled) : base(StringTable.GetString(-1373256674), visibilityFlag, layerName, color)
    {
        TypeNumber = 114;
        TypeLabel = StringTable.GetString(-1373255603);
    }
    public BlockMatrixReader(int incipit, int selectionCode, int layerId, int codePage, bool isVisible, bool calculateStats, int viewportLayoutTag) : base(incipit, selectionCode, layerId, codePage, isVisible, calculateStats, viewportLayoutTag) { }

    public void GetData(out int surfaceDegreeFlag, out double[] aS, out double[] bS, out Vector3D[,][,] surfaces)
    {
        surfaceDegreeFlag = this.degreeFlag;
        aS = this.valuesU;
        bS = this.valuesV;
        surfaces = this.patches;
    }

    public override void ReadFromParts(string line, List<EntityBase> entities)
    {
        string[] tok = EntityBase.SplitFields(line);

        degreeFlag = FieldFormat.ParseIntField(tok[1]);

        if (degreeFlag != 3)
            return;

        layoutFlag = FieldFormat.ParseIntField(tok[2]);

        int countU = FieldFormat.ParseIntField(tok[3]);
        int countV = FieldFormat.ParseIntField(tok[4]);

        if (countU < 0 || countV < 0)
            throw new FormatException();

        // The token budget is five header fields, then countU + 1 and countV + 1 values, then 48
        // per patch, plus 48 skipped before each row after the first. For countU = 2 and countV =
        // 1 that is 5 + 3 + 2 + 96 + 48 = 154 tokens.
        long required = 5L + countU + 1L + countV + 1L;
        if (countU > 0 && countV > 0)
            required += (long)countU * countV * 48L + (countU - 1L) * 48L;

        if (required > tok.Length)
            throw new FormatException();

        valuesU = new double[countU + 1];

        int index = 5;
        for (int i = 0; i < countU + 1; i++)
            valuesU[i] = Utility.DoubleParse(tok[index++]);

        valuesV = new double[countV + 1];

        for (int i = 0; i < countV + 1; i++)
            valuesV[i] = Utility.DoubleParse(tok[index++]);

        patches = new Vector3D[countU, countV][,];

        for (int row = 0; row < countU; row++)
        {
            if (row != 0)
                index += 48;
            for (int col = 0; col < countV; col++)
            {
                patches[row, col] = new Vector3D[4, 4];

                // Each patch takes 48 tokens: 16 X values, then 16 Y values, then 16 Z values,
                // with u varying fastest. The inner loops advance index by 16, and the step after
                // them skips the 32 Y and Z tokens already read by offset.
                for (int v = 0; v < 4; v++)
                {
                    for (int u = 0; u < 4; u++)
                    {
                        patches[row, col][u, v] = new Vector3D(Utility.DoubleParse(tok[index]), Utility.DoubleParse(tok[index + 16]), Utility.DoubleParse(tok[index + 32]));
                        index++;
                    }
                }
                index += 32;
            }
        }
    }
}
