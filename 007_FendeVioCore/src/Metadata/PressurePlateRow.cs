
/*
 * An empty class with only a parameterless constructor; it holds no data.
 */
namespace FendeVio.Core.Metadata
{
    public class PressurePlateRow
    {
        public PressurePlateRow()
        {
        }
    }
}
