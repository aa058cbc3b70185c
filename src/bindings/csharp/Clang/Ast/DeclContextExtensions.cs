/*
 * Extension methods giving any IDeclContext its child declarations, optionally filtered to one
 * type with OfType.
 */
using System.Linq;
using System.Collections.Generic;

namespace Clang.Ast
{
  public static class DeclContextExtensions
  {
    public static IEnumerable<Decl> Decls(this IDeclContext declContext)
    {
      return declContext.Decls;
    }

    public static IEnumerable<TDecl> Decls<TDecl>(this IDeclContext declContext)
    {
      return declContext.Decls.OfType<TDecl>();
    }
  }
}
