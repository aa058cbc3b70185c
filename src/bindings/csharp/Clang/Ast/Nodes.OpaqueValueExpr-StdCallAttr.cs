/*
 * Wraps a further run of clang nodes, from OpaqueValueExpr through StdCallAttr, as managed classes
 * around native IntPtr handles. These cover expressions, statements, declarations, types and
 * attributes. Concrete node classes carry a Stmt, Decl or Type attribute naming their kind and
 * override Accept with a single call to the matching AstVisitor method. This gives double dispatch
 * with no Enter or Leave events. Three abstract bases, OverloadExpr, RedeclarableTemplateDecl and
 * ReferenceType, add their own visitor call but no kind tag, and the attribute wrappers do nothing
 * beyond passing the handle to Attr or InheritableAttr.
 */
using System;

namespace Clang.Ast
{
    /// <summary>
    /// Represents clang's StmtClass.OpaqueValueExpr
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.OpaqueValueExpr)]
    public class OpaqueValueExpr : Expr
    {
        /// <summary>
        /// Internal, so instances come from code in this assembly that already holds a native
        /// handle. The constructor does nothing beyond forwarding it.
        /// </summary>
        internal OpaqueValueExpr(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Reports the node through VisitOpaqueValueExpr and does not descend into any operand
        /// here.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOpaqueValueExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.OpenCLImageAccess
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.OpenCLImageAccess)]
    public class OpenCLImageAccessAttr : Attr
    {
        /// <summary>
        /// One of two wrappers in this file, with OverloadableAttr, that derive from Attr instead
        /// of InheritableAttr.
        /// </summary>
        internal OpenCLImageAccessAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.OpenCLKernel
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.OpenCLKernel)]
    public class OpenCLKernelAttr : InheritableAttr
    {
        internal OpenCLKernelAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.OptimizeNone
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.OptimizeNone)]
    public class OptimizeNoneAttr : InheritableAttr
    {
        internal OptimizeNoneAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Overloadable
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Overloadable)]
    public class OverloadableAttr : Attr
    {
        /// <summary>
        /// The other Attr-derived wrapper. Since it declares no Accept, visiting uses whatever Attr
        /// supplies.
        /// </summary>
        internal OverloadableAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Abstract, with no Serializable or Stmt attribute. No class in this file derives from it, and
    /// its Accept runs for any derived class that leaves Accept alone.
    /// </summary>
    public abstract class OverloadExpr : Expr
    {
        internal OverloadExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOverloadExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Override
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Override)]
    public class OverrideAttr : InheritableAttr
    {
        internal OverrideAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Ownership
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Ownership)]
    public class OwnershipAttr : InheritableAttr
    {
        internal OwnershipAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Packed
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Packed)]
    public class PackedAttr : InheritableAttr
    {
        internal PackedAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Expression form of a pack expansion. PackExpansionType below is a separate Type node with
    /// its own visitor method, so a visitor receives the two through different calls.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.PackExpansionExpr)]
    public class PackExpansionExpr : Expr
    {
        internal PackExpansionExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Reaches VisitPackExpansionExpr, while the type form below reaches
            // VisitPackExpansionType.
            visitor.VisitPackExpansionExpr(this);
        }
    }

    /// <summary>
    /// Tagged with TypeKind.PackExpansion and derived from Type itself, so it shares no direct base
    /// with PackExpansionExpr.
    /// </summary>
    [System.Serializable]
    [Type(TypeKind.PackExpansion)]
    public class PackExpansionType : Type
    {
        internal PackExpansionType(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitPackExpansionType(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ParamTypestate
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ParamTypestate)]
    public class ParamTypestateAttr : InheritableAttr
    {
        internal ParamTypestateAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Tagged with StmtKind.ParenListExpr. As with the other expressions here, the constructor
    /// forwards the handle and nothing in the class touches it afterwards.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.ParenListExpr)]
    public class ParenListExpr : Expr
    {
        internal ParenListExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitParenListExpr(this);
        }
    }

    /// <summary>
    /// Derives from VarDecl, so a parameter is usable wherever a VarDecl is expected. Its Accept,
    /// however, reports it through VisitParmVarDecl, not through any VarDecl visit in this code.
    /// </summary>
    [System.Serializable]
    [Decl(DeclKind.ParmVar)]
    public class ParmVarDecl : VarDecl
    {
        internal ParmVarDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitParmVarDecl(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Pascal
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Pascal)]
    public class PascalAttr : InheritableAttr
    {
        internal PascalAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Pcs
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Pcs)]
    public class PcsAttr : InheritableAttr
    {
        internal PcsAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.PredefinedExpr)]
    public class PredefinedExpr : Expr
    {
        internal PredefinedExpr(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Reports the node through VisitPredefinedExpr. The class derives from Expr directly and
        /// adds no fields of its own.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitPredefinedExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's StmtClass.PseudoObjectExpr
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.PseudoObjectExpr)]
    public class PseudoObjectExpr : Expr
    {
        internal PseudoObjectExpr(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// A single call to VisitPseudoObjectExpr; no subexpression is passed to the visitor from
        /// here.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitPseudoObjectExpr(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.PtGuardedBy
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.PtGuardedBy)]
    public class PtGuardedByAttr : InheritableAttr
    {
        internal PtGuardedByAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.PtGuardedVar
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.PtGuardedVar)]
    public class PtGuardedVarAttr : InheritableAttr
    {
        internal PtGuardedVarAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Pure
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Pure)]
    public class PureAttr : InheritableAttr
    {
        internal PureAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Abstract layer over TemplateDecl with no kind tag. As a declaration it still makes a single
    /// visit call, without the Enter and Leave bracketing that ObjCImplDecl uses.
    /// </summary>
    public abstract class RedeclarableTemplateDecl : TemplateDecl
    {
        internal RedeclarableTemplateDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Runs for a derived class that keeps this Accept. No class in this file derives from
            // RedeclarableTemplateDecl.
            visitor.VisitRedeclarableTemplateDecl(this);
        }
    }

    /// <summary>
    /// Abstract base for reference types. RValueReferenceType in this file derives from it and
    /// overrides Accept, so this code does not call VisitReferenceType for an rvalue reference.
    /// </summary>
    public abstract class ReferenceType : Type
    {
        internal ReferenceType(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitReferenceType(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ReleaseCapability
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ReleaseCapability)]
    public class ReleaseCapabilityAttr : InheritableAttr
    {
        internal ReleaseCapabilityAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ReqdWorkGroupSize
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ReqdWorkGroupSize)]
    public class ReqdWorkGroupSizeAttr : InheritableAttr
    {
        internal ReqdWorkGroupSizeAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.RequiresCapability
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.RequiresCapability)]
    public class RequiresCapabilityAttr : InheritableAttr
    {
        internal RequiresCapabilityAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Restrict
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Restrict)]
    public class RestrictAttr : InheritableAttr
    {
        internal RestrictAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ReturnsNonNull
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ReturnsNonNull)]
    public class ReturnsNonNullAttr : InheritableAttr
    {
        /// <summary>
        /// Attribute wrappers such as this one differ from one another here by class, base and
        /// AttrKind value alone.
        /// </summary>
        internal ReturnsNonNullAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Derives from Stmt directly. Its Accept passes only the node, so this method does not visit
    /// any returned expression.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.ReturnStmt)]
    public class ReturnStmt : Stmt
    {
        internal ReturnStmt(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitReturnStmt(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ReturnsTwice
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ReturnsTwice)]
    public class ReturnsTwiceAttr : InheritableAttr
    {
        internal ReturnsTwiceAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ReturnTypestate
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ReturnTypestate)]
    public class ReturnTypestateAttr : InheritableAttr
    {
        internal ReturnTypestateAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Tagged with TypeKind.RValueReference, and ReferenceType is its only base in this file.
    /// </summary>
    [System.Serializable]
    [Type(TypeKind.RValueReference)]
    public class RValueReferenceType : ReferenceType
    {
        internal RValueReferenceType(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Calls VisitRValueReferenceType instead of deferring to ReferenceType.Accept, so the
            // visitor learns the exact reference kind.
            visitor.VisitRValueReferenceType(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.ScopedLockable
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.ScopedLockable)]
    public class ScopedLockableAttr : InheritableAttr
    {
        internal ScopedLockableAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Section
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Section)]
    public class SectionAttr : InheritableAttr
    {
        internal SectionAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// First of four SEH statement classes (except, finally, leave and try). Each is a direct Stmt
    /// subclass with a one-call Accept, so SEHTryStmt's Accept does not itself visit its except or
    /// finally parts.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.SEHExceptStmt)]
    public class SEHExceptStmt : Stmt
    {
        internal SEHExceptStmt(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSEHExceptStmt(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.SEHFinallyStmt)]
    public class SEHFinallyStmt : Stmt
    {
        internal SEHFinallyStmt(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSEHFinallyStmt(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.SEHLeaveStmt)]
    public class SEHLeaveStmt : Stmt
    {
        internal SEHLeaveStmt(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSEHLeaveStmt(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.SEHTryStmt)]
    public class SEHTryStmt : Stmt
    {
        internal SEHTryStmt(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSEHTryStmt(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.SelectAny
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.SelectAny)]
    public class SelectAnyAttr : InheritableAttr
    {
        internal SelectAnyAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.Sentinel
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.Sentinel)]
    public class SentinelAttr : InheritableAttr
    {
        internal SentinelAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.SetTypestate
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.SetTypestate)]
    public class SetTypestateAttr : InheritableAttr
    {
        internal SetTypestateAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.SharedTrylockFunction
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.SharedTrylockFunction)]
    public class SharedTrylockFunctionAttr : InheritableAttr
    {
        internal SharedTrylockFunctionAttr(IntPtr handle)
            : base(handle)
        {
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.ShuffleVectorExpr)]
    public class ShuffleVectorExpr : Expr
    {
        internal ShuffleVectorExpr(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Calls VisitShuffleVectorExpr with the node alone; no operands are passed along.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitShuffleVectorExpr(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.SizeOfPackExpr)]
    public class SizeOfPackExpr : Expr
    {
        internal SizeOfPackExpr(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            // Hands itself to VisitSizeOfPackExpr; this method reports the node and does nothing
            // else.
            visitor.VisitSizeOfPackExpr(this);
        }
    }

    /// <summary>
    /// Derives from Decl directly, like ObjCPropertyImplDecl, and its single visit call carries no
    /// VisitKind.
    /// </summary>
    [System.Serializable]
    [Decl(DeclKind.StaticAssert)]
    public class StaticAssertDecl : Decl
    {
        internal StaticAssertDecl(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitStaticAssertDecl(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.StdCall
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.StdCall)]
    public class StdCallAttr : InheritableAttr
    {
        /// <summary>
        /// Last wrapper in the file. Like the other InheritableAttr wrappers, it only forwards the
        /// handle and declares no Accept.
        /// </summary>
        internal StdCallAttr(IntPtr handle)
            : base(handle)
        {
        }
    }
}
