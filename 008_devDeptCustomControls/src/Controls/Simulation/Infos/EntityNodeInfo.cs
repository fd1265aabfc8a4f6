/*
 * Shows a study solid as a two-column table of captions and values. InitializeComponent builds the
 * rows through AddRow, the EntityNode setter fills them, and InitializeEvents sends the edits of
 * the mesh settings back into the stored node. Facts about the solid are labels, and the meshing
 * settings are text boxes and a check box. Edits reach a node only while one is stored.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    /// <summary>
    /// The page of a solid of the study: what it is (type, validity, vertices, faces, material,
    /// mass, volume, the sizes given to its vertices) and the meshing parameters, which are edited
    /// here and read by the meshing (size, gradation, shape quality weight, edge quality).
    /// </summary>
    public class EntityNodeInfo : BaseInfo
    {
        private EntityNode _entityNode;
        private TableLayoutPanel _table;
        private Label _lblType, _lblValid, _lblVertices, _lblFaces, _lblMaterial, _lblMass, _lblVolume, _lblVertexSizes;
        private TextBox _txtSize, _txtMaxGradation, _txtShapeQualityWeight;
        private CheckBox _chkEdgeQuality;

        /// <summary>
        /// The property has only a setter, and the designer does not write it into generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EntityNode EntityNode
        {
            set
            {
                // the node is stored first, so the handlers fired while filling write to it
                _entityNode = value;
                // A null node leaves the old values on screen, but the edits made after it reach
                // no node.
                if (value == null)
                    return;

                _lblType.Text = value.Type.Name;
                _lblValid.Text = value.Valid ? "Yes" : "No";
                _lblVertices.Text = value.NumVertices.ToString();
                _lblFaces.Text = value.NumFaces.ToString();
                // A solid with no material shows "-".
                _lblMaterial.Text = value.MaterialName ?? "-";
                _lblMass.Text = GetAmountString(value.Mass);
                _lblVolume.Text = GetAmountString(value.Volume);
                _lblVertexSizes.Text = value.VertexSizeInfo;
                _txtSize.Text = GetAmountString(value.Size);
                _txtMaxGradation.Text = GetAmountString(value.MaxGradation);
                _txtShapeQualityWeight.Text = GetAmountString(value.ShapeQualityWeight);
                _chkEdgeQuality.Checked = value.ComputeEdgeQuality;
            }
        }

        protected override void InitializeComponent()
        {
            _table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _lblType = AddRow<Label>("Type");
            _lblValid = AddRow<Label>("Valid");
            _lblVertices = AddRow<Label>("Vertices");
            _lblFaces = AddRow<Label>("Faces");
            _lblMaterial = AddRow<Label>("Material");
            _lblMass = AddRow<Label>("Mass");
            _lblVolume = AddRow<Label>("Volume");
            _lblVertexSizes = AddRow<Label>("Vertex sizes");
            _txtSize = AddRow<TextBox>("Size");
            _txtMaxGradation = AddRow<TextBox>("Max gradation");
            _txtShapeQualityWeight = AddRow<TextBox>("Shape quality weight");
            _chkEdgeQuality = AddRow<CheckBox>("Edge quality");
            Controls.Add(_table);
        }

        /// <summary>
        /// Each call puts the caption in column 0 and the control in column 1 of the row at index
        /// RowCount, then moves RowCount on. The first call fills row 0 and leaves RowCount at 1,
        /// so rows appear in call order.
        /// </summary>
        private T AddRow<T>(string caption) where T : Control, new()
        {
            var value = new T { Dock = DockStyle.Fill };
            // Labels size to their text, and the other controls fill their cell.
            if (value is Label label)
                label.AutoSize = true;
            _table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left }, 0, _table.RowCount);
            _table.Controls.Add(value, 1, _table.RowCount);
            _table.RowCount++;
            return value;
        }

        protected override void InitializeEvents()
        {
            // a text that does not parse leaves the node's value as it was
            _txtSize.TextChanged += (s, e) => Parse(_txtSize, v => _entityNode.Size = v);
            _txtMaxGradation.TextChanged += (s, e) => Parse(_txtMaxGradation, v => _entityNode.MaxGradation = v);
            _txtShapeQualityWeight.TextChanged += (s, e) => Parse(_txtShapeQualityWeight, v => _entityNode.ShapeQualityWeight = v);
            _chkEdgeQuality.CheckedChanged += (s, e) =>
            {
                // The check box follows the same rule as Parse and writes nothing while no node is
                // stored.
                if (_entityNode != null)
                    _entityNode.ComputeEdgeQuality = _chkEdgeQuality.Checked;
            };
        }

        /// <summary>
        /// The text is parsed with the current culture: "2.5" sets 2.5 in a culture that uses a
        /// point, while an empty text sets nothing.
        /// </summary>
        private void Parse(TextBox textBox, Action<double> set)
        {
            if (_entityNode != null && double.TryParse(textBox.Text, out double value))
                set(value);
        }
    }
}
