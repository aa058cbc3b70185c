/*
 * Parses the header named first on the command line and walks the parsed translation unit with a
 * SummaryVisitor, whose overrides each print one line per declaration of interest. The visitor
 * keeps only declarations whose presumed file, made absolute, equals the header's absolute path.
 * Container kinds print only on their Enter visit, so each appears once. No override calls base,
 * so AstVisitor's default forwarding stops at them.
 */
using System;
using System.IO;
using System.Linq;
using Clang;
using Clang.Ast;

namespace HeaderSummary
{
  // Parses one header with clang and prints the Objective-C interfaces, protocols, methods,
  // properties, enums and typedefs that it declares.
  //   mono HeaderSummary.exe Header.h [clang arguments]
  static class Program
  {
    static int Main(string[] args)
    {
      // With no header name there is nothing to parse, so print usage and exit with 2 before any
      // clang work.
      if (args.Length == 0)
      {
        Console.Error.WriteLine("usage: mono HeaderSummary.exe Header.h [clang arguments]");
        return 2;
      }
      var driver = new Driver();
      // The callback is set before Run so the parsed unit reaches the visitor; args[0] is both the
      // file parsed and the path that output is filtered on.
      driver.TranslationUnitParsed = translationUnit => translationUnit.Accept(new SummaryVisitor(args[0]));
      // Everything after the header goes to clang: for example "Header.h -x objective-c" passes
      // the two arguments -x and objective-c. Run's result becomes the exit code.
      return driver.Run(args[0], args.Skip(1).ToArray());
    }
  }

  class SummaryVisitor : AstVisitor
  {
    readonly string header;

    public SummaryVisitor(string header)
    {
      // Made absolute once, so each IsInHeader check compares two absolute paths.
      this.header = Path.GetFullPath(header);
    }

    // Only the header's own declarations, not those of the headers it includes
    bool IsInHeader(Decl decl)
    {
      PresumedLoc location;
      // A declaration with no presumed location is dropped, and the string comparison is ordinal
      // and case-sensitive.
      return decl.TryGetPresumedLoc(out location) && Path.GetFullPath(location.FileName) == header;
    }

    static string Protocols(ObjCContainerDecl decl)
    {
      var names = decl.Protocols.Select(protocol => protocol.Name).ToArray();
      // For example, protocols A and B give " <A, B>"; no protocols give an empty suffix.
      return names.Length == 0 ? "" : " <" + string.Join(", ", names) + ">";
    }

    public override void VisitObjCInterfaceDecl(ObjCInterfaceDecl decl, VisitKind visitKind)
    {
      // IsDefinition drops declarations that are not definitions, such as forward class
      // declarations.
      if (visitKind == VisitKind.Enter && decl.IsDefinition && IsInHeader(decl))
      {
        var superClass = decl.SuperClass;
        Console.WriteLine("@interface {0}{1}{2}", decl.Name, superClass == null ? "" : " : " + superClass.Name, Protocols(decl));
      }
    }

    public override void VisitObjCProtocolDecl(ObjCProtocolDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter && IsInHeader(decl))
      {
        Console.WriteLine("@protocol {0}{1}", decl.Name, Protocols(decl));
      }
    }

    // A property's getter and setter are shown by the property
    public override void VisitObjCMethodDecl(ObjCMethodDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter && !decl.IsPropertyAccessor && IsInHeader(decl))
      {
        Console.WriteLine("  {0} ({1}){2}{3}", decl.IsClassMethod ? "+" : "-", decl.ReturnQualType, decl.Selector,
                          decl.ImplementationControl == ObjCImplementationControl.Optional ? " @optional" : "");
      }
    }

    public override void VisitObjCPropertyDecl(ObjCPropertyDecl decl)
    {
      if (IsInHeader(decl))
      {
        Console.WriteLine("  @property ({0}) {1} {2}", decl.AttributesAsWritten, decl.QualType, decl.Name);
      }
    }

    public override void VisitEnumDecl(EnumDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter && decl.IsDefinition && IsInHeader(decl))
      {
        // An anonymous enum named by a typedef, as in typedef enum { ... } Color, prints as Color.
        var name = decl.TypedefNameForAnonDecl == null ? decl.Name : decl.TypedefNameForAnonDecl.Name;
        // Doubled braces are literal braces in a format string.
        Console.WriteLine("enum {0} : {1} {{ {2} }}", name, decl.IntegerQualType, string.Join(", ", decl.Values.Select(value => value.Name)));
      }
    }

    public override void VisitTypedefDecl(TypedefDecl decl)
    {
      if (IsInHeader(decl))
      {
        Console.WriteLine("typedef {0} {1}", decl.UnderlyingQualType, decl.Name);
      }
    }
  }
}
