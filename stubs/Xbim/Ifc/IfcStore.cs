// Stand-in for the Xbim IFC toolkit (not served by any registry): the IFC model store.
namespace Xbim.Ifc
{
    public class IfcStore : Xbim.Common.IModel
    {
    }
}
