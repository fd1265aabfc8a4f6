/*
 * The Windows Forms counterpart of EnumButton: each click moves the button's Text to the next enum
 * value, wrapping from the last value back to the first. Set must be called before any click to
 * fix the enum type and the starting value.
 */
using System;
using System.Windows.Forms;

namespace devDept.CustomControls
{
    public class EnumButtonWin : Button
    {
        Type _enumType;
        IComparable _currentValue;

        public EnumButtonWin()
        {
            Text = _currentValue != null ? _currentValue.ToString() : "EnumButton";
        }

        public IComparable Value { get { return _currentValue; } }

        protected override void OnClick(EventArgs e)
        {
            var lastOption = _currentValue;

            // The first value in GetValues order greater than the current one is taken. For an
            // enum {A, B, C} and current A, this gives B.
            foreach (IComparable option in Enum.GetValues(_enumType))
            {
                if (option.CompareTo(_currentValue) > 0)
                {
                    _currentValue = option;
                    Text = option.ToString();
                    break;
                }
            }

            // Cycle restart if it was last option
            if (_currentValue.CompareTo(lastOption) == 0)
            {
                var options = Enum.GetValues(_enumType);
                _currentValue = (IComparable)options.GetValue(0);
                Text = _currentValue.ToString();
            }

            base.OnClick(e);
        }

        public void Set(IComparable value)
        {
            _currentValue = value;
            _enumType = value.GetType();
            Text = value.ToString();
        }
    }
}
