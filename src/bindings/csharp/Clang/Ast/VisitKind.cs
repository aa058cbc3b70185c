/*
 * Two values, Enter and Leave, naming the two sides of a visit.
 */
namespace Clang.Ast
{
  public enum VisitKind
  {
    Enter,
    Leave
  }
}
