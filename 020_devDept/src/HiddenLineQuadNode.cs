/*
 * Builds a quad tree over projected facets: each node holds the facet indices for its view region,
 * and ProcessHiddenLines splits them among four children, then recurses into each child with the
 * matching quarter of the view context. Recursion stops where a context has no quarters, leaving
 * that node a leaf with its indices. Split nodes drop their own list, so indices end up only in
 * leaves.
 */
using System.Collections.Generic;
using devDept.Eyeshot;

internal sealed class HiddenLineQuadNode : HiddenNodeBase
{
    internal System.Collections.Generic.IList<int> visibleIndices;

    public HiddenLineQuadNode(ViewContext context) : this(context, (System.Collections.Generic.IList<int>)null)
    {
    }

    public HiddenLineQuadNode(ViewContext context, System.Collections.Generic.IList<int> indices) : base()
    {
        this.visibleIndices = indices;
        // The array's runtime type must be HiddenLineQuadNode[] for the cast in GetChildren to
        // succeed.
        HiddenLineQuadNode[] subKeysList = new HiddenLineQuadNode[4];
        this.children = (HiddenNodeBase[])subKeysList;
    }

    public HiddenLineQuadNode[] GetChildren()
    {
        return (HiddenLineQuadNode[])this.children;
    }

    public void ProcessHiddenLines(ProjectedVertex[] vertices, double[,] matrix, ViewContext context)
    {
        if (!this.Subdivide(vertices, matrix, context))
        {
            return;
        }

        for (int i = 0; i < 4; i++)
        {
            this.GetChildren()[i].ProcessHiddenLines(vertices, matrix, context.GetQuarters()[i]);
        }
    }

    private bool Subdivide(ProjectedVertex[] r, double[,] concept, ViewContext s)
    {
        if (s.GetQuarters() == null)
        {
            // A context without quarters makes this node a leaf: it loses its children but keeps
            // visibleIndices.
            children = null;
            return false;
        }

        ViewContext child = null;
        // The split uses sub-context 1's MinX as its boundary, which makes a two-way cut before
        // each half is cut again.
        double zNearDist = s.GetQuarters()[1].MinX;
        System.Collections.Generic.List<int> facetIndExtRef;
        System.Collections.Generic.List<int> facetIndExtDef;
        HiddenLinesView.SplitFacetsByRectangle(s.MinX, zNearDist, s.MinY, s.MaxY, r, concept, visibleIndices, out facetIndExtRef, out facetIndExtDef);

        System.Collections.Generic.List<int>[] culledKeysRef2 = new System.Collections.Generic.List<int>[2];
        System.Collections.Generic.List<int>[] culledKeysDef2 = new System.Collections.Generic.List<int>[2];

        // The half split's first list is cut against quarter 0 and its second list against quarter
        // 1.
        child = s.GetQuarters()[0];
        HiddenLinesView.SplitFacetsByRectangle(child.MinX, child.MaxX, child.MinY, child.MaxY, r, concept, facetIndExtRef, out culledKeysRef2[0], out culledKeysRef2[1]);

        child = s.GetQuarters()[1];
        HiddenLinesView.SplitFacetsByRectangle(child.MinX, child.MaxX, child.MinY, child.MaxY, r, concept, facetIndExtDef, out culledKeysDef2[0], out culledKeysDef2[1]);

        // Children 0 and 2 take the first and second outputs of the quarter-0 cut, children 1 and
        // 3 those of the quarter-1 cut; child i is then processed with quarter i.
        GetChildren()[0] = new HiddenLineQuadNode(s, culledKeysRef2[0]);
        GetChildren()[1] = new HiddenLineQuadNode(s, culledKeysDef2[0]);

        GetChildren()[2] = new HiddenLineQuadNode(s, culledKeysRef2[1]);
        GetChildren()[3] = new HiddenLineQuadNode(s, culledKeysDef2[1]);

        // Released after the split; from here on only the children carry the indices.
        visibleIndices = null;
        return true;
    }
}
