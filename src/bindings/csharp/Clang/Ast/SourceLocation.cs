/*
 * Holds a location's raw id. IsValid and IsFileID are answered by native code on each read, with
 * nothing cached on the managed side.
 */
namespace Clang.Ast
{
  /// <summary>
  ///  clang's SourceLocation, in its raw encoding.
  /// </summary>
  public struct SourceLocation
  {
    private readonly uint id;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsValid();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern bool GetIsFileID();

    public bool IsValid
    {
      get { return GetIsValid(); }
    }

    public bool IsFileID
    {
      get { return GetIsFileID(); }
    }
  }
}
