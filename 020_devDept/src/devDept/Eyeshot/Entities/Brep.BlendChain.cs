using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// For each edge of the chain (in the chain's order), true when it runs opposite to the picked
        /// edge along the chain: its blend's two sides are then the picked edge's sides exchanged.
        /// </summary>
        private bool[] GetChainReversals(int edgeIndex, List<int> chain)
        {
            var swap = new bool[chain.Count];
            if (chain.Count < 2)
                return swap;
            // Each edge runs forward when it starts at the vertex where the one before it ends; the
            // first one when it ends at a vertex of the second.
            var forward = new bool[chain.Count];
            Edge first = Edges[chain[0]], second = Edges[chain[1]];
            forward[0] = first.EndPointIndex == second.StartPointIndex || first.EndPointIndex == second.EndPointIndex;
            int vertex = forward[0] ? first.EndPointIndex : first.StartPointIndex;
            for (int i = 1; i < chain.Count; i++)
            {
                Edge edge = Edges[chain[i]];
                forward[i] = edge.StartPointIndex == vertex;
                vertex = forward[i] ? edge.EndPointIndex : edge.StartPointIndex;
            }
            int picked = chain.IndexOf(edgeIndex);
            if (picked < 0)
                picked = 0;
            for (int i = 0; i < chain.Count; i++)
                swap[i] = forward[i] != forward[picked];
            return swap;
        }
    }
}
