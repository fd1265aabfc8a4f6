/*
 * Formats a double with a StringTable format string and the invariant culture, then cuts trailing
 * zero characters, so 1.500 becomes 1.5.
 */
using System;
using System.Data;
using System.Text;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using devDept.Geometry;
using System.Globalization;

namespace StepTranslator
{
    public static class ExtensionMethodsStep
    {
        public static string ToStringStep(this double value)
        {
            return value.ToString(StringTable.GetString(-1373324649), System.Globalization.CultureInfo.InvariantCulture.NumberFormat).TrimEnd('0');
        }
    }
}
