/*
 * Wraps a native AST context handle. SourceManager fetches the native source manager on each read
 * and maps it to a managed object through NativeObject.Get.
 */
using System;

namespace Clang.Ast
{
  public class AstContext : INativeObject
  {
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetSourceManager();

    internal AstContext(IntPtr handle)
    {
      Handle = handle;
    }

    public IntPtr Handle
    {
      get;
      private set;
    }

    public SourceManager SourceManager
    {
      get { return NativeObject.Get<SourceManager>(GetSourceManager()); }
    }
  }
}
