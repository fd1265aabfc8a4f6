/// <summary>
/// How a component moves while the mates are solved: Free moves and turns it every way.
/// </summary>
public enum dragType
{
    Free,
}
