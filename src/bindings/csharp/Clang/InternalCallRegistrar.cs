namespace Clang
{
  static class InternalCallRegistrar
  {
    // The native library, libClangNative.so beside Clang.dll
    private const string NativeLibrary = "ClangNative";

    private static bool registered;

    [System.Runtime.InteropServices.DllImport(NativeLibrary)]
    private static extern void RegisterInternalCalls();

    // Registers the native externs once per AppDomain, before any method that calls one is compiled
    public static void EnsureRegistered()
    {
      if (!registered)
      {
        RegisterInternalCalls();
        registered = true;
      }
    }
  }
}
