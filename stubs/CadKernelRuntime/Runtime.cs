// Stand-in for the native CAD kernel's managed runtime (not served by any registry): the base of its
// wrapper classes and the attribute that names the native class a wrapper stands for, with the members
// that 029's wrappers call.
using System;

namespace Teigha.Runtime
{
  [AttributeUsage(AttributeTargets.Class)]
  public sealed class WrapperAttribute : Attribute
  {
    public WrapperAttribute(string name) { }
  }

  // A managed object over a native one: the native object's address, and whether the wrapper owns it.
  public abstract class DisposableWrapper
  {
    protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
    {
      UnmanagedObject = unmanagedPointer;
    }

    public IntPtr UnmanagedObject { get; }
  }
}
