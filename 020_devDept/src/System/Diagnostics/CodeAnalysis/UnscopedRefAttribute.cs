// The compiler attribute that lets a struct member return a reference to one of the struct's own
// fields (built into .NET 7 and later; declared here for .NET Framework).
#if NETFRAMEWORK
namespace System.Diagnostics.CodeAnalysis
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Parameter, AllowMultiple = false, Inherited = false)]
    internal sealed class UnscopedRefAttribute : Attribute
    {
    }
}
#endif
