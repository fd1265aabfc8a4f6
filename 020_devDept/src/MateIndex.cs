/*
 * Keeps a list of mates and a map from each component to the mates that touch it, then walks that
 * map to gather everything reachable through mates for a SketchSolver. IndexMate must run for each
 * added mate, or the map falls out of step with Mates. CollectConnected recurses from a starting
 * component. It hands each new mate, and the transform unknowns of each newly reached unfixed
 * component, to the solver once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

internal sealed class MateIndex
{
    public Dictionary<BlockReference, LinkedList<Mate>> MatesByComponent = new Dictionary<BlockReference, LinkedList<Mate>>();
    public List<Mate> Mates = new List<Mate>();

    public MateIndex()
    {
    }

    public MateIndex(List<Mate> mateList)
    {
        // The given list is stored by reference, so later changes the caller makes to it show in
        // Mates.
        this.Mates = mateList;
        foreach (Mate mate in mateList)
            this.IndexMate(mate);
    }

    public void AddMate(Mate mate)
    {
        this.Mates.Add(mate);
        this.IndexMate(mate);
    }

    internal void IndexMate(Mate mate)
    {
        BlockReference component1 = mate.data1.Component;
        BlockReference component2 = mate.data2.Component;
        if (!this.MatesByComponent.ContainsKey(component1))
            this.MatesByComponent[component1] = new LinkedList<Mate>();
        this.MatesByComponent[component1].AddFirst(mate);
        // A mate whose two sides name the same component is listed once for that component, not
        // twice.
        if (ReferenceEquals(component1, component2))
            return;
        if (!this.MatesByComponent.ContainsKey(component2))
            this.MatesByComponent[component2] = new LinkedList<Mate>();
        this.MatesByComponent[component2].AddFirst(mate);
    }

    internal void CollectConnected(
        SketchSolver actionProgress,
        List<BlockReference> proccesedBlockRefList,
        List<Mate> proccesedMateList,
        BlockReference blockReference)
    {
        if (!this.MatesByComponent.ContainsKey(blockReference))
            return;
        LinkedList<Mate> mateList = this.MatesByComponent[blockReference];
        for (int index = 0; index < mateList.Count<Mate>(); ++index)
        {
            // The neighbor is the mate's other side; for a self-mate both sides match, and the
            // same component comes back.
            BlockReference connected = ReferenceEquals(blockReference, mateList.ElementAt<Mate>(index)
                .data2.Component)
                ? mateList.ElementAt<Mate>(index).data1.Component
                : mateList.ElementAt<Mate>(index).data2.Component;
            Mate m = mateList.ElementAt<Mate>(index);
            // Mates present in the map but absent from Mates are skipped, so the map alone does
            // not decide what reaches the solver.
            if (this.Mates.Contains(m))
            {
                if (!proccesedMateList.Contains(m))
                {
                    proccesedMateList.Add(m);
                    actionProgress.AddMate(m);
                }

                // Fixed components are neither recorded nor recursed through, so they bound the
                // walk; the processed list stops cycles from recursing forever.
                if (!proccesedBlockRefList.Contains(connected) && !connected.IsFixed)
                {
                    proccesedBlockRefList.Add(connected);
                    connected.GetTransform().AddUnknowns(actionProgress, dragType.Free);
                    this.CollectConnected(actionProgress, proccesedBlockRefList, proccesedMateList, connected);
                }
            }
        }
    }
}
