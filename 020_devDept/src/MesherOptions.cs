/// <summary>
/// The planar mesher's settings: the meshing mode, whether the mesh is refined and whether the
/// input is checked first (SetCheck). The planar triangulation used here reads none of them.
/// </summary>
internal sealed class MesherOptions
{
    private int mode;
    private bool refine;
    private bool check = true;

    public MesherOptions()
    {
    }

    public void SetMode(int mode) => this.mode = mode;

    public void SetRefine(bool refine) => this.refine = refine;

    public void SetCheck(bool check) => this.check = check;
}
