using System.Collections.Generic;
using devDept.Eyeshot.Entities;

/// <summary>A contour of a section and the contours it lies in, as the clearing passes sort them into outer contours and islands.</summary>
internal sealed class ContourNode
{
    /// <summary>The indices of the contours that hold this one's start point.</summary>
    public List<int> ContainingIndices;

    /// <summary>The contour.</summary>
    public LinearPath Path;
}
