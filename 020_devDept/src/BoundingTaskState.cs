/*
 * Bundles two pairs of an OrientedBoundingRect and a QuadEntityDataNode with a depth, a deferred
 * flag, a work unit, its progress sink, a cancellation token, a label and a finished flag. The
 * constructor passes every argument through its setter and always starts finished at false. Each
 * getter and setter reads or writes one field directly with no checks, so nulls, negative depths
 * and any label are stored as given. Callers read and change the state only through these
 * accessors.
 */
using System;

internal sealed class BoundingTaskState
{
    private devDept.Eyeshot.OrientedBoundingRect primaryBounds;
    private devDept.Geometry.QuadEntityDataNode primaryNode;
    private devDept.Eyeshot.OrientedBoundingRect secondaryBounds;
    private devDept.Geometry.QuadEntityDataNode secondaryNode;
    /// <summary>
    /// Kept exactly as passed; no bound or sign is enforced here.
    /// </summary>
    private int depth;
    private bool deferred;
    private devDept.WorkUnit workUnit;
    private System.IProgress<devDept.WorkUnit.ProgressChangedEventArgs> progress;
    /// <summary>
    /// CancellationToken is a struct, so this field holds a copy that still observes the same
    /// cancellation source as the caller's token.
    /// </summary>
    private System.Threading.CancellationToken cancelToken;
    /// <summary>
    /// Becomes true only through SetFinished; nothing in this class sets it on its own.
    /// </summary>
    private bool finished;
    private string label;

    public BoundingTaskState(devDept.Eyeshot.OrientedBoundingRect primaryBounds, devDept.Geometry.QuadEntityDataNode primaryNode, devDept.Eyeshot.OrientedBoundingRect secondaryBounds, devDept.Geometry.QuadEntityDataNode secondaryNode, int depth, bool deferred, devDept.WorkUnit workUnit, System.IProgress<devDept.WorkUnit.ProgressChangedEventArgs> progress, System.Threading.CancellationToken cancelToken, string label)
    {
        // Each setter writes only its own field, so the order of these calls has no effect on the
        // result.
        this.SetPrimaryBounds(primaryBounds);
        this.SetSecondaryBounds(secondaryBounds);
        this.SetPrimaryNode(primaryNode);
        this.SetSecondaryNode(secondaryNode);
        this.SetDepth(depth);
        this.SetDeferred(deferred);
        this.SetWorkUnit(workUnit);
        this.SetProgress(progress);
        this.SetCancelToken(cancelToken);
        // Finished is not a constructor argument, so every new state begins unfinished regardless
        // of the other inputs.
        this.SetFinished(false);
        this.SetLabel(label);
    }
    public devDept.Eyeshot.OrientedBoundingRect GetPrimaryBounds()
    {
        return primaryBounds;
    }
    public void SetPrimaryBounds(devDept.Eyeshot.OrientedBoundingRect value)
    {
        this.primaryBounds = value;
    }
    public devDept.Geometry.QuadEntityDataNode GetPrimaryNode()
    {
        return primaryNode;
    }
    public void SetPrimaryNode(devDept.Geometry.QuadEntityDataNode value)
    {
        this.primaryNode = value;
    }
    public devDept.Eyeshot.OrientedBoundingRect GetSecondaryBounds()
    {
        return secondaryBounds;
    }
    public void SetSecondaryBounds(devDept.Eyeshot.OrientedBoundingRect value)
    {
        this.secondaryBounds = value;
    }
    public devDept.Geometry.QuadEntityDataNode GetSecondaryNode()
    {
        return secondaryNode;
    }
    public void SetSecondaryNode(devDept.Geometry.QuadEntityDataNode value)
    {
        this.secondaryNode = value;
    }
    public int GetDepth()
    {
        return depth;
    }
    public void SetDepth(int value)
    {
        this.depth = value;
    }
    public bool IsDeferred()
    {
        return deferred;
    }
    public void SetDeferred(bool value)
    {
        this.deferred = value;
    }
    public devDept.WorkUnit GetWorkUnit()
    {
        return workUnit;
    }
    public void SetWorkUnit(devDept.WorkUnit value)
    {
        this.workUnit = value;
    }
    public System.IProgress<devDept.WorkUnit.ProgressChangedEventArgs> GetProgress()
    {
        return progress;
    }
    public void SetProgress(System.IProgress<devDept.WorkUnit.ProgressChangedEventArgs> value)
    {
        this.progress = value;
    }
    public System.Threading.CancellationToken GetCancelToken()
    {
        return cancelToken;
    }
    public void SetCancelToken(System.Threading.CancellationToken value)
    {
        this.cancelToken = value;
    }
    public bool IsFinished()
    {
        return finished;
    }
    public void SetFinished(bool value)
    {
        this.finished = value;
    }
    public string GetLabel()
    {
        return label;
    }
    public void SetLabel(string value)
    {
        this.label = value;
    }
}
