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

  // The next element shown lacks what the one before had (a box, a material, the rows of a property set): its grids
  // and tabs show nothing of the element before.
  [Fact]
  public void The_next_element_shows_nothing_of_what_the_element_before_had()
  {
    var first = new IfcBeam();
    var set = new IfcObjectPropertySet { Name = "Pset_BeamCommon" };
    set.Properties["LoadBearing"] = "TRUE";
    first.PropertySets[set.Name] = set;
    var next = new IfcBeam { Location = null, Material = null };
    next.PropertySets[set.Name] = new IfcObjectPropertySet { Name = set.Name };

    using (var tabs = new PropertyGridTabs())
    {
      tabs.IfcObject = first;
      Assert.NotEmpty(tabs.Controls.Find("tp_IfcPartMaterial", true));
      tabs.IfcObject = next;
      Assert.Null(((PropertyGrid)tabs.Controls.Find("pgLocation", true)[0]).SelectedObject);
      Assert.Empty(tabs.Controls.Find("tp_IfcPartMaterial", true));
      Assert.Empty(tabs.Controls.Find("tpPset_Pset_BeamCommon", true));
    }
  }
}
