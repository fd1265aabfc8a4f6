/*
 * A WPF button that steps through the values of an enum on each click, wrapping from the last
 * value back to the first. Set must be called first, since it fixes the enum type and the starting
 * value.
 */
using System;
using System.Windows.Controls;


namespace devDept.CustomControls
{
    public class EnumButton : Button
    {
        Type _enumType;
        IComparable _currentValue;

        public IComparable Value { get { return _currentValue; } }

        public EnumButton()
        {
            Content = _currentValue != null ? _currentValue.ToString() : "EnumButton";
        }

        protected override void OnClick()
        {
            var lastOption = _currentValue;

            // The first value in GetValues order greater than the current one is taken. For an
            // enum {A, B, C} and current B, this gives C.
            foreach (IComparable option in Enum.GetValues(_enumType))
            {
                if (option.CompareTo(_currentValue) > 0)
                {
                    _currentValue = option;
                    Content = option.ToString();
                    break;
                }
            }

            // Cycle restart if it was last option
            if (_currentValue.CompareTo(lastOption) == 0)
            {
                var options = Enum.GetValues(_enumType);
                _currentValue = (IComparable)options.GetValue(0);
                Content = _currentValue.ToString();
            }

            base.OnClick();
        }

        public void Set(IComparable value)
        {
            _currentValue = value;
            _enumType = value.GetType();
            Content = value.ToString();
        }
    }
}
