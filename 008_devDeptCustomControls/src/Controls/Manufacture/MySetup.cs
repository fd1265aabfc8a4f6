/*
 * Extends the milling setup with an ordered list of operations and a cursor over an inclusive
 * range of that list. Callers set the range with InitQueue and consume it with Ready and Next.
 * Clear empties the list and drops the stock.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Manufacture
{
    public class MySetup : Setup
    {
        public List<Operation> OperationList { get; set; } = [];

        public MySetup(string name, linearUnitsType units, Plane workPln) : base(name, units, workPln)
        {

        }

        public MySetup(string name, linearUnitsType units, Plane workPln, Stock stock) : base(name, units, workPln, stock)
        {

        }

        /// <summary>
        /// Index of the operation that Next returns next; once the queue is exhausted, it is one
        /// past _lastOpIndex.
        /// </summary>
        public int CurrentOperationIndex { get; private set; }
        /// <summary>
        /// Inclusive last index of the queued range.
        /// </summary>
        private int _lastOpIndex;

        public Operation CurrentOperation => OperationList[CurrentOperationIndex];

        public int IndexOf(Operation op)
        {
            return OperationList.IndexOf(op);
        }

        /// <summary>
        /// An end of -1 means through the last operation. With 5 operations, InitQueue(2) queues
        /// indices 2 to 4, and InitQueue(1, 1) queues only index 1.
        /// </summary>
        public void InitQueue(int start = 0, int end = -1)
        {
            CurrentOperationIndex = start;
            _lastOpIndex = end == -1 ? OperationList.Count - 1 : end;
        }

        /// <summary>
        /// Checks that both operations belong to the list before turning them into indices and
        /// throws ArgumentException otherwise; a null end queues through the last operation.
        /// </summary>
        public void InitQueue(Operation start, Operation end = null)
        {
            if (!OperationList.Contains(start))
                throw new ArgumentException("Start operation is not part of the list.");
            if (end == null)
                InitQueue(IndexOf(start));
            else
            {
                if (!OperationList.Contains(end))
                    throw new ArgumentException("End operation is not part of the list.");
                InitQueue(IndexOf(start), IndexOf(end));
            }
        }

        public bool Ready()
        {
            // False for an empty list, whatever the range says.
            return OperationList.Count > 0 && CurrentOperationIndex <= _lastOpIndex;
        }

        /// <summary>
        /// Returns the current operation and advances past it; the out value is null when nothing
        /// remains.
        /// </summary>
        public bool Next(out Operation op)
        {
            var ready = Ready();
            op = ready ? OperationList[CurrentOperationIndex++] : null;
            return ready;
        }

        /// <summary>
        /// Hides the base Clear, so calling Clear through a Setup reference does not empty the
        /// operation list.
        /// </summary>
        public new void Clear()
        {
            OperationList.Clear();
            Stock = null;

        }
    }
}
