/*
 * Checks what the node wrappers read back from clang for small Objective-C and Objective-C++
 * headers: interfaces, protocols, methods, properties, enums, typedefs, attributes, source
 * locations, modules, and dump and print output. Each test parses inside Isolated.Run via
 * Isolated.Parse and picks declarations out of tu.Decls by name. Root is shared source that
 * several tests extend with a subclass: a root class with alloc, a designated init and a two-part
 * initializer.
 */
using System.IO;
using System.Linq;
using Clang.Ast;
using Xunit;

namespace Clang.Tests
{
  public class NodeTests
  {
    /// <summary>
    /// objc_root_class lets Base have no superclass without clang warning about it.
    /// </summary>
    const string Root =
      "__attribute__((objc_root_class))\n" +
      "@interface Base\n" +
      "+ (instancetype)alloc;\n" +
      "- (instancetype)init __attribute__((objc_designated_initializer));\n" +
      "- (instancetype)initWithName:(const char *)name size:(int)size;\n" +
      "@end\n";

    [Fact]
    public void ReadsObjectiveCInterfaces()
    {
      Isolated.Run(() =>
      {
        // Forward is only declared with @class, so it has no body.
        Isolated.Parse(Root + "@protocol Drawing @end\n@protocol Sized @end\n@class Forward;\n" +
                       "@interface Box<T> : Base <Drawing, Sized>\n@property T item;\n- (T)take;\n@end\n", tu =>
        {
          var box = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Box");
          // Box has an @interface body, which makes it a definition, unlike Forward.
          Assert.True(box.IsDefinition);
          Assert.Equal("Base", box.SuperClass.Name);
          // Protocols are listed in the order they are written.
          Assert.Equal(new[] { "Drawing", "Sized" }, box.Protocols.Select(protocol => protocol.Name));
          Assert.IsType<ObjCInterfaceType>(box.Type);
          // The lightweight generic parameter in Box<T> shows up as a type parameter named T.
          Assert.Equal(new[] { "T" }, box.TypeParams.Select(param => param.Name));
          Assert.Equal(new[] { "item" }, box.Properties.Select(property => property.Name));
          // Contains is used rather than Equal, because Methods also holds the accessors implied
          // by the item property.
          Assert.Contains("take", box.Methods.Select(method => method.Name));

          var forward = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Forward");
          Assert.False(forward.IsDefinition);
          // An @class declaration has a null SuperClass, and its Protocols is empty rather than
          // null.
          Assert.Null(forward.SuperClass);
          Assert.Empty(forward.Protocols);
        });
      });
    }

