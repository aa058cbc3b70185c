using System;

namespace Clang.Ast
{
  /// <summary>
  ///  A clang module (clang::Module), as declared by a module map.
  /// </summary>
  public class Module : INativeObject
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetParent();

    internal Module(IntPtr handle)
    {
      Handle = handle;
    }

    public IntPtr Handle
    {
      get;
      private set;
    }

    public Module Parent
    {
      get { return NativeObject.Get<Module>(GetParent()); }
    }
  }
}
