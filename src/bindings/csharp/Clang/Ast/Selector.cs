/*
 * Native selector handle whose ToString is native; SummaryVisitor prints selectors through it.
 */
namespace Clang.Ast
{
  public struct Selector
  {
    private readonly System.IntPtr handle;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public override extern string ToString();
  }
}
