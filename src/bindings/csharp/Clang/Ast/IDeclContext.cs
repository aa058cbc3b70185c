/*
 * Contract for nodes that hold declarations: their Decls and enclosing context.
 */
using System.Collections.Generic;

namespace Clang.Ast
{
  public interface IDeclContext
  {
    IEnumerable<Decl> Decls { get; }

    IDeclContext Parent { get; }
  }
}
