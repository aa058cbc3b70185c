/*
 * Base wrapper for a native declaration: each member forwards to a runtime internal call on the
 * instance's handle, and where the native side returns a pointer, that pointer is wrapped into a
 * managed node. On top of those calls it builds navigation to the enclosing translation unit and
 * its AST context, the declaration context, and the next sibling. It also offers a backward scan
 * for the previous sibling of a given type. Source positions are resolved through the AST
 * context's source manager, following macro expansions until a file location is reached. Visitors
 * dispatch through Accept, which subclasses override.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Clang.Ast
{
  public abstract class Decl : Node
  {
    private TranslationUnitDecl GetTranslationUnit()
    {
      // Both TranslationUnit and AstContext read through this wrapper.
      return NativeObject.Get<TranslationUnitDecl>(GetTranslationUnitDecl());
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetTranslationUnitDecl();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetOwningModule();

    /// <summary>
    /// Static and taking a raw handle, so it can be called without a Decl instance; Kind passes
    /// this object's Handle.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    internal static extern DeclKind GetKind(IntPtr handle);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern AccessSpecifier GetAccess();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern void Dump();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern void DumpColor();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern void Print();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern string DumpToString();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public extern string PrintToString();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetDeclContext();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern SourceLocation GetSourceLocation();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern void GetAttrs(ref NativeEnumerator iter);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    private extern IntPtr GetNextDeclInContext();

    /// <summary>
    /// Internal so DeclContextImpl can reach it after casting an IDeclContext to Decl.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    internal extern void DeclContext_GetDecls(ref NativeEnumerator iter);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    internal extern IntPtr DeclContext_GetParent();

    internal Decl(IntPtr handle)
      : base(handle)
    {
    }

    public TranslationUnitDecl TranslationUnit
    {
      get { return GetTranslationUnit(); }
    }

    public Module OwningModule
    {
      get { return NativeObject.Get<Module>(GetOwningModule()); }
    }

    public DeclKind Kind
    {
      get { return GetKind(Handle); }
    }

    public AccessSpecifier Access
    {
      get { return GetAccess(); }
    }

    public IDeclContext DeclContext
    {
      // The native context is wrapped as a Decl and then cast with as, so a wrapper that does not
      // implement IDeclContext gives null.
      get { return NativeObject.Get<Decl>(GetDeclContext()) as IDeclContext; }
    }

    public SourceLocation SourceLocation
    {
      get { return GetSourceLocation(); }
    }

    public AstContext AstContext
    {
      get
      {
        var translationUnit = TranslationUnit;
        // Gives null when there is no translation unit, instead of throwing.
        return translationUnit == null ? null : translationUnit.AstContext;
      }
    }

    public IEnumerable<Attr> Attrs
    {
      get { return NativeEnumerator.Enumerate<Attr>(GetAttrs); }
    }

    public Decl NextDeclInContext
    {
      get { return NativeObject.Get<Decl>(GetNextDeclInContext()); }
    }

    public bool IsLastInContext
    {
      // Tests the raw pointer directly, so no wrapper for the sibling is created.
      get { return GetNextDeclInContext() == IntPtr.Zero; }
    }

    public bool HasAttr<T>()
      where T : Attr
    {
      // Stops at the first attribute of type T; an empty attribute list gives false.
      return Attrs.FirstOrDefault(attr => attr is T) != null;
    }

    public override string ToString()
    {
      // NamedDecl overrides this with the qualified name.
      return Kind.ToString();
    }

    public T GetPreviousDeclInContext<T>()
      where T : Decl
    {
      // Walks the siblings in context order, remembering the latest one of type T, and returns it
      // when this decl is reached. Example: siblings [A:T, B, C:T, this] give C, and [this, ...]
      // gives null. The result is also null when there is no context or this decl is not among its
      // Decls.
      var declContext = DeclContext;
      if (declContext == null)
      {
        return null;
      }

      T prev = null;
      foreach (var decl in DeclContextExtensions.Decls(declContext))
      {
        // if this decl is found
        if (decl == this)
        {
          return prev;
        }
        var prevT = decl as T;
        if (prevT != null)
        {
          prev = prevT;
        }
      }
      return null;
    }

    public bool TryGetPresumedLoc(out PresumedLoc presumedLoc)
    {
      // Macro locations are replaced by their expansion location until a file location is found.
      // Because continue jumps to the while test, an invalid expansion location ends the loop. A
      // file location whose presumed location is invalid breaks out instead. Both failure paths
      // return false with a default PresumedLoc.
      var location = SourceLocation;
      var manager = AstContext.SourceManager;
      do
      {
        if (!location.IsFileID)
        {
          location = manager.GetExpansionLoc(location);
          continue;
        }
        presumedLoc = manager.GetPresumedLoc(location);
        if (presumedLoc.IsValid)
        {
          return true;
        }
        break;
      }
      while (location.IsValid);
      presumedLoc = new PresumedLoc();
      return false;
    }

    // Returns the presumed location of the decl
    public PresumedLoc PresumedLoc
    {
      get
      {
        PresumedLoc presumedLoc;
        // The success flag is dropped, so a failure yields the default PresumedLoc.
        TryGetPresumedLoc(out presumedLoc);
        return presumedLoc;
      }
    }

    public bool IsInModuleHierarchy(Module targetModule)
    {
      // Walks from the owning module up through Parent. Example: owning module M.Sub with target M
      // matches on the second step; no owning module gives false.
      for (var mod = OwningModule; mod != null; mod = mod.Parent)
      {
        if (mod == targetModule)
        {
          return true;
        }
      }
      return false;
    }

    public override void Accept(AstVisitor visitor)
    {
      visitor.VisitDecl(this);
    }
  }
}
