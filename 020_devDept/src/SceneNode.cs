using System.Collections.Generic;

/// <summary>A block of an imported model: its name, its meshes and the instances of other blocks it places.</summary>
internal sealed class SceneNode
{
    private readonly string name;
    private readonly List<MeshData2> meshes = new List<MeshData2>();
    private readonly List<InstanceRecord> instances = new List<InstanceRecord>();

    public SceneNode(string name)
    {
        this.name = name;
    }

    public string GetName() => name;

    public List<MeshData2> GetMeshes() => meshes;

    public List<InstanceRecord> GetInstances() => instances;
}
