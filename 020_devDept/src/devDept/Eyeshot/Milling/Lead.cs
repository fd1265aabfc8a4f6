namespace devDept.Eyeshot.Milling
{
    /// <summary>The approach to a profile or the departure from it.</summary>
    public abstract class Lead
    {
    }
}
