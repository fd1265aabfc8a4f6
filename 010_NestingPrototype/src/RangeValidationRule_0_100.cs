/*
 * WPF validation rules that parse the value's text with float.TryParse and accept it only within
 * inclusive bounds.
 */
using System.Globalization;
using System.Windows.Controls;

namespace NestingPrototype
{
    public class RangeValidationRule_0_100 : ValidationRule
    {
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            // Parsing uses the current culture, not cultureInfo; for example "100" passes, while
            // "100.5" and "abc" fail.
            if (float.TryParse(value.ToString(), out var result) && result >= 0 && result <= 100) return ValidationResult.ValidResult;
            return new ValidationResult(false, "Value must be between 0 and 100.");
        }
    }
    public class RangeValidationRule_50_10000 : ValidationRule
    {
		public override ValidationResult Validate(object value, CultureInfo cultureInfo)
		{
			// Both ends are allowed, so "50" and "10000" pass and "49.9" fails.
			if (float.TryParse(value.ToString(), out var result) && result >= 50 && result <= 10000) return ValidationResult.ValidResult;
			return new ValidationResult(false, "Value must be between 50 and 10000.");
		}
	}
}
