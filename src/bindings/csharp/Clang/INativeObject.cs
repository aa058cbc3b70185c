namespace Clang
{
  /// <summary>
  ///  An object that stands for a clang object; Handle is the clang object's pointer.
  /// </summary>
  public interface INativeObject
  {
    System.IntPtr Handle { get; }
  }
}
