// The WPF viewport control (011) uses the library's internals (Entity._vertices, entityNature,
// SelectionInfoSubItems.SubItems, ISelectableSubItems...).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("devDept.Eyeshot.Control.Wpf")]
