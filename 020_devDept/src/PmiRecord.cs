/*
 * Groups one PMI element with a list of integer indices, initially empty.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Translators;

internal sealed class PmiRecord
{
    internal PmiElement Element;

    internal List<int> Indices = new List<int>();
}