    [Fact]
    public void ReadsProtocols()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse("@protocol Base @end\n@protocol Drawing <Base>\n- (void)draw;\n@optional\n- (void)fill;\n@end\n", tu =>
        {
          var drawing = tu.Decls<ObjCProtocolDecl>().Single(decl => decl.Name == "Drawing");
          Assert.Equal(new[] { "Base" }, drawing.Protocols.Select(protocol => protocol.Name));
          // Methods before @optional are Required and those after it are Optional.
          Assert.Equal(ObjCImplementationControl.Required, drawing.Methods.Single(method => method.Name == "draw").ImplementationControl);
          Assert.Equal(ObjCImplementationControl.Optional, drawing.Methods.Single(method => method.Name == "fill").ImplementationControl);
          // A protocol method's Parent is the protocol itself.
          Assert.Same(drawing, drawing.Methods.First().Parent);
        });
      });
    }

    [Fact]
    public void ReadsMethods()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse(Root + "@interface Shape : Base\n- (void)log:(const char *)format, ...;\n@property int width;\n@end\n", tu =>
        {
          var root = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Base");
          // A method's Name is its full selector, colons included, so initWithName:size: is looked
          // up whole.
          var initWithName = root.Methods.Single(method => method.Name == "initWithName:size:");
          Assert.Equal("initWithName:size:", initWithName.Selector.ToString());
          // The return type prints as instancetype, as written, not as the class it resolves to.
          Assert.Equal("instancetype", initWithName.ReturnQualType.ToString());
          // The method family follows the selector's leading word: initWithName:size: is Init,
          // alloc is Alloc, and log: is None.
          Assert.Equal(ObjCMethodFamily.Init, initWithName.Family);
          Assert.Equal(new[] { "name", "size" }, initWithName.Parameters.Select(param => param.Name));
          Assert.False(initWithName.IsClassMethod);
          // Only init carries objc_designated_initializer, so only init is designated.
          Assert.False(initWithName.IsDesignatedInitializer);
          Assert.True(root.Methods.Single(method => method.Name == "init").IsDesignatedInitializer);
          var alloc = root.Methods.Single(method => method.Name == "alloc");
          Assert.True(alloc.IsClassMethod);
          Assert.Equal(ObjCMethodFamily.Alloc, alloc.Family);

          var shape = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Shape");
          var log = shape.Methods.Single(method => method.Name == "log:");
          // The trailing ", ..." makes log: variadic.
          Assert.True(log.IsVariadic);
          Assert.False(log.IsPropertyAccessor);
          // log: is only declared in @interface, with no body, so it is not a definition.
          Assert.False(log.IsDefinition);
          Assert.Equal(ObjCMethodFamily.None, log.Family);
          // The width property brings an implicit getter named width into Methods.
          Assert.True(shape.Methods.Single(method => method.Name == "width").IsPropertyAccessor);
        });
      });
    }

    [Fact]
    public void ReadsProperties()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse(Root + "@interface Shape : Base\n@property (nonatomic, copy) Base *name;\n@property (readonly) int size;\n" +
                       "@property (weak) Base *owner;\n@end\n", tu =>
        {
          var shape = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Shape");
          var name = shape.Properties.Single(property => property.Name == "name");
          Assert.Equal("Base *", name.QualType.ToString());
          // AttributesAsWritten holds just what the source wrote, nonatomic and copy, while
          // Attributes also includes the implied ReadWrite.
          Assert.Equal(ObjCPropertyAttributeKind.Nonatomic | ObjCPropertyAttributeKind.Copy, name.AttributesAsWritten);
          Assert.True(name.Attributes.HasFlag(ObjCPropertyAttributeKind.ReadWrite));
          Assert.Equal(ObjCPropertySetterKind.Copy, name.SetterKind);
          Assert.Equal("name", name.Getter.Name);
          // The setter selector comes from the property name: name becomes setName:.
          Assert.Equal("setName:", name.Setter.Name);
          // The property is declared in an interface rather than a protocol, so it is neither
          // required nor optional.
          Assert.Equal(ObjCImplementationControl.None, name.ImplementationControl);

          var size = shape.Properties.Single(property => property.Name == "size");
          Assert.Equal(ObjCPropertyAttributeKind.ReadOnly, size.AttributesAsWritten);
          // A readonly property has a null Setter.
          Assert.Null(size.Setter);
          Assert.Equal(ObjCPropertySetterKind.Weak, shape.Properties.Single(property => property.Name == "owner").SetterKind);
        });
      });
    }

    [Fact]
    public void ReadsEnumsAndTags()
    {
      Isolated.Run(() =>
      {
        // The -x objective-c++ argument comes after Parse's own -x objective-c, because enum class
        // and fixed underlying types need C++.
        Isolated.Parse("enum Fixed : unsigned char { Small, Large };\nenum class Scoped { Inside };\nenum Forward : int;\n" +
                       "typedef enum { Anonymous } Named;\nenum { Loose } variable;\n", tu =>
        {
          var fixedEnum = tu.Decls<EnumDecl>().Single(decl => decl.Name == "Fixed");
          // ": unsigned char" fixes the underlying type, and IntegerQualType returns it.
          Assert.True(fixedEnum.IsFixed);
          Assert.False(fixedEnum.IsScoped);
          Assert.Equal("unsigned char", fixedEnum.IntegerQualType.ToString());
          Assert.Equal(new[] { "Small", "Large" }, fixedEnum.Values.Select(value => value.Name));
          Assert.Equal(TagDeclKind.Enum, fixedEnum.TagKind);
          Assert.True(fixedEnum.IsDefinition);
          Assert.True(fixedEnum.IsCompleteDefinition);
          Assert.True(tu.Decls<EnumDecl>().Single(decl => decl.Name == "Scoped").IsScoped);
          // "enum Forward : int;" declares the enum without defining it.
          Assert.False(tu.Decls<EnumDecl>().Single(decl => decl.Name == "Forward").IsDefinition);

          // Anonymous enums have Name "", so they are found by one of their enumerators.
          var anonymous = tu.Decls<EnumDecl>().Single(decl => decl.Values.Any(value => value.Name == "Anonymous"));
          Assert.Equal("", anonymous.Name);
          // An enum named only through a typedef links to that typedef and has no declarator.
          Assert.Equal("Named", anonymous.TypedefNameForAnonDecl.Name);
          Assert.Null(anonymous.DeclaratorForAnonDecl);
          Assert.Null(fixedEnum.TypedefNameForAnonDecl);
          var loose = tu.Decls<EnumDecl>().Single(decl => decl.Values.Any(value => value.Name == "Loose"));
          // "enum { Loose } variable;" defines the enum inside the declarator of variable, so the
          // link goes to the VarDecl instead of a typedef.
          Assert.True(loose.IsEmbeddedInDeclarator);
          Assert.Null(loose.TypedefNameForAnonDecl);
          Assert.IsType<VarDecl>(loose.DeclaratorForAnonDecl);
          Assert.Equal("variable", loose.DeclaratorForAnonDecl.Name);
        }, "-x", "objective-c++");
      });
    }

    [Fact]
    public void ReadsTypedefs()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse("typedef int Vector __attribute__((vector_size(16)));\ntypedef Vector Inner;\ntypedef Inner Outer;\n" +
                       "typedef volatile int Volatile;\ntypedef const Volatile ConstVolatile;\n", tu =>
        {
          var outer = tu.Decls<TypedefDecl>().Single(decl => decl.Name == "Outer");
          // UnderlyingQualType removes one typedef step only and gives Inner, while
          // UnderlyingCanonicalType removes every step, down to the vector type.
          Assert.Equal("Inner", outer.UnderlyingQualType.ToString());
          Assert.Equal("Inner", ((TypedefType)outer.UnderlyingQualType.Type).Decl.Name);
          Assert.IsType<VectorType>(outer.UnderlyingCanonicalType);

          var constVolatile = tu.Decls<TypedefDecl>().Single(decl => decl.Name == "ConstVolatile");
          Assert.Equal("const Volatile", constVolatile.UnderlyingQualType.ToString());
          // LocalQualifiers holds only the const written on this typedef; Qualifiers also picks up
          // the volatile that comes through the Volatile typedef.
          Assert.Equal(Qualifiers.Const, constVolatile.UnderlyingQualType.LocalQualifiers);
          Assert.Equal(Qualifiers.Const | Qualifiers.Volatile, constVolatile.UnderlyingQualType.Qualifiers);
        });
      });
    }

    [Fact]
    public void ReadsAttributes()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse(Root + "__attribute__((unavailable))\n@interface Gone : Base @end\n", tu =>
        {
          var root = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Base");
          // objc_designated_initializer belongs to init, not to the class, so Base has a single
          // attribute.
          Assert.IsType<ObjCRootClassAttr>(root.Attrs.Single());
          Assert.True(root.HasAttr<ObjCRootClassAttr>());
          Assert.False(root.HasAttr<UnavailableAttr>());
          Assert.True(tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Gone").HasAttr<UnavailableAttr>());
        });
      });
    }

    [Fact]
    public void ReadsSourceLocations()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse("@interface First @end\n#define DECLARE(name) @interface name @end\n\nDECLARE(Expanded)\n#line 1 \"\\377\\376.h\"\n@interface Renamed @end\n", tu =>
        {
          var first = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "First");
          Assert.Equal("Test.h", Path.GetFileName(first.PresumedLoc.FileName));
          Assert.Equal(1u, first.PresumedLoc.Line);
          Assert.True(first.SourceLocation.IsFileID);

          var expanded = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Expanded");
          // A declaration that comes from a macro expansion is not at a file location, yet its
          // presumed line is the line where the macro is used.
          Assert.False(expanded.SourceLocation.IsFileID);
          Assert.Equal(4u, expanded.PresumedLoc.Line);

          // The first TypedefDecl is one clang declares implicitly, so its location is invalid and
          // no presumed location can be had.
          var implicitDecl = tu.Decls<TypedefDecl>().First();
          PresumedLoc none;
          Assert.False(implicitDecl.SourceLocation.IsValid);
          Assert.False(implicitDecl.TryGetPresumedLoc(out none));

          var renamed = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Renamed");
          Assert.True(renamed.SourceLocation.IsFileID);
          // Renamed sits at a file location, yet after the #line directive TryGetPresumedLoc still
          // returns false.
          Assert.False(renamed.TryGetPresumedLoc(out none));
        });
      });
    }

    [Fact]
    public void TellsModulesApart()
    {
      Isolated.Run(() =>
      {
        var moduleHeader = Isolated.WriteHeader("@interface InModule @end\n", "Mod.h");
        var folder = Path.GetDirectoryName(moduleHeader);
        // The module map beside Mod.h declares module Mod; "-I folder" lets @import Mod find it,
        // and the module cache goes in the same folder.
        File.WriteAllText(Path.Combine(folder, "module.modulemap"), "module Mod {\n  header \"Mod.h\"\n  export *\n}\n");
        Isolated.Parse("@import Mod;\n@interface Outside @end\n", tu =>
        {
          var inModule = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "InModule");
          var outside = tu.Decls<ObjCInterfaceDecl>().Single(decl => decl.Name == "Outside");
          Assert.NotNull(inModule.OwningModule);
          // Mod is a top-level module, so its Parent is null.
          Assert.Null(inModule.OwningModule.Parent);
          Assert.True(inModule.IsInModuleHierarchy(inModule.OwningModule));
          // Outside is written in the main header, so it belongs to no module and is outside Mod's
          // hierarchy.
          Assert.Null(outside.OwningModule);
          Assert.False(outside.IsInModuleHierarchy(inModule.OwningModule));
        }, "-fmodules", "-fmodules-cache-path=" + Path.Combine(folder, "cache"), "-I", folder);
      });
    }

    [Fact]
    public void DumpsAndPrintsDeclarations()
    {
      Isolated.Run(() =>
      {
        Isolated.Parse("@interface Printed\n- (void)draw;\n@end\n", tu =>
        {
          var printed = tu.Decls<ObjCInterfaceDecl>().Single();
          // DumpToString gives clang's AST dump, which names node classes and reaches the child
          // method, while PrintToString gives source text.
          Assert.Contains("ObjCInterfaceDecl", printed.DumpToString());
          Assert.Contains("ObjCMethodDecl", printed.DumpToString());
          Assert.Contains("@interface Printed", printed.PrintToString());
          Assert.Contains("- (void)draw;", printed.PrintToString());
          // These write to the console; the test only needs them not to throw.
          printed.Dump();
          printed.DumpColor();
          printed.Print();
        });
      });
    }
  }
}
