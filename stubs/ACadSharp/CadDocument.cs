// Stand-in for the ACadSharp DWG library (not served by any registry): the drawing document that
// the CAD library's DWG writer hands to DwgWriter. It holds nothing, as the stand-in writer encodes
// nothing.
namespace ACadSharp
{
    /// <summary>A drawing to be written as DWG.</summary>
    public class CadDocument
    {
    }
}
