/*
 * Runs the native Clang driver once per process on one or more input files, after checking them
 * and building the argument list. With several inputs and the wrapper option on, the inputs are
 * replaced by a temporary header that includes each one by resolved path. That header is deleted
 * after the run. The IntPtr handler wraps a native translation unit and passes it to the
 * overridable handler, which raises the TranslationUnitParsed callback.
 */
using System;
using System.IO;
using System.Linq;
using Clang.Ast;

namespace Clang
{
  public class Driver
  {
    /// <summary>
    /// Set before the native run starts, so a run that throws still blocks any later Run in the
    /// process.
    /// </summary>
    private static volatile bool driverHasRun;

    public Action<TranslationUnitDecl> TranslationUnitParsed;

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern int RunInternal(string[] args, string astOutputPath);

    [System.Runtime.InteropServices.DllImport ("libc", EntryPoint = "realpath")]
    private static extern string realpath(string path, IntPtr resolvedPath);

    public string ToolName { get; set; } = "sharpie-tool";

    public bool AddClangResourceDir { get; set; } = true;

    public Driver()
    {
      // Every constructor registers the internal calls, so they are in place before Run.
      InternalCallRegistrar.EnsureRegistered();
    }

    public string AstOutputPath { get; set; }

    public bool GenerateTopLevelWrapperHeader { get; set; }

    public int Run(string inputFile, string[] clangArgs = null)
    {
      if (inputFile == null)
      {
        throw new ArgumentNullException("inputFile");
      }
      return Run(new[] { inputFile }, clangArgs);
    }

    public int Run(string[] inputFiles, string[] clangArgs = null)
    {
      if (inputFiles == null)
      {
        throw new ArgumentNullException("inputFiles");
      }
      if (inputFiles.Length == 0)
      {
        throw new ArgumentException("at least one input file must be specified", "inputFiles");
      }
      if (driverHasRun)
      {
        throw new InvalidOperationException("Only a single driver run may be performed in a given process");
      }
      foreach (string inputFile in inputFiles)
      {
        if (!File.Exists(inputFile))
        {
          throw new FileNotFoundException("input file does not exist", inputFile);
        }
      }

      bool usesTopLevelWrapperHeader = false;
      if (GenerateTopLevelWrapperHeader && inputFiles.Length > 1)
      {
        usesTopLevelWrapperHeader = true;
        // The temp file only reserves a name: the .h path is used and the original file is
        // deleted.
        string tempName = Path.GetTempFileName();
        string tempFile = Path.ChangeExtension(tempName, "h");
        File.Delete(tempName);
        using (StreamWriter topLevelWrapperHeader = new StreamWriter(tempFile))
        {
          foreach (string inputFile in inputFiles)
          {
            // include with a "realpath"
            topLevelWrapperHeader.WriteLine("#include \"{0}\"", realpath(inputFile, IntPtr.Zero));
          }
        }
        inputFiles = new[] { tempFile };
      }

      // Example: Run("a.h", new[] {"-x", "objective-c"}) gives sharpie-tool a.h -- clang -x
      // objective-c -resource-dir <dir>/clang-resources, with the last two arguments only when
      // AddClangResourceDir is set; null clangArgs add nothing.
      clangArgs = new[] { ToolName }
                   .Concat(inputFiles)
                   .Concat(new[] { "--", "clang" })
                   .Concat(clangArgs ?? new string[0])
                   .Concat(AddClangResourceDir ? new[]
                           {
                             "-resource-dir",
                             Path.Combine(GetFrameworkCurrentDir(Path.GetDirectoryName(typeof(Driver).Assembly.Location)), "clang-resources")
                           } : new string[0])
                   .ToArray();

      driverHasRun = true;
      try
      {
        return RunInternal(clangArgs, AstOutputPath);
      }
      finally
      {
        // Here inputFiles[0] is the temporary header, since it replaced the inputs above.
        if (usesTopLevelWrapperHeader)
        {
          File.Delete(inputFiles[0]);
        }
      }
    }

    private void HandleTranslationUnit(IntPtr translationUnit)
    {
      HandleTranslationUnit(NativeObject.Get<TranslationUnitDecl>(translationUnit));
    }

    protected virtual void HandleTranslationUnit(TranslationUnitDecl translationUnit)
    {
      if (TranslationUnitParsed != null)
      {
        TranslationUnitParsed(translationUnit);
      }
    }

    private static string GetFrameworkCurrentDir(string dirName)
    {
      var startDir = new DirectoryInfo(dirName);
      // Walks up from the assembly directory, stopping before the root, and the first .framework
      // ancestor decides the result. Example: started in X.framework/Versions/A with
      // Versions/Current resolving to the same path, it returns X.framework/Versions/Current;
      // otherwise dirName comes back unchanged.
      for (var dir = startDir; dir.Parent != null; dir = dir.Parent)
      {
        if (dir.Extension == ".framework")
        {
          var currentDir = new DirectoryInfo(Path.Combine(dir.FullName, "Versions", "Current"));
          if (currentDir.Exists &&
              realpath(currentDir.FullName, IntPtr.Zero) ==
              realpath(startDir.FullName, IntPtr.Zero))
          {
            return currentDir.FullName;
          }
          return dirName;
        }
      }
      return dirName;
    }
  }
}
