namespace devDept.Eyeshot.Triangulation {
    /// <summary>
    /// Simple Rows/Columns container for a 2D grid of values, exposed through the <see cref="Pixels"/> matrix.
    /// </summary>
    public class PictureData<T> where T: struct {

        private T[,] pixels;
        private int rows;
        private int columns;

        public PictureData(int rows, int columns) {
            this.rows = rows;
            this.columns = columns;

            // Every element starts as default(T), for example 0 for numeric types.
            pixels = new T[rows, columns];
        }

        public T[,] Pixels {
            get {
                return pixels;
            }
        }

        public int Rows {
            get {
                return rows;
            }
        }

        public int Columns {
            get {
                return columns;
            }
        }
    }
}
