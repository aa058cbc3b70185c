/*
 * Wraps a native source manager handle. GetExpansionLoc maps a location natively, and
 * GetPresumedLoc turns the native file name, line and column into a PresumedLoc.
 */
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
    private extern string GetPresumedLocInternal(SourceLocation location, out uint line, out uint column);

    public PresumedLoc GetPresumedLoc(SourceLocation location)
    {
      uint line, column;
      // The native call returns the file name and fills line and column through out parameters.
      var fileName = GetPresumedLocInternal(location, out line, out column);
      // A null file name yields a PresumedLoc whose IsValid is false.
      return new PresumedLoc(fileName, line, column);
    }
  }
}
