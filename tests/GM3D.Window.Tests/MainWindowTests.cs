using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GM3D;
using Xunit;

namespace GM3D.Window.Tests
{
    // The main window as its constructor and designer part build it. Load (the licence check and
    // the start-up steps) is not run: the ribbon's handle is made without showing the form.
    public class MainWindowTests
    {
        private static T Field<T>(Form_GM3D form, string name) =>
            (T)typeof(Form_GM3D).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static ToolStripItem RibbonItem(Control ribbon, string name) =>
            ribbon.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name);

        [Fact]
        public void MainWindow_IsLaidOut_AndTheGridButtonReachesItsHandler()
        {
            using (var form = new Form_GM3D())
            {
                var model = Field<Control>(form, "model1");
                var tree = Field<Control>(form, "treeView1");
                var panels = Field<SplitContainer>(form, "splitContainer1");
                Assert.Same(panels.Panel1, tree.Parent);
                Assert.Equal(14, panels.Panel2.Controls.Count);
                Assert.Same(model, Form_GM3D.model);

                Control ribbon = Field<Control>(form, "c1Ribbon1");
                IntPtr handle = ribbon.Handle;
                RibbonItem(ribbon, "ribbonTab_MODELLAZIONE").PerformClick();
                Assert.False(Form_GM3D.model.ActiveViewport.Grid.Visible);

                RibbonItem(ribbon, "ribbonToggleButton_Griglia").PerformClick();

                Assert.True(Form_GM3D.model.ActiveViewport.Grid.Visible);
            }
        }
    }
}
