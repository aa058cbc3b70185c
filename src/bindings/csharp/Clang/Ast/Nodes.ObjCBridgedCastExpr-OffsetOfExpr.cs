/*
 * Wraps Objective-C statements, expressions, declarations, one type and a set of attributes, plus
 * OffsetOfExpr, as managed nodes over native clang handles passed through internal constructors.
 * Most Accept overrides make one call to the visitor method named for their class. The
 * implementation declarations work differently: they call their visit method with VisitKind.Enter,
 * pass themselves and the visitor to DeclContextImpl.Accept, then call the visit method again with
 * VisitKind.Leave. This lets a visitor open and close a scope around whatever the middle call
 * reports. Attribute classes define no Accept and rely on their base classes for visiting.
 */
using System;

namespace Clang.Ast
{
    #region Objective-C
    /// <summary>
    /// Sits under ExplicitCastExpr, so any code holding explicit casts as that base type also
    /// receives bridged casts. Its Accept still calls only VisitObjCBridgedCastExpr.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.ObjCBridgedCastExpr)]
    public class ObjCBridgedCastExpr : ExplicitCastExpr
    {
        internal ObjCBridgedCastExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCBridgedCastExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCBridgeMutable
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCBridgeMutable)]
    public class ObjCBridgeMutableAttr : InheritableAttr
    {
        /// <summary>
        /// Like each attribute wrapper in this file, it holds nothing beyond the handle given to
        /// its base and declares no Accept, so this file gives it no visitor method of its own.
        /// </summary>
        internal ObjCBridgeMutableAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCBridgeRelated
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCBridgeRelated)]
    public class ObjCBridgeRelatedAttr : InheritableAttr
    {
        internal ObjCBridgeRelatedAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// One of two concrete subclasses of ObjCImplDecl in this file. Both repeat the Enter, context,
    /// Leave sequence under their own visitor method instead of calling the base Accept.
    /// </summary>
    [System.Serializable]
    [Decl(DeclKind.ObjCCategoryImpl)]
    public class ObjCCategoryImplDecl : ObjCImplDecl
    {
        internal ObjCCategoryImplDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Enter must come before DeclContextImpl.Accept, so that anything that call reports to
            // the visitor arrives after the visitor has been told this category implementation is
            // open.
            visitor.VisitObjCCategoryImplDecl(this, VisitKind.Enter);
            // Passes this node as the context together with the same visitor. Any visits it
            // triggers fall between the Enter and Leave calls.
            DeclContextImpl.Accept(this, visitor);
            // This is the matching close. If DeclContextImpl.Accept throws, this call is not
            // reached, because no try/finally surrounds the sequence.
            visitor.VisitObjCCategoryImplDecl(this, VisitKind.Leave);
        }
    }

    /// <summary>
    /// Represents clang's DeclKind.ObjCCompatibleAlias
    /// </summary>
    [System.Serializable]
    [Decl(DeclKind.ObjCCompatibleAlias)]
    public class ObjCCompatibleAliasDecl : NamedDecl
    {
        internal ObjCCompatibleAliasDecl(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Unlike the implementation declarations, this override makes a single visit call with no
        /// VisitKind argument and no context walk.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCCompatibleAliasDecl(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCDesignatedInitializer
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCDesignatedInitializer)]
    public class ObjCDesignatedInitializerAttr : Attr
    {
        /// <summary>
        /// Derives from Attr directly rather than InheritableAttr, as ObjCRuntimeNameAttr does
        /// further down. Every other attribute wrapper in this file uses InheritableAttr.
        /// </summary>
        internal ObjCDesignatedInitializerAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCDictionaryLiteral)]
    public class ObjCDictionaryLiteral : Expr
    {
        internal ObjCDictionaryLiteral(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCDictionaryLiteral(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCEncodeExpr)]
    public class ObjCEncodeExpr : Expr
    {
        internal ObjCEncodeExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCEncodeExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCException
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCException)]
    public class ObjCExceptionAttr : InheritableAttr
    {
        internal ObjCExceptionAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCExplicitProtocolImpl
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCExplicitProtocolImpl)]
    public class ObjCExplicitProtocolImplAttr : InheritableAttr
    {
        internal ObjCExplicitProtocolImplAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// A statement, not an expression: it derives from Stmt directly. Its Accept reports the node
    /// alone to VisitObjCForCollectionStmt.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.ObjCForCollectionStmt)]
    public class ObjCForCollectionStmt : Stmt
    {
        internal ObjCForCollectionStmt(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCForCollectionStmt(this);
        }
    }

    /// <summary>
    /// Abstract, with no Serializable or Decl attribute. It derives from ObjCContainerDecl and
    /// supplies the Enter, context, Leave pattern for any subclass that keeps this Accept.
    /// </summary>
    public abstract class ObjCImplDecl : ObjCContainerDecl
    {
        internal ObjCImplDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Both derived classes in this file override Accept, so this code never calls
            // VisitObjCImplDecl for them.
            visitor.VisitObjCImplDecl(this, VisitKind.Enter);
            DeclContextImpl.Accept(this, visitor);
            visitor.VisitObjCImplDecl(this, VisitKind.Leave);
        }
    }

    [System.Serializable]
    [Decl(DeclKind.ObjCImplementation)]
    public class ObjCImplementationDecl : ObjCImplDecl
    {
        internal ObjCImplementationDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Same ordering as the category implementation. The visitor sees Enter, then whatever
            // DeclContextImpl.Accept reports for this declaration, then Leave, with
            // VisitObjCImplementationDecl used at both ends.
            visitor.VisitObjCImplementationDecl(this, VisitKind.Enter);
            DeclContextImpl.Accept(this, visitor);
            visitor.VisitObjCImplementationDecl(this, VisitKind.Leave);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCIndependentClass
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCIndependentClass)]
    public class ObjCIndependentClassAttr : InheritableAttr
    {
        internal ObjCIndependentClassAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCIndirectCopyRestoreExpr)]
    public class ObjCIndirectCopyRestoreExpr : Expr
    {
        internal ObjCIndirectCopyRestoreExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCIndirectCopyRestoreExpr(this);
        }
    }

    /// <summary>
    /// The only type node here. It derives from ObjCObjectType and is tagged with a TypeKind rather
    /// than a StmtKind or DeclKind.
    /// </summary>
    [System.Serializable]
    [Type(TypeKind.ObjCInterface)]
    public class ObjCInterfaceType : ObjCObjectType
    {
        internal ObjCInterfaceType(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCInterfaceType(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCIsaExpr)]
    public class ObjCIsaExpr : Expr
    {
        internal ObjCIsaExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCIsaExpr(this);
        }
    }

    /// <summary>
    /// Derives from FieldDecl, so an instance variable is a FieldDecl to any code that works on
    /// fields. This Accept, however, calls VisitObjCIvarDecl rather than any field visit.
    /// </summary>
    [System.Serializable]
    [Decl(DeclKind.ObjCIvar)]
    public class ObjCIvarDecl : FieldDecl
    {
        internal ObjCIvarDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCIvarDecl(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCIvarRefExpr)]
    public class ObjCIvarRefExpr : Expr
    {
        internal ObjCIvarRefExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCIvarRefExpr(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCMessageExpr)]
    public class ObjCMessageExpr : Expr
    {
        internal ObjCMessageExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCMessageExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCMethodFamily
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCMethodFamily)]
    public class ObjCMethodFamilyAttr : InheritableAttr
    {
        internal ObjCMethodFamilyAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCNSObject
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCNSObject)]
    public class ObjCNSObjectAttr : InheritableAttr
    {
        internal ObjCNSObjectAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCPreciseLifetime
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCPreciseLifetime)]
    public class ObjCPreciseLifetimeAttr : InheritableAttr
    {
        internal ObjCPreciseLifetimeAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// A declaration deriving straight from Decl. Its Accept makes one plain visit call, without
    /// the Enter and Leave bracketing the implementation declarations use.
    /// </summary>
    [System.Serializable]
    [Decl(DeclKind.ObjCPropertyImpl)]
    public class ObjCPropertyImplDecl : Decl
    {
        internal ObjCPropertyImplDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCPropertyImplDecl(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCPropertyRefExpr)]
    public class ObjCPropertyRefExpr : Expr
    {
        internal ObjCPropertyRefExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCPropertyRefExpr(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCProtocolExpr)]
    public class ObjCProtocolExpr : Expr
    {
        internal ObjCProtocolExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCProtocolExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCRequiresPropertyDefs
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCRequiresPropertyDefs)]
    public class ObjCRequiresPropertyDefsAttr : InheritableAttr
    {
        internal ObjCRequiresPropertyDefsAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCRequiresSuper
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCRequiresSuper)]
    public class ObjCRequiresSuperAttr : InheritableAttr
    {
        internal ObjCRequiresSuperAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCReturnsInnerPointer
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCReturnsInnerPointer)]
    public class ObjCReturnsInnerPointerAttr : InheritableAttr
    {
        internal ObjCReturnsInnerPointerAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCRootClass
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCRootClass)]
    public class ObjCRootClassAttr : InheritableAttr
    {
        internal ObjCRootClassAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ObjCRuntimeName
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ObjCRuntimeName)]
    public class ObjCRuntimeNameAttr : Attr
    {
        /// <summary>
        /// Second of the two Attr-derived wrappers here. The handle passes unchanged to Attr.
        /// </summary>
        internal ObjCRuntimeNameAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCSelectorExpr)]
    public class ObjCSelectorExpr : Expr
    {
        internal ObjCSelectorExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCSelectorExpr(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCStringLiteral)]
    public class ObjCStringLiteral : Expr
    {
        internal ObjCStringLiteral(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCStringLiteral(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ObjCSubscriptRefExpr)]
    public class ObjCSubscriptRefExpr : Expr
    {
        internal ObjCSubscriptRefExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitObjCSubscriptRefExpr(this);
        }
    }

    /// <summary>
    /// A plain Expr grouped into this region. Its Accept calls VisitOffsetOfExpr and nothing else.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.OffsetOfExpr)]
    public class OffsetOfExpr : Expr
    {
        internal OffsetOfExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOffsetOfExpr(this);
        }
    }
    #endregion
}
