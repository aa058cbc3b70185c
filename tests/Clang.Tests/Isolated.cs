using System;
using System.IO;
using System.Linq;
using Clang.Ast;

namespace Clang.Tests
{
  // Driver allows one run per AppDomain: each test that parses runs its body in a fresh one.
  // The body is a lambda that captures nothing, so that it crosses into the new domain.
  static class Isolated
  {
    public static void Run(Action body)
    {
      // Same ApplicationBase, so the new domain finds the test and library assemblies.
      var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory };
      var domain = AppDomain.CreateDomain("parse", null, setup);
      try
      {
        var runner = (Runner)domain.CreateInstanceAndUnwrap(typeof(Runner).Assembly.FullName, typeof(Runner).FullName);
        // Failure comes back as text, so the exception object need not cross the domain boundary.
        var failure = runner.Run(body);
        if (failure != null)
        {
          throw new Xunit.Sdk.XunitException(failure);
        }
      }
      finally
      {
        // Unloaded in finally, so a failing body still releases the domain.
        AppDomain.Unload(domain);
      }
    }

    class Runner : MarshalByRefObject
    {
      public string Run(Action body)
      {
        try
        {
          body();
          return null;
        }
        catch (Exception e)
        {
          return e.ToString();
        }
      }
    }

    // Writes source to a header of its own folder and returns its path
    public static string WriteHeader(string source, string name = "Test.h")
    {
      // A fresh folder per header lets headers share a file name without clashing.
      var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(folder);
      var path = Path.Combine(folder, name);
      File.WriteAllText(path, source);
      return path;
    }

    // Parses source as Objective-C and hands the translation unit to check; returns Run's result
    public static int Parse(string source, Action<TranslationUnitDecl> check, params string[] clangArgs)
    {
      var parsed = 0;
      var driver = new Driver();
      driver.TranslationUnitParsed = translationUnit =>
      {
        parsed++;
        check(translationUnit);
      };
      var result = driver.Run(WriteHeader(source), new[] { "-x", "objective-c" }.Concat(clangArgs).ToArray());
      // Holds even when Run returns nonzero: RefusesBadInput's broken source still reaches the
      // handler once.
      Xunit.Assert.Equal(1, parsed);
      return result;
    }
  }
}
