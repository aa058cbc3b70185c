/*
 * Shared IDeclContext logic for the Decl subclasses. Each method casts the context to Decl, so the
 * argument must be one; children are enumerated natively without Blacklist entries and visited in
 * order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Clang.Ast
{
  static class DeclContextImpl
  {
    public static IDeclContext Parent(IDeclContext declContext)
    {
      return NativeObject.Get<Decl>(((Decl)declContext).DeclContext_GetParent()) as IDeclContext;
    }

    public static IEnumerable<Decl> Decls(IDeclContext declContext)
    {
      return NativeEnumerator.Enumerate<Decl>(((Decl)declContext).DeclContext_GetDecls).Where(d => !Blacklist.Contains(d));
    }

    public static void Accept(IDeclContext declContext, AstVisitor visitor)
    {
      foreach (var child in declContext.Decls)
      {
        child.Accept(visitor);
      }
    }
  }
}
