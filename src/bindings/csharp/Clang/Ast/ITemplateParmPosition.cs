/*
 * Empty marker interface; it declares no members to implement.
 */
namespace Clang.Ast
{
  public interface ITemplateParmPosition
  {
  }
}
