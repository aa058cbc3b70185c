/*
 * Empty marker interface: implementing it adds no members, only a type to test.
 */
namespace Clang.Ast
{
  public interface IInvocableDecl
  {
  }
}
