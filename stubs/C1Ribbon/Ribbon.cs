// Stand-in for the WinForms ribbon library (not served by any registry): the ribbon control, its
// application menu, quick-access toolbar, tabs and groups, and the status bar. The ribbon is drawn as
// two plain tool strips: a header (application menu, quick-access items, tab headers) and a body with
// the groups of the selected tab.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.Ribbon
{
    public class RibbonGroup : Component
    {
        private bool _enabled = true;
        private string _text = "";
        internal C1Ribbon Ribbon;

        public RibbonGroup()
        {
            Items = new RibbonItemCollection(this, () => Ribbon?.Rebuild());
        }

        public string Name { get; set; } = "";

        public string Text
        {
            get => _text;
            set { _text = value ?? ""; Ribbon?.Rebuild(); }
        }

        public RibbonItemCollection Items { get; }

        /// <summary>A disabled group disables every item it holds.</summary>
        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                foreach (RibbonItem item in Items)
                    item.Sync();
            }
        }
    }

    public class RibbonTab : Component
    {
        private bool _visible = true;
        private string _text = "";
        internal C1Ribbon Ribbon;

        public RibbonTab()
        {
            Groups = new ComponentList<RibbonGroup>(g => g.Ribbon = Ribbon, () => Ribbon?.Rebuild());
        }

        public event EventHandler DoubleClick;
        /// <summary>Raised when the user selects the tab.</summary>
        public event EventHandler Select;

        public string Name { get; set; } = "";

        public string Text
        {
            get => _text;
            set { _text = value ?? ""; Ribbon?.Rebuild(); }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; Ribbon?.Rebuild(); }
        }

        public ComponentList<RibbonGroup> Groups { get; }

        internal void RaiseSelect() => Select?.Invoke(this, EventArgs.Empty);

        internal void RaiseDoubleClick() => DoubleClick?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A list of tabs or groups that hands each one to its ribbon.</summary>
    public class ComponentList<T> : CollectionBase
    {
        private readonly Action<T> _adopt;
        private readonly Action _changed;

        internal ComponentList(Action<T> adopt, Action changed)
        {
            _adopt = adopt;
            _changed = changed;
        }

        public T this[int index] => (T)List[index];

        public int Add(T value) => List.Add(value);

        internal void AdoptAll()
        {
            foreach (T value in List)
                _adopt(value);
        }

        protected override void OnInsertComplete(int index, object value)
        {
            _adopt((T)value);
            _changed();
        }

        protected override void OnRemoveComplete(int index, object value) => _changed();
    }

    /// <summary>The File menu at the left of the ribbon: commands on the left, a list on the right.</summary>
    public class RibbonApplicationMenu : RibbonItem
    {
        public RibbonApplicationMenu()
        {
            LeftPaneItems = new RibbonItemCollection(this, null);
            RightPaneItems = new RibbonItemCollection(this, null);
        }

        /// <summary>Raised just before the menu opens.</summary>
        public event EventHandler DropDown;

        public RibbonItemCollection LeftPaneItems { get; }

        public RibbonItemCollection RightPaneItems { get; }

        /// <summary>
        /// Both panes go into one drop-down list in this stub, the right pane's items after a
        /// separator, while the library shows the left and right panes side by side.
        /// </summary>
        internal override ToolStripItem NewView(ViewPlace place)
        {
            var view = new ToolStripDropDownButton { ShowDropDownArrow = false };
            view.DropDownItems.Add(new ToolStripMenuItem());
            view.DropDownOpening += (s, e) =>
            {
                DropDown?.Invoke(this, EventArgs.Empty);
                foreach (ToolStripItem old in new ArrayList(view.DropDownItems))
                    old.Dispose();
                view.DropDownItems.Clear();
                foreach (RibbonItem item in LeftPaneItems)
                    view.DropDownItems.Add(item.CreateView(ViewPlace.Menu));
                if (RightPaneItems.Count > 0)
                    view.DropDownItems.Add(new ToolStripSeparator());
                foreach (RibbonItem item in RightPaneItems)
                    view.DropDownItems.Add(item.CreateView(ViewPlace.Menu));
            };
            return view;
        }

        internal override void ViewClicked(ViewPlace place) { }
    }

    /// <summary>The quick-access toolbar: more views of items that their groups keep.</summary>
    public class RibbonQat
    {
        internal RibbonQat(C1Ribbon ribbon)
        {
            Items = new RibbonItemCollection(null, ribbon.Rebuild);
        }

        public RibbonItemCollection Items { get; }
    }

    public class C1Ribbon : Control
    {
        private readonly ToolStrip _header = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        private readonly ToolStrip _body = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = false, Height = 58 };
        private RibbonApplicationMenu _applicationMenu;
        private RibbonTab _selected;

        public C1Ribbon()
        {
            Tabs = new ComponentList<RibbonTab>(AdoptTab, Rebuild);
            Qat = new RibbonQat(this);
            Dock = DockStyle.Top;
            // Docked controls stack from the last one added, so the body goes in first.
            Controls.Add(_body);
            Controls.Add(_header);
            Height = _header.PreferredSize.Height + _body.Height;
        }

        public ComponentList<RibbonTab> Tabs { get; }

        public RibbonQat Qat { get; }

        public RibbonApplicationMenu ApplicationMenu
        {
            get => _applicationMenu;
            set { _applicationMenu = value; Rebuild(); }
        }

        public RibbonTab SelectedTab
        {
            get => _selected;
            set
            {
                _selected = value;
                Rebuild();
                value?.RaiseSelect();
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void AdoptTab(RibbonTab tab)
        {
            tab.Ribbon = this;
            tab.Groups.AdoptAll();
        }

        internal void Rebuild()
        {
            // The strips are filled once the ribbon is shown, and again on every change after.
            if (!IsHandleCreated) return;
            Clear(_header);
            Clear(_body);
            if (_applicationMenu != null)
                _header.Items.Add(_applicationMenu.CreateView(ViewPlace.Bar));
            foreach (RibbonItem item in Qat.Items)
                _header.Items.Add(item.CreateView(ViewPlace.Bar));
            _header.Items.Add(new ToolStripSeparator());
            if (_selected == null || !_selected.Visible)
                _selected = null;
            foreach (RibbonTab tab in Tabs)
            {
                if (!tab.Visible) continue;
                if (_selected == null) _selected = tab;
                var header = new ToolStripButton(tab.Text) { Name = tab.Name, Checked = tab == _selected, DoubleClickEnabled = true };
                header.Click += (s, e) => SelectedTab = tab;
                header.DoubleClick += (s, e) => tab.RaiseDoubleClick();
                _header.Items.Add(header);
            }
            if (_selected == null) return;
            foreach (RibbonGroup group in _selected.Groups)
            {
                if (_body.Items.Count > 0)
                    _body.Items.Add(new ToolStripSeparator());
                _body.Items.Add(new ToolStripLabel(group.Text) { Name = group.Name, ForeColor = SystemColors.GrayText });
                foreach (RibbonItem item in group.Items)
                    _body.Items.Add(item.CreateView(ViewPlace.Bar));
            }
        }

        private static void Clear(ToolStrip strip)
        {
            foreach (ToolStripItem old in new ArrayList(strip.Items))
                old.Dispose();
            strip.Items.Clear();
        }
    }

    /// <summary>The status bar: items on the left and on the right.</summary>
    public class C1StatusBar : Control
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public C1StatusBar()
        {
            LeftPaneItems = new RibbonItemCollection(this, Rebuild);
            RightPaneItems = new RibbonItemCollection(this, Rebuild);
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(_strip);
        }

        public RibbonItemCollection LeftPaneItems { get; }

        public RibbonItemCollection RightPaneItems { get; }

        internal void RaiseClick() => OnClick(EventArgs.Empty);

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void Rebuild()
        {
            if (!IsHandleCreated) return;
            foreach (ToolStripItem old in new ArrayList(_strip.Items))
                old.Dispose();
            _strip.Items.Clear();
            foreach (RibbonItem item in LeftPaneItems)
                _strip.Items.Add(item.CreateView(ViewPlace.Status));
            // An empty label that takes the free room pushes the right pane to the right edge.
            _strip.Items.Add(new ToolStripStatusLabel { Spring = true });
            foreach (RibbonItem item in RightPaneItems)
                _strip.Items.Add(item.CreateView(ViewPlace.Status));
        }
    }
}
