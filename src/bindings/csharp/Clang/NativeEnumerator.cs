using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Clang
{
  /// <summary>
  ///  A list of handles that a native getter fills: an array allocated with malloc, and its length.
  /// </summary>
  public struct NativeEnumerator
  {
    public delegate void Getter(ref NativeEnumerator iter);

    private IntPtr items;

    private int count;

    public static IEnumerable<T> Enumerate<T>(Getter getter)
      where T : class, INativeObject
    {
      var iter = new NativeEnumerator();
      getter(ref iter);
      var handles = new IntPtr[iter.count];
      if (iter.count > 0)
      {
        Marshal.Copy(iter.items, handles, 0, iter.count);
      }
      Marshal.FreeHGlobal(iter.items);

      foreach (var handle in handles)
      {
        var obj = NativeObject.Get<T>(handle);
        if (obj != null)
        {
          yield return obj;
        }
      }
    }
  }
}
