/*
 * Wraps native Clang AST nodes, each referenced by an IntPtr handle, in managed classes for
 * statements, expressions, types, declarations and attributes. Each concrete class carries
 * [Serializable] and one kind attribute (StmtAttribute, TypeAttribute, DeclAttribute or
 * AttrAttribute) naming its enum value. Each class also has an internal constructor that passes
 * the handle unchanged to its base class. Statement, type and declaration wrappers override Accept
 * so an AstVisitor receives the Visit method for the exact runtime class, one step of double
 * dispatch. Attribute wrappers add no Accept override, and the three abstract classes carry no
 * kind attribute.
 */
using System;

#pragma warning disable 1591

namespace Clang.Ast
{
    /// <summary>
    /// StmtExpr is tagged StmtKind.StmtExpr. No two classes here name the same kind value, so a new
    /// wrapper needs its own enum member rather than reusing one.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.StmtExpr)]
    public class StmtExpr : Expr
    {
        /// <summary>
        /// Being internal, only code in this assembly can wrap a handle. The body is empty because
        /// the base constructor receives the handle as given and this class adds no state of its
        /// own.
        /// </summary>
        internal StmtExpr(IntPtr handle) : base (handle)
        {

        }

        /// <summary>
        /// The override is chosen by runtime type, so a reference typed as Expr or Stmt that holds
        /// a StmtExpr still ends up here and produces exactly one visitor call.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            // Passing this hands the visitor the concrete StmtExpr type. A null visitor throws
            // NullReferenceException at this call, since Accept does nothing before it.
            visitor.VisitStmtExpr(this);
        }
    }
    [Serializable]
    [StmtAttribute(StmtKind.StringLiteral)]
    public class StringLiteral : Expr
    {
        internal StringLiteral(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitStringLiteral(this);
        }
    }
    /// <summary>
    /// The Expr and PackExpr variants here are separate classes with separate StmtKind tags and
    /// Visit methods, so a visitor tells them apart by which method it receives.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.SubstNonTypeTemplateParmExpr)]
    public class SubstNonTypeTemplateParmExpr : Expr
    {
        internal SubstNonTypeTemplateParmExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSubstNonTypeTemplateParmExpr(this);
        }
    }
    [Serializable]
    [StmtAttribute(StmtKind.SubstNonTypeTemplateParmPackExpr)]
    public class SubstNonTypeTemplateParmPackExpr : Expr
    {
        internal SubstNonTypeTemplateParmPackExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSubstNonTypeTemplateParmPackExpr(this);
        }
    }
    /// <summary>
    /// Type wrappers use a TypeKind value that drops the Type suffix: SubstTemplateTypeParmPackType
    /// maps to TypeKind.SubstTemplateTypeParmPack, and VariableArrayType maps to
    /// TypeKind.VariableArray.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.SubstTemplateTypeParmPack)]
    public class SubstTemplateTypeParmPackType : Type
    {
        internal SubstTemplateTypeParmPackType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSubstTemplateTypeParmPackType(this);
        }
    }
    [Serializable]
    [TypeAttribute(TypeKind.SubstTemplateTypeParm)]
    public class SubstTemplateTypeParmType : Type
    {
        internal SubstTemplateTypeParmType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSubstTemplateTypeParmType(this);
        }
    }
    /// <summary>
    /// Abstract and untagged, so only concrete subclasses carry a StmtKind. Its Accept runs only
    /// for a subclass that keeps the inherited Accept rather than overriding it.
    /// </summary>
    public abstract class SwitchCase : Stmt
    {
        /// <summary>
        /// An internal constructor on an abstract class means instances exist only as subclasses
        /// created inside this assembly.
        /// </summary>
        internal SwitchCase(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSwitchCase(this);
        }
    }
    /// <summary>
    /// SwitchStmt derives straight from Stmt, not Expr. Its tag keeps the full class name,
    /// StmtKind.SwitchStmt, as every Stmt tag here does, unlike the suffix-dropping Type, Decl and
    /// Attr tags.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.SwitchStmt)]
    public class SwitchStmt : Stmt
    {
        internal SwitchStmt(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSwitchStmt(this);
        }
    }
    /// <summary>
    /// Attribute wrappers are tagged with AttrKind and declare no Accept override. Each adds only
    /// its tag and the handle-forwarding constructor.
    /// </summary>
    [Serializable]
    [AttrAttribute(AttrKind.SysVABI)]
    public class SysVABIAttr : InheritableAttr
    {
        internal SysVABIAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// AttrKind.Target is the class name minus the Attr suffix, the mapping every attribute wrapper
    /// here follows; SysVABIAttr maps to AttrKind.SysVABI the same way.
    /// </summary>
    [Serializable]
    [AttrAttribute(AttrKind.Target)]
    public class TargetAttr : InheritableAttr
    {
        internal TargetAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// Untagged abstract base for template declarations. TemplateTemplateParmDecl derives from it
    /// and overrides Accept, so VisitTemplateDecl is reached only from subclasses that keep this
    /// Accept.
    /// </summary>
    public abstract class TemplateDecl : NamedDecl
    {
        internal TemplateDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTemplateDecl(this);
        }
    }
    /// <summary>
    /// TemplateSpecializationType is a Type wrapper, separate from the Decl wrappers for template
    /// parameters. Its tag TypeKind.TemplateSpecialization drops the Type suffix.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.TemplateSpecialization)]
    public class TemplateSpecializationType : Type
    {
        internal TemplateSpecializationType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTemplateSpecializationType(this);
        }
    }
    /// <summary>
    /// Besides TemplateDecl it lists ITemplateParmPosition yet declares no members for it. Any
    /// members that interface requires must come from TemplateDecl or from default interface
    /// members.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.TemplateTemplateParm)]
    public class TemplateTemplateParmDecl : TemplateDecl, ITemplateParmPosition
    {
        internal TemplateTemplateParmDecl(IntPtr handle) : base (handle)
        {

        }

        /// <summary>
        /// The override replaces TemplateDecl's Accept without calling it. A visitor therefore gets
        /// VisitTemplateTemplateParmDecl and not VisitTemplateDecl from this call.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTemplateTemplateParmDecl(this);
        }
    }
    /// <summary>
    /// Unlike TemplateTemplateParmDecl above, this derives from TypeDecl rather than TemplateDecl
    /// and does not list ITemplateParmPosition.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.TemplateTypeParm)]
    public class TemplateTypeParmDecl : TypeDecl
    {
        internal TemplateTypeParmDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTemplateTypeParmDecl(this);
        }
    }
    /// <summary>
    /// The declaration and the type of a template type parameter are separate wrappers tagged
    /// DeclKind.TemplateTypeParm and TypeKind.TemplateTypeParm. The member names match, but the
    /// enums are different types.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.TemplateTypeParm)]
    public class TemplateTypeParmType : Type
    {
        internal TemplateTypeParmType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTemplateTypeParmType(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.TestTypestate)]
    public class TestTypestateAttr : InheritableAttr
    {
        internal TestTypestateAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.ThisCall)]
    public class ThisCallAttr : InheritableAttr
    {
        internal ThisCallAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// ThreadAttr is the one attribute wrapper here deriving directly from Attr rather than
    /// InheritableAttr.
    /// </summary>
    [Serializable]
    [AttrAttribute(AttrKind.Thread)]
    public class ThreadAttr : Attr
    {
        internal ThreadAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.TLSModel)]
    public class TLSModelAttr : InheritableAttr
    {
        internal TLSModelAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.TransparentUnion)]
    public class TransparentUnionAttr : InheritableAttr
    {
        internal TransparentUnionAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.TryAcquireCapability)]
    public class TryAcquireCapabilityAttr : InheritableAttr
    {
        internal TryAcquireCapabilityAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// TypeAliasDecl and TypedefDecl both derive from TypedefNameDecl yet keep distinct DeclKind
    /// tags, TypeAlias and Typedef, and distinct Visit methods. A visitor tells them apart only by
    /// which method it receives.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.TypeAlias)]
    public class TypeAliasDecl : TypedefNameDecl
    {
        internal TypeAliasDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypeAliasDecl(this);
        }
    }
    /// <summary>
    /// TypeAliasTemplateDecl and VarTemplateDecl derive from RedeclarableTemplateDecl. Their Accept
    /// overrides send each to its own Visit method without calling any base Accept.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.TypeAliasTemplate)]
    public class TypeAliasTemplateDecl : RedeclarableTemplateDecl
    {
        internal TypeAliasTemplateDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypeAliasTemplateDecl(this);
        }
    }
    /// <summary>
    /// Untagged abstract base. TemplateTypeParmDecl and UnresolvedUsingTypenameDecl derive from it
    /// and override Accept, so VisitTypeDecl runs only for subclasses that keep this override.
    /// </summary>
    public abstract class TypeDecl : NamedDecl
    {
        internal TypeDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypeDecl(this);
        }
    }
    [Serializable]
    [DeclAttribute(DeclKind.Typedef)]
    public class TypedefDecl : TypedefNameDecl
    {
        internal TypedefDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypedefDecl(this);
        }
    }
    /// <summary>
    /// TypeOfExprType and TypeOfType carry two different tags, TypeKind.TypeOfExpr and
    /// TypeKind.TypeOf. Each dispatches to its own Visit method.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.TypeOfExpr)]
    public class TypeOfExprType : Type
    {
        internal TypeOfExprType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypeOfExprType(this);
        }
    }
    [Serializable]
    [TypeAttribute(TypeKind.TypeOf)]
    public class TypeOfType : Type
    {
        internal TypeOfType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypeOfType(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.TypeTagForDatatype)]
    public class TypeTagForDatatypeAttr : InheritableAttr
    {
        internal TypeTagForDatatypeAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// Tagged StmtKind.TypeTraitExpr with the Expr suffix kept, because Stmt tags use the full
    /// class name.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.TypeTraitExpr)]
    public class TypeTraitExpr : Expr
    {
        internal TypeTraitExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypeTraitExpr(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.TypeVisibility)]
    public class TypeVisibilityAttr : InheritableAttr
    {
        internal TypeVisibilityAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [StmtAttribute(StmtKind.TypoExpr)]
    public class TypoExpr : Expr
    {
        internal TypoExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTypoExpr(this);
        }
    }
    /// <summary>
    /// TypeKind.UnaryTransform drops the Type suffix, matching the other Type tags.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.UnaryTransform)]
    public class UnaryTransformType : Type
    {
        internal UnaryTransformType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUnaryTransformType(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Unavailable)]
    public class UnavailableAttr : InheritableAttr
    {
        internal UnavailableAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// UnresolvedLookupExpr and UnresolvedMemberExpr share the OverloadExpr base, but each
    /// overrides Accept without calling base. Neither reaches an OverloadExpr-level Visit method
    /// through this call.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.UnresolvedLookupExpr)]
    public class UnresolvedLookupExpr : OverloadExpr
    {
        internal UnresolvedLookupExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUnresolvedLookupExpr(this);
        }
    }
    [Serializable]
    [StmtAttribute(StmtKind.UnresolvedMemberExpr)]
    public class UnresolvedMemberExpr : OverloadExpr
    {
        internal UnresolvedMemberExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUnresolvedMemberExpr(this);
        }
    }
    /// <summary>
    /// UnresolvedUsingType is the Type wrapper. UnresolvedUsingTypenameDecl and
    /// UnresolvedUsingValueDecl below are Decl wrappers with their own DeclKind tags and different
    /// bases, TypeDecl and ValueDecl.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.UnresolvedUsing)]
    public class UnresolvedUsingType : Type
    {
        internal UnresolvedUsingType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUnresolvedUsingType(this);
        }
    }
    [Serializable]
    [DeclAttribute(DeclKind.UnresolvedUsingTypename)]
    public class UnresolvedUsingTypenameDecl : TypeDecl
    {
        internal UnresolvedUsingTypenameDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUnresolvedUsingTypenameDecl(this);
        }
    }
    [Serializable]
    [DeclAttribute(DeclKind.UnresolvedUsingValue)]
    public class UnresolvedUsingValueDecl : ValueDecl
    {
        internal UnresolvedUsingValueDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUnresolvedUsingValueDecl(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Unused)]
    public class UnusedAttr : InheritableAttr
    {
        internal UnusedAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Used)]
    public class UsedAttr : InheritableAttr
    {
        internal UsedAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// UserDefinedLiteral derives from CallExpr and so exposes whatever CallExpr exposes. Its
    /// Accept replaces the inherited one and sends it only to VisitUserDefinedLiteral.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.UserDefinedLiteral)]
    public class UserDefinedLiteral : CallExpr
    {
        internal UserDefinedLiteral(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUserDefinedLiteral(this);
        }
    }
    /// <summary>
    /// UsingDecl, UsingDirectiveDecl and UsingShadowDecl all derive directly from NamedDecl, with
    /// separate DeclKind tags Using, UsingDirective and UsingShadow.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.Using)]
    public class UsingDecl : NamedDecl
    {
        internal UsingDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUsingDecl(this);
        }
    }
    [Serializable]
    [DeclAttribute(DeclKind.UsingDirective)]
    public class UsingDirectiveDecl : NamedDecl
    {
        internal UsingDirectiveDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUsingDirectiveDecl(this);
        }
    }
    [Serializable]
    [DeclAttribute(DeclKind.UsingShadow)]
    public class UsingShadowDecl : NamedDecl
    {
        internal UsingShadowDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitUsingShadowDecl(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Uuid)]
    public class UuidAttr : InheritableAttr
    {
        internal UuidAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [StmtAttribute(StmtKind.VAArgExpr)]
    public class VAArgExpr : Expr
    {
        internal VAArgExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitVAArgExpr(this);
        }
    }
    /// <summary>
    /// VariableArrayType derives from ArrayType rather than Type directly. Its Accept dispatches to
    /// VisitVariableArrayType without calling the ArrayType Accept.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.VariableArray)]
    public class VariableArrayType : ArrayType
    {
        internal VariableArrayType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitVariableArrayType(this);
        }
    }
    [Serializable]
    [DeclAttribute(DeclKind.VarTemplate)]
    public class VarTemplateDecl : RedeclarableTemplateDecl
    {
        internal VarTemplateDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitVarTemplateDecl(this);
        }
    }
    /// <summary>
    /// Three levels chain here: VarTemplatePartialSpecializationDecl, then
    /// VarTemplateSpecializationDecl, then VarDecl. Each level overrides Accept without calling
    /// base, so a partial specialization reaches only VisitVarTemplatePartialSpecializationDecl
    /// from one Accept call.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.VarTemplatePartialSpecialization)]
    public class VarTemplatePartialSpecializationDecl : VarTemplateSpecializationDecl
    {
        internal VarTemplatePartialSpecializationDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitVarTemplatePartialSpecializationDecl(this);
        }
    }
    /// <summary>
    /// Its Accept sends a plain specialization to VisitVarTemplateSpecializationDecl. That call is
    /// never reached for the partial-specialization subclass, whose own override replaces it.
    /// </summary>
    [Serializable]
    [DeclAttribute(DeclKind.VarTemplateSpecialization)]
    public class VarTemplateSpecializationDecl : VarDecl
    {
        internal VarTemplateSpecializationDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitVarTemplateSpecializationDecl(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.VecReturn)]
    public class VecReturnAttr : InheritableAttr
    {
        internal VecReturnAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.VectorCall)]
    public class VectorCallAttr : InheritableAttr
    {
        internal VectorCallAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// VectorType is a Type wrapper with an Accept override. The nearby VecReturnAttr,
    /// VectorCallAttr and VecTypeHintAttr are attribute wrappers without one.
    /// </summary>
    [Serializable]
    [TypeAttribute(TypeKind.Vector)]
    public class VectorType : Type
    {
        internal VectorType(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitVectorType(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.VecTypeHint)]
    public class VecTypeHintAttr : InheritableAttr
    {
        internal VecTypeHintAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Visibility)]
    public class VisibilityAttr : InheritableAttr
    {
        internal VisibilityAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.WarnUnused)]
    public class WarnUnusedAttr : InheritableAttr
    {
        internal WarnUnusedAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.WarnUnusedResult)]
    public class WarnUnusedResultAttr : InheritableAttr
    {
        internal WarnUnusedResultAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Weak)]
    public class WeakAttr : InheritableAttr
    {
        internal WeakAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.WeakImport)]
    public class WeakImportAttr : InheritableAttr
    {
        internal WeakImportAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.WeakRef)]
    public class WeakRefAttr : InheritableAttr
    {
        internal WeakRefAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// Like SwitchStmt, WhileStmt derives from Stmt directly and is tagged with its full name,
    /// StmtKind.WhileStmt.
    /// </summary>
    [Serializable]
    [StmtAttribute(StmtKind.WhileStmt)]
    public class WhileStmt : Stmt
    {
        internal WhileStmt(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitWhileStmt(this);
        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.WorkGroupSizeHint)]
    public class WorkGroupSizeHintAttr : InheritableAttr
    {
        internal WorkGroupSizeHintAttr(IntPtr handle) : base (handle)
        {

        }
    }
    /// <summary>
    /// Tagged AttrKind.X86ForceAlignArgPointer. Like every wrapper here, its constructor only
    /// forwards the handle to its base, InheritableAttr.
    /// </summary>
    [Serializable]
    [AttrAttribute(AttrKind.X86ForceAlignArgPointer)]
    public class X86ForceAlignArgPointerAttr : InheritableAttr
    {
        internal X86ForceAlignArgPointerAttr(IntPtr handle) : base (handle)
        {

        }
    }
}
