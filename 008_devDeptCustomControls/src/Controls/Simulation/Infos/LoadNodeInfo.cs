using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    /// <summary>The page of a load of the study: its kind and its X, Y, Z amounts, which are edited here.</summary>
    public class LoadNodeInfo : BaseInfo
    {
        private LoadNode _loadNode;
        private TableLayoutPanel _table;
        private Label _lblLoadMode;
        private TextBox _txtAmountX, _txtAmountY, _txtAmountZ;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public LoadNode LoadNode
        {
            set
            {
                // the node is stored only after filling, so the handlers fired while filling
                // write the shown (rounded) amounts to no node
                _loadNode = null;
                if (value == null)
                    return;

                _lblLoadMode.Text = value.LoadMode.ToString();
                _txtAmountX.Text = GetAmountString(value.AmountX, "-");
                _txtAmountY.Text = GetAmountString(value.AmountY, "-");
                _txtAmountZ.Text = GetAmountString(value.AmountZ, "-");

                _loadNode = value;
            }
        }

        protected override void InitializeComponent()
        {
            _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _lblLoadMode = new Label { AutoSize = true };
            AddRow("Load", _lblLoadMode);
            AddRow("Amount X", _txtAmountX = new TextBox { Dock = DockStyle.Fill });
            AddRow("Amount Y", _txtAmountY = new TextBox { Dock = DockStyle.Fill });
            AddRow("Amount Z", _txtAmountZ = new TextBox { Dock = DockStyle.Fill });
            Controls.Add(_table);
        }

        private void AddRow(string caption, Control value)
        {
            _table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, _table.RowCount);
            _table.Controls.Add(value, 1, _table.RowCount);
            _table.RowCount++;
        }

        protected override void InitializeEvents()
        {
            // a text that does not parse, such as the "-" placeholder, leaves the amount as it was
            _txtAmountX.TextChanged += (s, e) => Parse(_txtAmountX, v => _loadNode.AmountX = v);
            _txtAmountY.TextChanged += (s, e) => Parse(_txtAmountY, v => _loadNode.AmountY = v);
            _txtAmountZ.TextChanged += (s, e) => Parse(_txtAmountZ, v => _loadNode.AmountZ = v);
        }

        private void Parse(TextBox textBox, Action<double> set)
        {
            if (_loadNode != null && double.TryParse(textBox.Text, out double value))
                set(value);
        }
    }
}
