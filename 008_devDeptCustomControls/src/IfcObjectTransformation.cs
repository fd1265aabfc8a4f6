/*
 * Keeps an object's global and local transformation matrices and renders each one as text for a
 * property grid. Both start null and then display as an empty string.
 */
using System.ComponentModel;
using System.Linq;

namespace devDept.CustomControls
{

    public class IfcObjectTransformation
    {

        #region Variables

        private double[,] globalMatrix;

        private double[,] localMatrix;
        #endregion

        #region Properties

        [Category("Transformations"), Description("Global transformation matrix"), ReadOnly(true)]
        public string GlobalTransformation
        {
            get
            {
                // OfType walks the 2D array in row-major order, so dividing each flat index by the
                // column count gives its row. Each row is then joined with commas inside braces,
                // and the rows are joined with commas. Example: a 2x2 identity matrix gives
                // "{1,0},{0,1}".
                if (globalMatrix != null)
                    return string.Join(",", globalMatrix.OfType<double>().Select((value, index) => new { value, index }).GroupBy(x => x.index / globalMatrix.GetLength(1), x => x.value, (i, ints) => "{" + string.Join(",", ints) + "}"));
                return string.Empty;
            }
        }

        [Category("Transformations"), Description("Local transformation matrix"), ReadOnly(true)]
        public string LocalTransformation
        {
            get
            {
                // Applies the same row grouping as GlobalTransformation to the local matrix, with
                // null again giving an empty string.
                if (localMatrix != null)
                    return string.Join(",", localMatrix.OfType<double>().Select((value, index) => new { value, index }).GroupBy(x => x.index / localMatrix.GetLength(1), x => x.value, (i, ints) => "{" + string.Join(",", ints) + "}"));
                return string.Empty;
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double[,] GlobalMatrix
        {
            get { return globalMatrix; }
            set { globalMatrix = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double[,] LocalMatrix
        {
            get { return localMatrix; }
            set { localMatrix = value; }
        }
        #endregion

        #region Constructors

        public IfcObjectTransformation()
        {
            globalMatrix = null;

            localMatrix = null;
        }
        #endregion

    }

}
