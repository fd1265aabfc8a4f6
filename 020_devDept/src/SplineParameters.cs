/*
 * Holds a spline's settings: a parameter range from lower to upper, a spacing, a degree, and two
 * condition keys for each end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal sealed class SplineParameters
{
    public double lower;

    public double upper;

    public double spacing;

    public Key[] startConditions;

    public Key[] endConditions;

    public int degree;

    public SplineParameters()
    {
        startConditions = new Key[2];
        endConditions = new Key[2];
    }
}
