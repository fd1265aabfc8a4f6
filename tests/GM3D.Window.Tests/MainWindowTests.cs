using System.Windows.Forms;
using Xunit;

namespace GM3D.Window.Tests
{
    // The main window as its constructor and designer part build it. Load (the licence check and
    // the start-up steps) is not run: the ribbon's handle is made without showing the form.
    public class MainWindowTests : WindowTest
    {
        [Fact]
        public void MainWindow_IsLaidOut_AndTheGridButtonReachesItsHandler()
        {
            var model = Field<Control>(form, "model1");
            var tree = Field<Control>(form, "treeView1");
            var panels = Field<SplitContainer>(form, "splitContainer1");
            Assert.Same(panels.Panel1, tree.Parent);
            Assert.Equal(14, panels.Panel2.Controls.Count);
            Assert.Same(model, Form_GM3D.model);

            RibbonView("ribbonTab_MODELLAZIONE").PerformClick();
            Assert.False(Form_GM3D.model.ActiveViewport.Grid.Visible);

            RibbonView("ribbonToggleButton_Griglia").PerformClick();

            Assert.True(Form_GM3D.model.ActiveViewport.Grid.Visible);
        }
    }
}
