// A program of the navigation bar, as ClassBarraNavigazione fills and reads it: its name and its path.
public class Prog
{
    public string Nome;
    public string path;
}
