/*
 * Length units, each carrying a Display name that gives its short label.
 */
using System.ComponentModel.DataAnnotations;

namespace FendeVio.Core.Metadata;

public enum DecartUnits
{
    [Display(Name = "in")] Inch = 0,
    [Display(Name = "mm")] Mm = 1,
    [Display(Name = "ft")] Feet = 2
}
