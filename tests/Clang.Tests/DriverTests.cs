using System;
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
        var result = Isolated.Parse("@interface Base @end\n@interface Shape : Base @end\n", tu =>
        {
          var shape = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Shape");
          Assert.Equal(DeclKind.ObjCInterface, shape.Kind);
          Assert.Equal("Shape", shape.ToString());
          Assert.Same(tu, shape.DeclContext);
          Assert.Same(tu, shape.Parent);
          Assert.Same(tu, shape.TranslationUnit);
          Assert.NotNull(tu.AstContext);
          Assert.Same(tu.AstContext, shape.AstContext);
          Assert.True(shape.IsLastInContext);
          var baseDecl = shape.GetPreviousDeclInContext<ObjCInterfaceDecl>();
          Assert.Equal("Base", baseDecl.Name);
          Assert.Same(shape, baseDecl.NextDeclInContext);
        });
        Assert.Equal(0, result);
      });
    }
  }
}
