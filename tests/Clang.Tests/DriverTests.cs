/*
 * Exercises Driver end to end. Each test body runs through Isolated.Run in a fresh AppDomain,
 * because a Driver may run only once per domain. Most bodies use Isolated.Parse, which writes the
 * source to a temporary header, parses it as Objective-C, asserts that TranslationUnitParsed fired
 * exactly once and returns Run's exit code. The tests cover one or several headers per translation
 * unit, the saved AST, builtin headers, blacklisted names, visitor order, bad input, handler
 * exceptions and node annotations.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Clang.Ast;
using Xunit;

namespace Clang.Tests
{
  public class DriverTests
  {
    [Fact]
    public void ParsesOneHeader()
    {
      Isolated.Run(() =>
      {
        var result = Isolated.Parse("void function(void);\n@interface Base @end\n@interface Shape : Base @end\n", tu =>
        {
          // a declaration of a kind that the library has no class for is left out
          Assert.DoesNotContain(null, tu.Decls);
          // tu.Decls also holds declarations that clang adds by itself, so each lookup here
          // filters by name instead of taking a position.
          var shape = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Shape");
          Assert.Equal(DeclKind.ObjCInterface, shape.Kind);
          // ToString of a named declaration gives its bare name.
          Assert.Equal("Shape", shape.ToString());
          // An Objective-C interface at file scope has no access specifier, so Access is None.
          Assert.Equal(AccessSpecifier.None, shape.Access);
          // Assert.Same, rather than Equal, shows that one handle always comes back as the same
          // wrapper object, whichever property reached it.
          Assert.Same(tu, shape.DeclContext);
          Assert.Same(tu, shape.Parent);
          Assert.Same(tu, shape.TranslationUnit);
          Assert.NotNull(tu.AstContext);
          Assert.Same(tu.AstContext, shape.AstContext);
          // Shape is the last declaration in the source, so nothing follows it in the translation
          // unit.
          Assert.True(shape.IsLastInContext);
          // Base is written just before Shape, and the checks that follow show the previous and
          // next links agree in both directions.
          var baseDecl = shape.GetPreviousDeclInContext<ObjCInterfaceDecl>();
          Assert.Equal("Base", baseDecl.Name);
          Assert.Same(shape, baseDecl.NextDeclInContext);
          Assert.False(baseDecl.IsLastInContext);
        });
        // Zero is the exit code of a parse with no errors.
        Assert.Equal(0, result);
      });
    }

    [Fact]
    public void ParsesSeveralHeadersIntoOneTranslationUnitWithTheWrapperHeader()
    {
      Isolated.Run(() =>
      {
        // WriteHeader gives each header its own random folder, so the two paths never collide.
        var headers = new[] { Isolated.WriteHeader("@interface First @end\n"), Isolated.WriteHeader("@interface Second @end\n") };
        // The wrapper header is spotted as a new tmp* file in the temp folder, and the before
        // snapshot keeps files that already existed out of the count.
        Func<string[]> wrappers = () => Directory.GetFiles(Path.GetTempPath(), "tmp*");
        var before = wrappers();
        var names = new List<string[]>();
        var driver = new Driver { GenerateTopLevelWrapperHeader = true };
        driver.TranslationUnitParsed = tu =>
        {
          // While the handler runs, exactly one wrapper file exists.
          Assert.Single(wrappers().Except(before));
          names.Add(tu.Decls<ObjCInterfaceDecl>().Select(decl => decl.Name).ToArray());
        };
        Assert.Equal(0, driver.Run(headers, new[] { "-x", "objective-c" }));
        // With the wrapper, a single translation unit holds both headers' interfaces, in the order
        // the headers were given.
        Assert.Equal(new[] { new[] { "First", "Second" } }, names);
        // The wrapper file is gone once Run returns.
        Assert.Empty(wrappers().Except(before));
      });
    }

    [Fact]
    public void ParsesSeveralHeadersIntoOneTranslationUnitEach()
    {
      Isolated.Run(() =>
      {
        var headers = new[] { Isolated.WriteHeader("@interface First @end\n"), Isolated.WriteHeader("@interface Second @end\n") };
        var names = new List<string>();
        var driver = new Driver();
        driver.TranslationUnitParsed = tu => names.AddRange(tu.Decls<ObjCInterfaceDecl>().Select(decl => decl.Name));
        Assert.Equal(0, driver.Run(headers, new[] { "-x", "objective-c" }));
        // Without the wrapper, the handler fires once per header, in order, so the flattened names
        // read First, Second.
        Assert.Equal(new[] { "First", "Second" }, names);
      });
    }

    [Fact]
    public void WritesTheAstToAstOutputPath()
    {
      Isolated.Run(() =>
      {
        // A random name in the temp folder gives the AST file a path that is not already in use.
        var astPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ast");
        var driver = new Driver { AstOutputPath = astPath };
        driver.TranslationUnitParsed = tu => { };
        Assert.Equal(0, driver.Run(Isolated.WriteHeader("@interface Saved @end\n"), new[] { "-x", "objective-c" }));

        // clang-14 -cc1 -x ast loads the saved AST and -ast-print prints it back as source, so
        // finding the interface proves the file holds the parse; Process.Start must be able to
        // find clang-14.
        var clang = Process.Start(new ProcessStartInfo("clang-14", "-cc1 -x ast -ast-print " + astPath)
        {
          UseShellExecute = false,
          RedirectStandardOutput = true
        });
        // Reading all of stdout before WaitForExit keeps a full output pipe from stalling the
        // child.
        var printed = clang.StandardOutput.ReadToEnd();
        clang.WaitForExit();
        Assert.Equal(0, clang.ExitCode);
        Assert.Contains("@interface Saved", printed);
      });
    }

    [Fact]
    public void FindsBuiltinHeadersInClangResourcesBesideClangDll()
    {
      Isolated.Run(() =>
      {
        // stddef.h and stdarg.h are compiler builtin headers, and they resolve only if the driver
        // points clang at its resource folder.
        var result = Isolated.Parse("#include <stddef.h>\n#include <stdarg.h>\ntypedef size_t Size;\n", tu =>
        {
          var sizeT = tu.Decls<TypedefDecl>().Single(decl => decl.Name == "size_t");
          var resources = Path.Combine(Path.GetDirectoryName(typeof(Driver).Assembly.Location), "clang-resources");
          // size_t's presumed file must lie in the clang-resources folder beside Clang.dll.
          Assert.StartsWith(resources, sizeT.PresumedLoc.FileName);
          Assert.Contains(tu.Decls<TypedefDecl>(), decl => decl.Name == "va_list");
        });
        Assert.Equal(0, result);
      });
    }

    [Fact]
    public void LeavesBlacklistedNamesOut()
    {
      Isolated.Run(() =>
      {
        // There are three typedefs: one whose name the test expects the Blacklist to hold, one
        // ordinary name, and one naming an anonymous enum.
        Isolated.Parse("typedef int CFPreferencesSynchronize;\ntypedef int Kept;\ntypedef enum { Anonymous } NamedByTypedef;\n", tu =>
        {
          var names = tu.Decls<TypedefDecl>().Select(decl => decl.Name).ToArray();
          // Decls drops the blacklisted typedef but keeps the ordinary one.
          Assert.DoesNotContain("CFPreferencesSynchronize", names);
          Assert.Contains("Kept", names);
          // an unnamed declaration is not blacklisted, so its typedef can be reached
          var anonymous = tu.Decls<EnumDecl>().Single();
          Assert.Equal("", anonymous.Name);
          Assert.Equal("NamedByTypedef", anonymous.TypedefNameForAnonDecl.Name);
        });
      });
    }

    /// <summary>
    /// Logs each visitor callback as a line. Every override calls its base so that the walk
    /// continues; from the expected order, a node is logged as Named before Decl, and containers
    /// also get Enter and Leave lines.
    /// </summary>
    class RecordingVisitor : AstVisitor
    {
      public readonly List<string> Visits = new List<string>();

      public override void VisitTranslationUnitDecl(TranslationUnitDecl decl, VisitKind visitKind)
      {
        Visits.Add(visitKind + " TranslationUnit");
        base.VisitTranslationUnitDecl(decl, visitKind);
      }

      public override void VisitObjCContainerDecl(ObjCContainerDecl decl, VisitKind visitKind)
      {
        Visits.Add(visitKind + " " + decl.Name);
        base.VisitObjCContainerDecl(decl, visitKind);
      }

      public override void VisitNamedDecl(NamedDecl decl)
      {
        Visits.Add("Named " + decl.Name);
        base.VisitNamedDecl(decl);
      }

      public override void VisitDecl(Decl decl)
      {
        Visits.Add("Decl " + decl.Kind);
        base.VisitDecl(decl);
      }
    }

    [Fact]
    public void VisitorWalksTheTranslationUnit()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse("@interface Shape\n- (void)draw;\n@end\n", tu =>
        {
          var visitor = new RecordingVisitor();
          tu.Accept(visitor);
          // SkipWhile drops whatever is visited before Shape, so the expected tail doesn't depend
          // on the declarations clang adds.
          var visits = visitor.Visits.SkipWhile(visit => visit != "Enter Shape").ToArray();
          Assert.Equal("Enter TranslationUnit", visitor.Visits[0]);
          // The translation unit logs Decl but no Named line, because it is not a NamedDecl.
          Assert.Equal("Decl TranslationUnit", visitor.Visits[1]);
          Assert.Equal("Leave TranslationUnit", visitor.Visits.Last());
          // The method draw is not a container, so it gets Named and Decl lines but no Enter or
          // Leave.
          Assert.Equal(new[]
          {
            "Enter Shape", "Named Shape", "Decl ObjCInterface",
            "Named draw", "Decl ObjCMethod",
            "Leave Shape", "Leave TranslationUnit"
          }, visits);
        });
      });
    }

    [Fact]
    public void RefusesBadInput()
    {
      Isolated.Run(() =>
      {
        var driver = new Driver();
        // The casts pick the Run(string) and Run(string[]) overloads, and both reject null.
        Assert.Throws<ArgumentNullException>(() => driver.Run((string)null));
        Assert.Throws<ArgumentNullException>(() => driver.Run((string[])null));
        Assert.Throws<ArgumentException>(() => driver.Run(new string[0]));
        // A missing header is refused with FileNotFoundException rather than reported as a parse
        // error.
        Assert.Throws<FileNotFoundException>(() => driver.Run("/nonexistent/Missing.h"));
        // A syntax error makes Run return non-zero instead of throwing, and Parse's own check
        // shows the handler still fired once.
        Assert.NotEqual(0, Isolated.Parse("@interface Broken : @end\n", tu => { }));
        // This call is expected to throw InvalidOperationException: this driver has no handler
        // set, and a Driver has already run in this domain.
        Assert.Throws<InvalidOperationException>(() => driver.Run(Isolated.WriteHeader("")));
      });
      // clang's driver reports a mistyped argument as an error, though the header parses
      Isolated.Run(() => Assert.NotEqual(0, Isolated.Parse("@interface Fine @end\n", tu => { }, "-fobjc-arcc")));
    }

    [Fact]
    public void HandlerExceptionReachesRunsCaller()
    {
      Isolated.Run(() =>
      {
        var driver = new Driver();
        driver.TranslationUnitParsed = tu => { throw new TimeoutException("from the handler"); };
        // The handler's exception leaves Run with its own type and message, not wrapped.
        var exception = Assert.Throws<TimeoutException>(() => driver.Run(Isolated.WriteHeader("@interface A @end\n"), new[] { "-x", "objective-c" }));
        Assert.Equal("from the handler", exception.Message);
      });
    }

    [Fact]
    public void AnnotatesNodes()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse("@interface Annotated @end\n", tu =>
        {
          var decl = tu.Decls<ObjCInterfaceDecl>().Single();
          // With nothing added, Annotation<T> gives null and Annotations is empty rather than
          // null.
          Assert.Null(decl.Annotation<string>());
          Assert.Empty(decl.Annotations);
          decl.AddAnnotation("note");
          decl.AddAnnotation(42);
          Assert.Equal("note", decl.Annotation<string>());
          // Annotation<T> finds an annotation by its type, so "note" and 42 are told apart.
          Assert.Equal(42, decl.Annotation<int>());
          // Annotations keeps the order in which they were added.
          Assert.Equal(new object[] { "note", 42 }, decl.Annotations);
          // Looking the node up again yields the same wrapper, which is why its annotations are
          // still there.
          Assert.Same(decl, tu.Decls<ObjCInterfaceDecl>().Single());
          Assert.Throws<ArgumentNullException>(() => decl.AddAnnotation(null));
        });
      });
    }
  }
}
