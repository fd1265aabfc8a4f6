using System.Windows.Forms;
using devDept.CustomControls;
using Xunit;

public class PropertyGridTabsTests
{
  // An element's property set gets its own tab, whose grid lists the set's names and values.
  [Fact]
  public void A_property_set_shows_on_its_tab_as_name_value_rows()
  {
    var beam = new IfcBeam();
    var set = new IfcObjectPropertySet { Name = "Pset_BeamCommon" };
    set.Properties["LoadBearing"] = "TRUE";
    beam.PropertySets[set.Name] = set;

    using (var tabs = new PropertyGridTabs())
    {
      tabs.IfcObject = beam;
      var row = ((PropertyGrid)tabs.Controls.Find("pgPset_Pset_BeamCommon", true)[0]).SelectedGridItem;
      Assert.Equal("LoadBearing", row.Label);
      Assert.Equal("TRUE", row.Value);
    }
  }
}
