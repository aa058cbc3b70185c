using System;

namespace Clang.Ast
{
  public class SourceManager : INativeObject
  {
    internal SourceManager(IntPtr handle)
    {
      Handle = handle;
    }

    public IntPtr Handle
    {
      get;
      private set;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern SourceLocation GetExpansionLoc(SourceLocation location);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern PresumedLoc GetPresumedLoc(SourceLocation location);
  }
}
