/*
 * Shows an IfcObject across tabbed PropertyGrid controls: four fixed tabs built in the designer
 * plus tabs created at run time. Assigning the IfcObject property runs UpdateProperties, which
 * points the fixed grids at the object and its Identification, Location and Transformations parts.
 * It then adds or refreshes a tab for each public property of type IfcFileProperties,
 * IfcFileLogProperties or IfcPartMaterial and for each non-empty property set, and finally calls
 * RemoveTabProperties to drop tabs that no longer apply. Dynamic tabs are found again by name
 * prefix ("tp_" plus the property's type name, or "tpPset_" plus the set name), and each holds a
 * Panel whose first child is the PropertyGrid. Each grid's label column is widened through
 * reflection, and again whenever a tab is selected.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace devDept.CustomControls
{
    public class PropertyGridTabs : UserControl
    {
        /// <summary>
        /// Width in pixels written into the private labelWidth field of each grid's internal view
        /// by UpdateLabelWidth.
        /// </summary>
        const int LABEL_WIDTH = 150;

        /// <summary>
        /// Backing field for IfcObject; the constructor and the setter are the only places that
        /// assign it, and only the setter triggers a rebuild of the tabs.
        /// </summary>
        private IfcObject? ifcObject;

        /// <summary>
        /// IfcObject instance for Editing
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IfcObject? IfcObject
        {
            get => ifcObject;

            set
            {
                // Compared with !=, so assigning the same instance again does not refresh the
                // grids; UpdateProperties runs only when the value changes.
                if(ifcObject != value)
                {
                    ifcObject = value;
                    UpdateProperties();
                }
            }
        }

        public PropertyGridTabs()
        {
            InitializeComponent();
            // Set directly rather than through the property, so no UpdateProperties call happens
            // during construction.
            ifcObject = null;
        }

        private void UpdateProperties()
        {
            // The selected tab is remembered before tabs are added or removed, so the final step
            // can reselect a tab with the same text.
            TabPage? tbSelected = null;

            if(tabControl?.SelectedTab != null)
            {
                tbSelected = tabControl.SelectedTab;
            }

            // On null only the Identification panel is hidden, and the method returns before the
            // other grids or the dynamic tabs are touched.
            if(ifcObject == null)
            {
                pnlIdentification.Visible = false;
                return;
            }

            pnlIdentification.Visible = true;

            // Each fixed grid shows its part of the object when that part is non-null and is
            // emptied otherwise, with the label width reapplied after each new object.
            if(ifcObject?.Identification != null)
            {
                pgIdentification.SelectedObject = ifcObject.Identification;
                UpdateLabelWidth(pgIdentification);
            }
            else
                pgIdentification.SelectedObject = null;

            if(ifcObject?.Location != null)
            {
                pgLocation.SelectedObject = ifcObject.Location;
                UpdateLabelWidth(pgLocation);
            }
            else
                pgLocation.SelectedObject = null;

            if(ifcObject?.Transformations != null)
            {
                pgTransformations.SelectedObject = ifcObject.Transformations;
                UpdateLabelWidth(pgTransformations);
            }
            else
                pgTransformations.SelectedObject = null;

            if(ifcObject != null)
            { 
                pgGeneral.SelectedObject = ifcObject; 
                UpdateLabelWidth(pgGeneral);

                // Layout of the control is suspended while tabs are created and removed, and
                // resumed with false at the end so no immediate layout pass is forced.
                SuspendLayout();

                if (ifcObject.GetType() != null)
                {
                    // GetProperties returns the public properties; the type test below uses exact
                    // equality, so a property declared as a subclass of one of the three types
                    // gets no tab.
                    PropertyInfo[] objectProperties = ifcObject.GetType().GetProperties();
                    
                    if(objectProperties.Length > 0)
                    {
                        for (int i = 0; i < objectProperties.Length; i++)
                        {
                            var attr = objectProperties[i];
                        
                            if (attr.PropertyType == typeof(IfcFileProperties)
                                || attr.PropertyType == typeof(IfcFileLogProperties)
                                || attr.PropertyType == typeof(IfcPartMaterial)
                                )
                            {
                                // The same type list is checked again inside AddTabProperty, which
                                // also skips properties whose current value is null.
                                AddTabProperty(attr, ifcObject);
                            }
                        }
                    }
                }


                // Only sets with at least one property get a tab; AddTabProperty applies that
                // check per set.
                if(ifcObject.PropertySets?.Count > 0)
                { 
                    foreach(var pset in ifcObject.PropertySets.Values)
                    {
                        AddTabProperty(pset, ifcObject);
                    }
                }

                // Removal runs after all adds, so a tab that was just refreshed is judged against
                // the same object state that created it.
                RemoveTabProperties();

                ResumeLayout(false);
            }

            // Reselection happens only when the current tab text differs from the remembered one
            // and a tab with the remembered name still exists; the match is then made by tab text,
            // which for dynamic tabs is the category or set name.
            if (tabControl.SelectedTab?.Text != tbSelected?.Text && tabControl.Controls.ContainsKey(tbSelected.Name))
            {
                tabControl.SelectedTab =  tabControl.Controls.Cast<Control>().Where(c => c is TabPage && ((TabPage)c).Text == tbSelected.Text).FirstOrDefault() as TabPage;
            }
        }

        private void UpdateLabelWidth(System.Windows.Forms.PropertyGrid pgProperty)
        {
            if(pgProperty != null)
            {
                // gridView is a non-public field of the WinForms PropertyGrid that holds the
                // control drawing the rows; if the lookup returns null, the width is left as it
                // is.
                var fieldInfo = pgProperty.GetType().GetField("gridView", BindingFlags.Instance | BindingFlags.NonPublic);

                if(fieldInfo != null)
                {
                    var view = (Control)fieldInfo.GetValue(pgProperty);
                    var field = view.GetType().GetField("labelWidth", BindingFlags.Instance | BindingFlags.NonPublic);

                    // The new width is written into the view, and Invalidate makes it repaint with
                    // the wider label column.
                    field.SetValue(view, LABEL_WIDTH);
                    view.Invalidate();
                }
            }
        }

        /// <summary>
        /// Removes dynamic tabs the current object no longer supports. A "tp_" tab stays while the
        /// object has a non-null property whose type name matches the text after the prefix. A
        /// "tpPset_" tab stays while PropertySets holds that key with a non-empty set. Tabs are only added elsewhere, so
        /// this runs after every add to drop stale ones.
        /// </summary>
        private void RemoveTabProperties()
        {
            if (ifcObject != null)
            { 
                // The loop walks backwards so that RemoveAt(i) shifts only entries already
                // visited.
                for (int i = tabControl.Controls.Count - 1; i >= 0; i--)
                {
                    var control = tabControl.Controls[i];

                    if(control != null && control is TabPage)
                    {
                        // The fixed tabs have TabIndex 0 to 3, and dynamic tabs get TabIndex equal
                        // to their position, 4 or more, so only the last fixed tab also passes
                        // this test; its name matches neither prefix, so it is kept.
                        if(control.TabIndex  > 2)
                        {
                            // A "tpPset_" name does not start with "tp_" because its third
                            // character is "P", so a tab takes only one of the two branches.
                            if( control.Name.StartsWith("tp_"))
                            {
                               
                                string tabName = control.Name.Replace("tp_", "");

                                PropertyInfo[] objectProperties = ifcObject.GetType().GetProperties();

                                if(objectProperties.Length > 0)
                                {
                                    // A property of that type keeps the tab only while its value
                                    // is not null.
                                    var propertyInfo = objectProperties.Where(p => p.PropertyType.Name == tabName && p.GetValue(ifcObject) != null).FirstOrDefault();

                                    if(propertyInfo == null)
                                    {
                                        tabControl.Controls.RemoveAt(i);
                                        DisposeTab(control);
                                }
                            }
                            }
                            else if(control.Name.StartsWith("tpPset_"))
                            {
                                
                                // The suffix is compared with the dictionary keys, while
                                // AddTabProperty builds the name from set.Name, so a pset tab
                                // stays only when the key equals the set's Name.
                                string tabName = control.Name.Replace("tpPset_", "");

                                // For example, a key "Pset_A" whose set has Properties.Count of 0
                                // removes the "tpPset_Pset_A" tab, as does a missing key or a null
                                // or empty PropertySets.
                                if((ifcObject.PropertySets?.Count ?? 0) == 0 || !ifcObject.PropertySets.ContainsKey(tabName) || !(ifcObject.PropertySets[tabName]?.Properties?.Count > 0))
                                {
                                    tabControl.Controls.RemoveAt(i);
                                    DisposeTab(control);
                                }
                        }
                    }
                }
            }
        }
        }

        /// <summary>
        /// Dynamic tabs are removed from the tab control first and then disposed here along with
        /// the italic Font that AddTabProperty created for them.
        /// </summary>
        private static void DisposeTab(Control tab)
        {
            var font = tab.Font;
            tab.Dispose();
            font.Dispose();
        }

        /// <summary>
        /// Builds the tab for a file, file-log or part-material property on first use, or points
        /// the existing tab's grid at the property's current value; nothing happens when the value
        /// is null.
        /// </summary>
        private void AddTabProperty(PropertyInfo prop, IfcObject obj)
        {
            if(prop != null && prop.GetValue(obj) != null)
            {
                var propValue = prop.GetValue(obj);

                if (prop.PropertyType == typeof(IfcFileProperties)
                    || prop.PropertyType == typeof(IfcFileLogProperties)
                    || prop.PropertyType == typeof(IfcPartMaterial)
                    )
                {
                    // Tabs are keyed by type name, so two properties of the same type share one
                    // tab: the first creates it, and the second takes the refresh branch and
                    // replaces its SelectedObject, so the later property in GetProperties order is
                    // the one shown.
                    if(!tabControl.Controls.ContainsKey("tp_" + prop.PropertyType.Name))
                    {
                        // The property's Category attribute supplies the tab text; a property
                        // without one or with an empty category gets no tab.
                        System.Attribute? attr = Attribute.GetCustomAttribute(prop, typeof(System.ComponentModel.CategoryAttribute));

                        if(attr != null && (attr as System.ComponentModel.CategoryAttribute) != null)
                        {
                            if(!string.IsNullOrEmpty(((System.ComponentModel.CategoryAttribute)attr).Category))
                            {

                                System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage();
                                System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
                                System.Windows.Forms.PropertyGrid pgProperty = new System.Windows.Forms.PropertyGrid();

                                tabPage.SuspendLayout();
                                panel.SuspendLayout();

                                // The page joins the tab control before its font is read, so the
                                // italic font below is derived from the font the page takes from
                                // the tab control.
                                this.tabControl.Controls.Add(tabPage);
                                tabPage.Controls.Add(panel);

                                tabPage.Location = new System.Drawing.Point(4, 22);
                                tabPage.Name = "tp_" + prop.PropertyType.Name;
                            tabPage.Size = new System.Drawing.Size(427, 291);
                                // Count already includes the new page, so its TabIndex equals its
                                // position; with the four fixed tabs the first dynamic tab gets 4.
                                tabPage.TabIndex = tabControl.Controls.Count - 1;
                                tabPage.Text = ((System.ComponentModel.CategoryAttribute)attr).Category;
                                tabPage.Padding = new System.Windows.Forms.Padding(3, 5, 5, 4);
                                // This Font object is owned by the page and is disposed by
                                // DisposeTab when the tab is removed.
                                tabPage.Font = new System.Drawing.Font(tabPage.Font, System.Drawing.FontStyle.Italic);
                            tabPage.UseVisualStyleBackColor = true;

                                panel.Controls.Add(pgProperty);
                                panel.Dock = System.Windows.Forms.DockStyle.Fill;
                            panel.Location = new System.Drawing.Point(0, 0);
                            panel.Name = "pnl_" + prop.PropertyType.Name;
                            panel.Size = new System.Drawing.Size(427, 291);
                                panel.TabIndex = 0;

                                pgProperty.Dock = System.Windows.Forms.DockStyle.Fill;
                                pgProperty.Location = new System.Drawing.Point(0, 0);
                                pgProperty.Name = "pg_" + prop.PropertyType.Name;
                                pgProperty.PropertySort = System.Windows.Forms.PropertySort.NoSort;
                            pgProperty.Size = new System.Drawing.Size(427, 291);
                            pgProperty.TabIndex = 0;
                            pgProperty.ToolbarVisible = false;

                                tabPage.ResumeLayout(false);
                                panel.ResumeLayout(false);

                                // The label width is applied both before and after the grid
                                // receives its object.
                                UpdateLabelWidth(pgProperty);

                                pgProperty.SelectedObject = propValue;

                                UpdateLabelWidth(pgProperty);
                        }
                    }
                    }
                    else
                    {
                        // The lookup assumes the layout built above: the page's first child is the
                        // Panel and the panel's first child is the PropertyGrid; any other layout
                        // is skipped.
                        var ctrl = tabControl.Controls["tp_" + prop.PropertyType.Name];
                        if(ctrl != null && ctrl is TabPage)
                        {
                            TabPage? tp = ctrl as TabPage;
                            if(tp != null && tp.Controls.Count > 0)
                            {
                                if(tp.Controls[0] is Panel)
                                {
                                    Panel? pn = tp.Controls[0] as Panel;
                                    if(pn != null && pn.Controls.Count > 0)
                                    {
                                        if (pn.Controls[0] is PropertyGrid)
                                        {
                                            var pgProp = (PropertyGrid)pn.Controls[0];
                                            if(pgProp != null)
                                            {
                                                pgProp.SelectedObject = propValue;
                                            }
                                            UpdateLabelWidth(pgProp);
                    }
                                    }
                                }
                            }
                        }
                }
            }
        }
        }

        /// <summary>
        /// Same create-or-refresh pattern for one property set, with the tab named from set.Name
        /// and the set's Properties wrapped in a DictionaryPropertyGridAdapter as the grid's
        /// object.
        /// </summary>
        private void AddTabProperty(IfcObjectPropertySet set, IfcObject obj)
        {
            if (set != null)
            {
                // A set with a null or empty Properties collection gets no tab, and
                // RemoveTabProperties drops an existing tab for it.
                if(set.Properties?.Count > 0)
                {
                    if(!tabControl.Controls.ContainsKey("tpPset_" + set.Name))
                    {
                        System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage();
                        System.Windows.Forms.Panel panel = new System.Windows.Forms.Panel();
                        System.Windows.Forms.PropertyGrid pgProperty = new System.Windows.Forms.PropertyGrid();

                        tabPage.SuspendLayout();
                        panel.SuspendLayout();

                        this.tabControl.Controls.Add(tabPage);
                        tabPage.Controls.Add(panel);

                        tabPage.Location = new System.Drawing.Point(4, 22);
                        tabPage.Name = "tpPset_" + set.Name;
                        tabPage.Size = new System.Drawing.Size(427, 291);
                        tabPage.Padding = new System.Windows.Forms.Padding(3, 5, 5, 4);
                        tabPage.TabIndex = tabControl.Controls.Count - 1;
                        tabPage.Text = set.Name;
                        tabPage.Font = new System.Drawing.Font(tabPage.Font, System.Drawing.FontStyle.Italic);
                        tabPage.UseVisualStyleBackColor = true;

                        panel.Controls.Add(pgProperty);
                        panel.Dock = System.Windows.Forms.DockStyle.Fill;
                        panel.Location = new System.Drawing.Point(0, 0);
                        panel.Name = "pnlPset_" + set.Name;
                        panel.Size = new System.Drawing.Size(427, 291);
                        panel.TabIndex = 0;

                        pgProperty.Dock = System.Windows.Forms.DockStyle.Fill;
                        pgProperty.Location = new System.Drawing.Point(0, 0);
                        pgProperty.Name = "pgPset_" + set.Name;
                        pgProperty.PropertySort = System.Windows.Forms.PropertySort.NoSort;
                        pgProperty.Size = new System.Drawing.Size(427, 291);
                        pgProperty.TabIndex = 0;
                        pgProperty.ToolbarVisible = false;

                        UpdateLabelWidth(pgProperty);

                        tabPage.ResumeLayout(false);
                        panel.ResumeLayout(false);

                        UpdateLabelWidth(pgProperty);

                        // A new adapter is created on each create or refresh, so the grid is
                        // always bound to the set's current Properties collection.
                        pgProperty.SelectedObject = new DictionaryPropertyGridAdapter(set.Properties);

                        UpdateLabelWidth(pgProperty);
                    }
                    else
                    {
                        // Found by the same name built at creation; the grid is again expected as
                        // the first child of the page's first Panel.
                        var ctrl = tabControl.Controls["tpPset_" + set.Name];
                        if (ctrl != null && ctrl is TabPage)
                        {
                            TabPage? tp = ctrl as TabPage;
                            if (tp != null && tp.Controls.Count > 0)
                            {
                                if (tp.Controls[0] is Panel)
                                {
                                    Panel? pn = tp.Controls[0] as Panel;
                                    if (pn != null && pn.Controls.Count > 0)
                                    {
                                        if (pn.Controls[0] is PropertyGrid)
                                        {
                                            var pgProp = (PropertyGrid)pn.Controls[0];
                                            if (pgProp != null)
                                            {
                                                pgProp.SelectedObject = new DictionaryPropertyGridAdapter(set.Properties);
                                            }
                                            UpdateLabelWidth(pgProp);
                                        }
                                    }
                                }
                    }
                }
            }
        }
        }
        }

        /// <summary>
        /// Wired to SelectedIndexChanged in InitializeComponent; it reapplies the label width to
        /// the newly shown tab's grid.
        /// </summary>
        private void TabControlSelectedIndexChanged(object sender, EventArgs e)
        {
            if (sender != null && sender is System.Windows.Forms.TabControl)
            {
                var tabPage = ((System.Windows.Forms.TabControl)sender).SelectedTab;
                if(tabPage != null)
                {
                    foreach(System.Windows.Forms.Control c in tabPage.Controls)
                    {
                        if(c is System.Windows.Forms.Panel)
                        {
                            foreach(System.Windows.Forms.Control c2 in c.Controls)
                            {
                                if(c2 is System.Windows.Forms.PropertyGrid)
                                {
                                    var grid = (System.Windows.Forms.PropertyGrid)c2;
                                    UpdateLabelWidth(grid);
                                    // The break stops only the inner loop, so at most one grid per
                                    // Panel is updated, and every Panel on the page is still
                                    // checked.
                                    break;
                                }
                            }
                        }
                    }
                }

            }
        }

        #region Designer

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer component container when one exists before the base
            // UserControl disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(PropertyGridTabs));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpIdentification = new System.Windows.Forms.TabPage();
            this.pnlIdentification = new System.Windows.Forms.Panel();
            this.pgIdentification = new System.Windows.Forms.PropertyGrid();
            this.tpGeneral = new System.Windows.Forms.TabPage();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.pgGeneral = new System.Windows.Forms.PropertyGrid();
            this.tpLocation = new System.Windows.Forms.TabPage();
            this.pnlLocation = new System.Windows.Forms.Panel();
            this.pgLocation = new System.Windows.Forms.PropertyGrid();
            this.tpTransformations = new System.Windows.Forms.TabPage();
            this.pnlTransformations = new System.Windows.Forms.Panel();
            this.pgTransformations = new System.Windows.Forms.PropertyGrid();
            this.pnlMain.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tpIdentification.SuspendLayout();
            this.pnlIdentification.SuspendLayout();
            this.tpGeneral.SuspendLayout();
            this.pnlGeneral.SuspendLayout();
            this.tpLocation.SuspendLayout();
            this.pnlLocation.SuspendLayout();
            this.tpTransformations.SuspendLayout();
            this.pnlTransformations.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.tabControl);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Margin = new Padding(4, 3, 4, 3);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(507, 366);
            this.pnlMain.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tpIdentification);
            this.tabControl.Controls.Add(this.tpGeneral);
            this.tabControl.Controls.Add(this.tpLocation);
            this.tabControl.Controls.Add(this.tpTransformations);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = (System.Drawing.Font)resources.GetObject("tabControl.Font");
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new Padding(4, 3, 4, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(507, 366);
            this.tabControl.TabIndex = 0;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(TabControlSelectedIndexChanged);
            // 
            // tpIdentification
            // 
            this.tpIdentification.Controls.Add(this.pnlIdentification);
            this.tpIdentification.Font = (System.Drawing.Font)resources.GetObject("tpIdentification.Font");
            this.tpIdentification.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpIdentification.Location = new System.Drawing.Point(4, 22);
            this.tpIdentification.Margin = new Padding(4, 3, 4, 3);
            this.tpIdentification.Name = "tpIdentification";
            this.tpIdentification.Padding = new Padding(3, 5, 5, 4);
            this.tpIdentification.Size = new System.Drawing.Size(499, 340);
            this.tpIdentification.TabIndex = 0;
            this.tpIdentification.Text = "Identification";
            this.tpIdentification.UseVisualStyleBackColor = true;
            // 
            // pnlIdentification
            // 
            this.pnlIdentification.Controls.Add(this.pgIdentification);
            this.pnlIdentification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlIdentification.Location = new System.Drawing.Point(3, 5);
            this.pnlIdentification.Margin = new Padding(4, 3, 4, 3);
            this.pnlIdentification.Name = "pnlIdentification";
            this.pnlIdentification.Size = new System.Drawing.Size(491, 331);
            this.pnlIdentification.TabIndex = 0;
            // 
            // pgIdentification
            // 
            this.pgIdentification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgIdentification.Location = new System.Drawing.Point(0, 0);
            this.pgIdentification.Margin = new Padding(4, 3, 4, 3);
            this.pgIdentification.Name = "pgIdentification";
            this.pgIdentification.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.pgIdentification.Size = new System.Drawing.Size(491, 331);
            this.pgIdentification.TabIndex = 0;
            this.pgIdentification.ToolbarVisible = false;
            // 
            // tpGeneral
            // 
            this.tpGeneral.Controls.Add(this.pnlGeneral);
            this.tpGeneral.Location = new System.Drawing.Point(4, 22);
            this.tpGeneral.Margin = new Padding(4, 3, 4, 3);
            this.tpGeneral.Name = "tpGeneral";
            this.tpGeneral.Padding = new Padding(3, 5, 5, 4);
            this.tpGeneral.Size = new System.Drawing.Size(499, 340);
            this.tpGeneral.TabIndex = 1;
            this.tpGeneral.Text = "General";
            this.tpGeneral.UseVisualStyleBackColor = true;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Controls.Add(this.pgGeneral);
            this.pnlGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGeneral.Location = new System.Drawing.Point(3, 5);
            this.pnlGeneral.Margin = new Padding(4, 3, 4, 3);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(491, 331);
            this.pnlGeneral.TabIndex = 0;
            // 
            // pgGeneral
            // 
            this.pgGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgGeneral.Location = new System.Drawing.Point(0, 0);
            this.pgGeneral.Margin = new Padding(4, 3, 4, 3);
            this.pgGeneral.Name = "pgGeneral";
            this.pgGeneral.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.pgGeneral.Size = new System.Drawing.Size(491, 331);
            this.pgGeneral.TabIndex = 0;
            this.pgGeneral.ToolbarVisible = false;
            // 
            // tpLocation
            // 
            this.tpLocation.Controls.Add(this.pnlLocation);
            this.tpLocation.Location = new System.Drawing.Point(4, 22);
            this.tpLocation.Margin = new Padding(4, 3, 4, 3);
            this.tpLocation.Name = "tpLocation";
            this.tpLocation.Padding = new Padding(3, 5, 5, 4);
            this.tpLocation.Size = new System.Drawing.Size(499, 340);
            this.tpLocation.TabIndex = 2;
            this.tpLocation.Text = "Location";
            this.tpLocation.UseVisualStyleBackColor = true;
            // 
            // pnlLocation
            // 
            this.pnlLocation.Controls.Add(this.pgLocation);
            this.pnlLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLocation.Location = new System.Drawing.Point(3, 5);
            this.pnlLocation.Margin = new Padding(4, 3, 4, 3);
            this.pnlLocation.Name = "pnlLocation";
            this.pnlLocation.Size = new System.Drawing.Size(491, 331);
            this.pnlLocation.TabIndex = 0;
            // 
            // pgLocation
            // 
            this.pgLocation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgLocation.Location = new System.Drawing.Point(0, 0);
            this.pgLocation.Margin = new Padding(4, 3, 4, 3);
            this.pgLocation.Name = "pgLocation";
            this.pgLocation.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgLocation.Size = new System.Drawing.Size(491, 331);
            this.pgLocation.TabIndex = 0;
            this.pgLocation.ToolbarVisible = false;
            // 
            // tpTransformations
            // 
            this.tpTransformations.Controls.Add(this.pnlTransformations);
            this.tpTransformations.Location = new System.Drawing.Point(4, 22);
            this.tpTransformations.Margin = new Padding(4, 3, 4, 3);
            this.tpTransformations.Name = "tpTransformations";
            this.tpTransformations.Padding = new Padding(3, 5, 5, 4);
            this.tpTransformations.Size = new System.Drawing.Size(499, 340);
            this.tpTransformations.TabIndex = 3;
            this.tpTransformations.Text = "Transformations";
            this.tpTransformations.UseVisualStyleBackColor = true;
            // 
            // pnlTransformations
            // 
            this.pnlTransformations.Controls.Add(this.pgTransformations);
            this.pnlTransformations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTransformations.Location = new System.Drawing.Point(3, 5);
            this.pnlTransformations.Margin = new Padding(4, 3, 4, 3);
            this.pnlTransformations.Name = "pnlTransformations";
            this.pnlTransformations.Size = new System.Drawing.Size(491, 331);
            this.pnlTransformations.TabIndex = 0;
            // 
            // pgTransformations
            // 
            this.pgTransformations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgTransformations.Location = new System.Drawing.Point(0, 0);
            this.pgTransformations.Margin = new Padding(4, 3, 4, 3);
            this.pgTransformations.Name = "pgTransformations";
            this.pgTransformations.PropertySort = System.Windows.Forms.PropertySort.Categorized;
            this.pgTransformations.Size = new System.Drawing.Size(491, 331);
            this.pgTransformations.TabIndex = 0;
            this.pgTransformations.ToolbarVisible = false;
            // 
            // PropertyGridTabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlMain);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "PropertyGridTabs";
            this.Size = new System.Drawing.Size(507, 366);
            this.pnlMain.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tpIdentification.ResumeLayout(false);
            this.pnlIdentification.ResumeLayout(false);
            this.tpGeneral.ResumeLayout(false);
            this.pnlGeneral.ResumeLayout(false);
            this.tpLocation.ResumeLayout(false);
            this.pnlLocation.ResumeLayout(false);
            this.tpTransformations.ResumeLayout(false);
            this.pnlTransformations.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        /// <summary>
        /// Holds the four fixed tabs at positions 0 to 3, followed by the dynamic tabs that
        /// AddTabProperty appends and RemoveTabProperties removes.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpIdentification;
        private System.Windows.Forms.TabPage tpGeneral;
        private System.Windows.Forms.TabPage tpLocation;
        /// <summary>
        /// This panel is the only one hidden when IfcObject is set to null.
        /// </summary>
        private System.Windows.Forms.Panel pnlIdentification;
        private System.Windows.Forms.PropertyGrid pgIdentification;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.PropertyGrid pgGeneral;
        private System.Windows.Forms.Panel pnlLocation;
        /// <summary>
        /// The Location and Transformations grids use categorized sorting, while the other fixed
        /// grids and all dynamic grids use NoSort.
        /// </summary>
        private System.Windows.Forms.PropertyGrid pgLocation;
        private System.Windows.Forms.TabPage tpTransformations;
        private System.Windows.Forms.Panel pnlTransformations;
        private System.Windows.Forms.PropertyGrid pgTransformations;
        #endregion
    }
}
