// Stand-in for the WinForms ribbon library (not served by any registry): the ribbon items.
// Each item is a non-visual component, as in the library; the ribbon, its menus and the status bar
// show it through one or more plain WinForms tool-strip items ("views") that raise its events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.Ribbon
{
    /// <summary>Where a view of an item is shown.</summary>
    internal enum ViewPlace { Bar, Menu, Status }

    /// <summary>A list of ribbon items; its owner rebuilds its views when the list changes.</summary>
    public class RibbonItemCollection : CollectionBase
    {
        private readonly object _owner;
        private readonly Action _changed;

        internal RibbonItemCollection(object owner, Action changed)
        {
            _owner = owner;
            _changed = changed;
        }

        public RibbonItem this[int index] => (RibbonItem)List[index];

        public int Add(RibbonItem item) => List.Add(item);

        protected override void OnInsertComplete(int index, object value)
        {
            // The quick-access toolbar shows items that stay owned by their group.
            if (_owner != null)
                ((RibbonItem)value).Owner = _owner;
            _changed?.Invoke();
        }

        protected override void OnRemoveComplete(int index, object value) => _changed?.Invoke();

        protected override void OnClearComplete() => _changed?.Invoke();
    }

    public abstract class RibbonItem : Component
    {
        private string _name = "";
        private string _text = "";
        private string _toolTip = "";
        private bool _enabled = true;
        private bool _visible = true;
        private Image _smallImage;
        private Image _largeImage;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        /// <summary>The group, menu or status bar that holds the item.</summary>
        internal object Owner;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event EventHandler MouseEnter;
        public event EventHandler MouseLeave;

        public string Name
        {
            get => _name;
            set { _name = value ?? ""; Sync(); }
        }

        public virtual string Text
        {
            get => _text;
            set
            {
                if (_text == (value ?? "")) return;
                _text = value ?? "";
                Sync();
                OnTextChanged(EventArgs.Empty);
            }
        }

        public object Tag { get; set; }

        public string ToolTip
        {
            get => _toolTip;
            set { _toolTip = value ?? ""; Sync(); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; Sync(); }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; Sync(); }
        }

        public Image SmallImage
        {
            get => _smallImage;
            set { _smallImage = value; Sync(); }
        }

        public Image LargeImage
        {
            get => _largeImage;
            set { _largeImage = value; Sync(); }
        }

        /// <summary>The status bar that shows this item, or null when the item is not on one.</summary>
        public C1StatusBar StatusBar => Owner as C1StatusBar;

        protected virtual void OnTextChanged(EventArgs e) { }

        protected virtual void OnClick(EventArgs e) => Click?.Invoke(this, e);

        /// <summary>Enabled here and in every holder above.</summary>
        internal bool EffectiveEnabled
        {
            get
            {
                if (!_enabled) return false;
                if (Owner is RibbonGroup group) return group.Enabled;
                if (Owner is RibbonItem parent) return parent.EffectiveEnabled;
                return true;
            }
        }

        internal ToolStripItem CreateView(ViewPlace place)
        {
            ToolStripItem view = NewView(place);
            view.Click += (s, e) => ViewClicked(place);
            view.DoubleClickEnabled = true;
            view.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            view.MouseEnter += (s, e) => MouseEnter?.Invoke(this, e);
            view.MouseLeave += (s, e) => MouseLeave?.Invoke(this, e);
            view.Disposed += (s, e) => Views.Remove(view);
            Views.Add(view);
            SyncView(view);
            return view;
        }

        internal virtual ToolStripItem NewView(ViewPlace place)
        {
            switch (place)
            {
                case ViewPlace.Menu: return new ToolStripMenuItem();
                case ViewPlace.Status: return new ToolStripStatusLabel();
                default: return new ToolStripButton { TextImageRelation = TextImageRelation.ImageAboveText };
            }
        }

        internal virtual void ViewClicked(ViewPlace place)
        {
            OnClick(EventArgs.Empty);
            // A click on an item of the status bar is a click on the bar too.
            if (place == ViewPlace.Status && StatusBar != null)
                StatusBar.RaiseClick();
        }

        internal virtual void SyncView(ToolStripItem view)
        {
            view.Name = _name;
            view.Text = _text;
            view.ToolTipText = _toolTip;
            view.Enabled = EffectiveEnabled;
            view.Visible = _visible;
            view.Image = view is ToolStripMenuItem ? _smallImage ?? _largeImage : _largeImage ?? _smallImage;
        }

        internal virtual void Sync()
        {
            foreach (ToolStripItem view in Views.ToArray())
                SyncView(view);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (ToolStripItem view in Views.ToArray())
                    view.Dispose();
            base.Dispose(disposing);
        }
    }

    public class RibbonButton : RibbonItem
    {
        public RibbonButton() { }

        public RibbonButton(string text) { Text = text; }
    }

    public class RibbonLabel : RibbonItem
    {
        internal override ToolStripItem NewView(ViewPlace place) =>
            place == ViewPlace.Status ? new ToolStripStatusLabel() : (ToolStripItem)new ToolStripLabel();
    }

    public class RibbonToggleButton : RibbonItem
    {
        private bool _pressed;

        /// <summary>Raised whenever Pressed changes, by a click or by code.</summary>
        public event EventHandler PressedButtonChanged;

        public bool Pressed
        {
            get => _pressed;
            set
            {
                if (_pressed == value) return;
                _pressed = value;
                Sync();
                PressedButtonChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override void ViewClicked(ViewPlace place)
        {
            Pressed = !Pressed;
            base.ViewClicked(place);
        }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            if (view is ToolStripButton button) button.Checked = _pressed;
            if (view is ToolStripMenuItem menuItem) menuItem.Checked = _pressed;
        }
    }

    public class RibbonCheckBox : RibbonItem
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set { _checked = value; Sync(); }
        }

        /// <summary>
        /// Every view in this stub is a checkable menu item, in the ribbon as well as in a menu,
        /// where the library shows a check box.
        /// </summary>
        internal override ToolStripItem NewView(ViewPlace place) => new ToolStripMenuItem();

        internal override void ViewClicked(ViewPlace place)
        {
            Checked = !Checked;
            base.ViewClicked(place);
        }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            ((ToolStripMenuItem)view).Checked = _checked;
        }
    }

    /// <summary>A button that opens a list of items.</summary>
    public class RibbonMenu : RibbonItem
    {
        public RibbonMenu()
        {
            Items = new RibbonItemCollection(this, Sync);
        }

        /// <summary>Raised just before the list opens.</summary>
        public event EventHandler DropDown;

        public RibbonItemCollection Items { get; }

        internal override ToolStripItem NewView(ViewPlace place)
        {
            ToolStripDropDownItem view = place == ViewPlace.Menu
                ? new ToolStripMenuItem()
                : (ToolStripDropDownItem)new ToolStripDropDownButton { TextImageRelation = TextImageRelation.ImageAboveText };
            view.DropDownOpening += (s, e) =>
            {
                DropDown?.Invoke(this, EventArgs.Empty);
                FillDropDown(view);
            };
            FillDropDown(view);
            return view;
        }

        private void FillDropDown(ToolStripDropDownItem view)
        {
            foreach (ToolStripItem old in new ArrayList(view.DropDownItems))
                old.Dispose();
            view.DropDownItems.Clear();
            foreach (RibbonItem item in Items)
                view.DropDownItems.Add(item.CreateView(ViewPlace.Menu));
        }

        internal override void Sync()
        {
            base.Sync();
            foreach (RibbonItem item in Items)
                item.Sync();
        }
    }

    /// <summary>An entry of the application menu's right pane (the recent files).</summary>
    public class RibbonListItem : RibbonItem
    {
        private readonly RibbonItem _content;

        public RibbonListItem(RibbonItem content)
        {
            _content = content;
        }

        public override string Text
        {
            get => base.Text.Length > 0 || _content == null ? base.Text : _content.Text;
            set => base.Text = value;
        }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            view.Text = Text;
        }
    }

    public class RibbonTextBox : RibbonItem
    {
        public event KeyPressEventHandler KeyPress;
        public event EventHandler TextChanged;

        protected override void OnTextChanged(EventArgs e) => TextChanged?.Invoke(this, e);

        internal override ToolStripItem NewView(ViewPlace place)
        {
            var box = new ToolStripTextBox { AutoSize = false, Width = 260 };
            box.TextBox.MinimumSize = new Size(260, 0);
            box.TextChanged += (s, e) => Text = box.Text;
            box.KeyPress += (s, e) => KeyPress?.Invoke(this, e);
            return box;
        }

        internal override void ViewClicked(ViewPlace place) { }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            view.Image = null;
        }
    }

    public class RibbonComboBox : RibbonItem
    {
        public event EventHandler SelectedIndexChanged;

        internal override ToolStripItem NewView(ViewPlace place)
        {
            var box = new ToolStripComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            box.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
            return box;
        }

        internal override void ViewClicked(ViewPlace place) { }
    }

    public class RibbonNumericBox : RibbonItem
    {
        private decimal _value;
        private decimal _minimum;
        private decimal _maximum = 100m;
        private decimal _increment = 1m;
        private string _label = "";

        public event EventHandler ValueChanged;

        /// <summary>The caption shown before the box.</summary>
        public string Label
        {
            get => _label;
            set { _label = value ?? ""; Sync(); }
        }

        public decimal Minimum { get => _minimum; set { _minimum = value; Sync(); } }
        public decimal Maximum { get => _maximum; set { _maximum = value; Sync(); } }
        public decimal Increment { get => _increment; set { _increment = value; Sync(); } }

        public decimal Value
        {
            get => _value;
            set
            {
                if (_value == value) return;
                _value = value;
                Sync();
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal override ToolStripItem NewView(ViewPlace place)
        {
            var panel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, BackColor = Color.Transparent };
            var caption = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            var box = new NumericUpDown { Width = 60, DecimalPlaces = 2 };
            panel.Controls.Add(caption);
            panel.Controls.Add(box);
            box.ValueChanged += (s, e) => Value = box.Value;
            return new ToolStripControlHost(panel);
        }

        internal override void ViewClicked(ViewPlace place) { }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            var panel = (FlowLayoutPanel)((ToolStripControlHost)view).Control;
            panel.Controls[0].Text = _label;
            var box = (NumericUpDown)panel.Controls[1];
            box.Minimum = Math.Min(_minimum, _value);
            box.Maximum = Math.Max(_maximum, _value);
            box.Increment = _increment;
            box.Value = _value;
            view.Size = panel.PreferredSize;
        }
    }

    public class RibbonTrackBar : RibbonItem
    {
        private int _value;
        private int _minimum;
        private int _maximum = 10;

        public event EventHandler Scroll;

        public int Minimum { get => _minimum; set { _minimum = value; Sync(); } }
        public int Maximum { get => _maximum; set { _maximum = value; Sync(); } }

        public int Value
        {
            get => _value;
            set { _value = value; Sync(); }
        }

        internal override ToolStripItem NewView(ViewPlace place)
        {
            var bar = new TrackBar { AutoSize = false, Height = 30, Width = 120, TickStyle = TickStyle.None };
            bar.Scroll += (s, e) =>
            {
                _value = bar.Value;
                Sync();
                Scroll?.Invoke(this, e);
            };
            return new ToolStripControlHost(bar);
        }

        internal override void ViewClicked(ViewPlace place) { }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            var bar = (TrackBar)((ToolStripControlHost)view).Control;
            bar.Minimum = _minimum;
            bar.Maximum = _maximum;
            bar.Value = Math.Max(_minimum, Math.Min(_maximum, _value));
        }
    }

    public class RibbonProgressBar : RibbonItem
    {
        private int _value;
        private int _minimum;
        private int _maximum = 100;

        public int Minimum { get => _minimum; set { _minimum = value; Sync(); } }
        public int Maximum { get => _maximum; set { _maximum = value; Sync(); } }
        public int Value { get => _value; set { _value = value; Sync(); } }

        internal override ToolStripItem NewView(ViewPlace place) => new ToolStripProgressBar();

        internal override void ViewClicked(ViewPlace place) { }

        internal override void SyncView(ToolStripItem view)
        {
            base.SyncView(view);
            var bar = (ToolStripProgressBar)view;
            bar.Minimum = _minimum;
            bar.Maximum = Math.Max(_minimum, _maximum);
            // The bar shows the value inside its range; the value itself is kept as set.
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, _value));
        }
    }
}
