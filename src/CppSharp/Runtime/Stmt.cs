using System;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace Clang.Ast
{
    [Serializable]
    [StmtAttribute(StmtKind.StmtExpr)]
    public class StmtExpr : Expr
    {
        internal StmtExpr(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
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
    public abstract class SwitchCase : Stmt
    {
        internal SwitchCase(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitSwitchCase(this);
        }
    }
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
    [Serializable]
    [AttrAttribute(AttrKind.SysVABI)]
    public class SysVABIAttr : InheritableAttr
    {
        internal SysVABIAttr(IntPtr handle) : base (handle)
        {

        }
    }
    [Serializable]
    [AttrAttribute(AttrKind.Target)]
    public class TargetAttr : InheritableAttr
    {
        internal TargetAttr(IntPtr handle) : base (handle)
        {

        }
    }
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
    [Serializable]
    [DeclAttribute(DeclKind.TemplateTemplateParm)]
    public class TemplateTemplateParmDecl : TemplateDecl, ITemplateParmPosition
    {
        internal TemplateTemplateParmDecl(IntPtr handle) : base (handle)
        {

        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitTemplateTemplateParmDecl(this);
        }
    }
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
    [Serializable]
    [AttrAttribute(AttrKind.X86ForceAlignArgPointer)]
    public class X86ForceAlignArgPointerAttr : InheritableAttr
    {
        internal X86ForceAlignArgPointerAttr(IntPtr handle) : base (handle)
        {

        }
    }
    public enum APFloatCategory : ushort
    {
        Infinity = 0,
        NaN = 1,
        Normal = 2,
        Zero = 3
    }
    public enum APFloatSemantics
    {
        Bogus = 0,
        IEEEHalf = 1,
        IEEESingle = 2,
        IEEEDouble = 3,
        IEEEQuad = 4,
        PPCDoubleDouble = 5,
        X87DoubleExtended = 6
    }
    public enum AccessSpecifier
    {
        Public = 0,
        Protected = 1,
        Private = 2,
        None = 3
    }
    public enum AttrKind
    {
        Annotate = 0,
        CFConsumed = 1,
        CarriesDependency = 2,
        NSConsumed = 3,
        AMDGPUNumSGPR = 4,
        AMDGPUNumVGPR = 5,
        ARMInterrupt = 6,
        AcquireCapability = 7,
        AcquiredAfter = 8,
        AcquiredBefore = 9,
        AlignMac68k = 10,
        Aligned = 11,
        AlwaysInline = 12,
        AnalyzerNoReturn = 13,
        ArcWeakrefUnavailable = 14,
        ArgumentWithTypeTag = 15,
        AsmLabel = 16,
        AssertCapability = 17,
        AssertExclusiveLock = 18,
        AssertSharedLock = 19,
        AssumeAligned = 20,
        Availability = 21,
        Blocks = 22,
        C11NoReturn = 23,
        CDecl = 24,
        CFAuditedTransfer = 25,
        CFReturnsNotRetained = 26,
        CFReturnsRetained = 27,
        CFUnknownTransfer = 28,
        CUDAConstant = 29,
        CUDADevice = 30,
        CUDAGlobal = 31,
        CUDAHost = 32,
        CUDAInvalidTarget = 33,
        CUDALaunchBounds = 34,
        CUDAShared = 35,
        CXX11NoReturn = 36,
        CallableWhen = 37,
        Capability = 38,
        CapturedRecord = 39,
        Cleanup = 40,
        Cold = 41,
        Common = 42,
        Const = 43,
        Constructor = 44,
        Consumable = 45,
        ConsumableAutoCast = 46,
        ConsumableSetOnRead = 47,
        DLLExport = 48,
        DLLImport = 49,
        Deprecated = 50,
        Destructor = 51,
        EnableIf = 52,
        ExclusiveTrylockFunction = 53,
        FastCall = 54,
        Final = 55,
        FlagEnum = 56,
        Flatten = 57,
        Format = 58,
        FormatArg = 59,
        GNUInline = 60,
        GuardedBy = 61,
        GuardedVar = 62,
        Hot = 63,
        IBAction = 64,
        IBOutlet = 65,
        IBOutletCollection = 66,
        InitPriority = 67,
        IntelOclBicc = 68,
        LockReturned = 69,
        LocksExcluded = 70,
        MSABI = 71,
        MSInheritance = 72,
        MSNoVTable = 73,
        MSP430Interrupt = 74,
        MSStruct = 75,
        MSVtorDisp = 76,
        MaxFieldAlignment = 77,
        MayAlias = 78,
        MinSize = 79,
        Mips16 = 80,
        NSConsumesSelf = 81,
        NSReturnsAutoreleased = 82,
        NSReturnsNotRetained = 83,
        NSReturnsRetained = 84,
        Naked = 85,
        NoCommon = 86,
        NoDebug = 87,
        NoDuplicate = 88,
        NoInline = 89,
        NoInstrumentFunction = 90,
        NoMips16 = 91,
        NoReturn = 92,
        NoSanitize = 93,
        NoSplitStack = 94,
        NoThreadSafetyAnalysis = 95,
        NoThrow = 96,
        NonNull = 97,
        OMPThreadPrivateDecl = 98,
        ObjCBridge = 99,
        ObjCBridgeMutable = 100,
        ObjCBridgeRelated = 101,
        ObjCException = 102,
        ObjCExplicitProtocolImpl = 103,
        ObjCIndependentClass = 104,
        ObjCMethodFamily = 105,
        ObjCNSObject = 106,
        ObjCPreciseLifetime = 107,
        ObjCRequiresPropertyDefs = 108,
        ObjCRequiresSuper = 109,
        ObjCReturnsInnerPointer = 110,
        ObjCRootClass = 111,
        OpenCLKernel = 112,
        OptimizeNone = 113,
        Override = 114,
        Ownership = 115,
        Packed = 116,
        ParamTypestate = 117,
        Pascal = 118,
        Pcs = 119,
        PtGuardedBy = 120,
        PtGuardedVar = 121,
        Pure = 122,
        ReleaseCapability = 123,
        ReqdWorkGroupSize = 124,
        RequiresCapability = 125,
        Restrict = 126,
        ReturnTypestate = 127,
        ReturnsNonNull = 128,
        ReturnsTwice = 129,
        ScopedLockable = 130,
        Section = 131,
        SelectAny = 132,
        Sentinel = 133,
        SetTypestate = 134,
        SharedTrylockFunction = 135,
        StdCall = 136,
        SysVABI = 137,
        TLSModel = 138,
        Target = 139,
        TestTypestate = 140,
        ThisCall = 141,
        TransparentUnion = 142,
        TryAcquireCapability = 143,
        TypeTagForDatatype = 144,
        TypeVisibility = 145,
        Unavailable = 146,
        Unused = 147,
        Used = 148,
        Uuid = 149,
        VecReturn = 150,
        VecTypeHint = 151,
        VectorCall = 152,
        Visibility = 153,
        WarnUnused = 154,
        WarnUnusedResult = 155,
        Weak = 156,
        WeakImport = 157,
        WeakRef = 158,
        WorkGroupSizeHint = 159,
        X86ForceAlignArgPointer = 160,
        Alias = 161,
        AlignValue = 162,
        FallThrough = 163,
        InitSeg = 164,
        LoopHint = 165,
        Mode = 166,
        ObjCDesignatedInitializer = 167,
        ObjCRuntimeName = 168,
        OpenCLImageAccess = 169,
        Overloadable = 170,
        Thread = 171
    }
    public enum AttributedTypeKind : uint
    {
        Address_space = 0U,
        Regparm = 1U,
        VectorSize = 2U,
        NeonVectorType = 3U,
        NeonPolyvectorType = 4U,
        ObjCGC = 5U,
        ObjCOwnership = 6U,
        Pcs = 7U,
        PcsVfp = 8U,
        NoReturn = 9U,
        Cdecl = 10U,
        Fastcall = 11U,
        Stdcall = 12U,
        Thiscall = 13U,
        Pascal = 14U,
        Vectorcall = 15U,
        Pnaclcall = 16U,
        Inteloclbicc = 17U,
        MsAbi = 18U,
        SysvAbi = 19U,
        Ptr32 = 20U,
        Ptr64 = 21U,
        Sptr = 22U,
        Uptr = 23U,
        Nonnull = 24U,
        Nullable = 25U,
        NullUnspecified = 26U
    }
    public enum BinaryOperatorKind
    {
        PtrMemD = 0,
        PtrMemI = 1,
        Mul = 2,
        Div = 3,
        Rem = 4,
        Add = 5,
        Sub = 6,
        Shl = 7,
        Shr = 8,
        LT = 9,
        GT = 10,
        LE = 11,
        GE = 12,
        EQ = 13,
        NE = 14,
        And = 15,
        Xor = 16,
        Or = 17,
        LAnd = 18,
        LOr = 19,
        Assign = 20,
        MulAssign = 21,
        DivAssign = 22,
        RemAssign = 23,
        AddAssign = 24,
        SubAssign = 25,
        ShlAssign = 26,
        ShrAssign = 27,
        AndAssign = 28,
        XorAssign = 29,
        OrAssign = 30,
        Comma = 31
    }
    public enum BuiltinTypeKind
    {
        Void = 0,
        Bool = 1,
        Char_U = 2,
        UChar = 3,
        WChar_U = 4,
        Char16 = 5,
        Char32 = 6,
        UShort = 7,
        UInt = 8,
        ULong = 9,
        ULongLong = 10,
        UInt128 = 11,
        Char_S = 12,
        SChar = 13,
        WChar_S = 14,
        Short = 15,
        Int = 16,
        Long = 17,
        LongLong = 18,
        Int128 = 19,
        Half = 20,
        Float = 21,
        Double = 22,
        LongDouble = 23,
        NullPtr = 24,
        ObjCId = 25,
        ObjCClass = 26,
        ObjCSel = 27,
        OCLImage1d = 28,
        OCLImage1dArray = 29,
        OCLImage1dBuffer = 30,
        OCLImage2d = 31,
        OCLImage2dArray = 32,
        OCLImage3d = 33,
        OCLSampler = 34,
        OCLEvent = 35,
        Dependent = 36,
        Overload = 37,
        BoundMember = 38,
        PseudoObject = 39,
        UnknownAny = 40,
        BuiltinFn = 41,
        ARCUnbridgedCast = 42
    }
    public enum CallingConvention
    {
        C = 0,
        X86StdCall = 1,
        X86FastCall = 2,
        X86ThisCall = 3,
        X86VectorCall = 4,
        X86Pascal = 5,
        X86_64Win64 = 6,
        X86_64SysV = 7,
        AAPCS = 8,
        AAPCS_VFP = 9,
        PnaclCall = 10,
        IntelOclBicc = 11,
        SpirFunction = 12,
        SpirKernel = 13
    }
    public enum CastKind : uint
    {
        Dependent = 0U,
        BitCast = 1U,
        LValueBitCast = 2U,
        LValueToRValue = 3U,
        NoOp = 4U,
        BaseToDerived = 5U,
        DerivedToBase = 6U,
        UncheckedDerivedToBase = 7U,
        Dynamic = 8U,
        ToUnion = 9U,
        ArrayToPointerDecay = 10U,
        FunctionToPointerDecay = 11U,
        NullToPointer = 12U,
        NullToMemberPointer = 13U,
        BaseToDerivedMemberPointer = 14U,
        DerivedToBaseMemberPointer = 15U,
        MemberPointerToBoolean = 16U,
        ReinterpretMemberPointer = 17U,
        UserDefinedConversion = 18U,
        ConstructorConversion = 19U,
        IntegralToPointer = 20U,
        PointerToIntegral = 21U,
        PointerToBoolean = 22U,
        ToVoid = 23U,
        VectorSplat = 24U,
        IntegralCast = 25U,
        IntegralToBoolean = 26U,
        IntegralToFloating = 27U,
        FloatingToIntegral = 28U,
        FloatingToBoolean = 29U,
        FloatingCast = 30U,
        CPointerToObjCPointerCast = 31U,
        BlockPointerToObjCPointerCast = 32U,
        AnyPointerToBlockPointerCast = 33U,
        ObjCObjectLValueCast = 34U,
        FloatingRealToComplex = 35U,
        FloatingComplexToReal = 36U,
        FloatingComplexToBoolean = 37U,
        FloatingComplexCast = 38U,
        FloatingComplexToIntegralComplex = 39U,
        IntegralRealToComplex = 40U,
        IntegralComplexToReal = 41U,
        IntegralComplexToBoolean = 42U,
        IntegralComplexCast = 43U,
        IntegralComplexToFloatingComplex = 44U,
        ARCProduceObject = 45U,
        ARCConsumeObject = 46U,
        ARCReclaimReturnedObject = 47U,
        ARCExtendBlockObject = 48U,
        AtomicToNonAtomic = 49U,
        NonAtomicToAtomic = 50U,
        CopyAndAutoreleaseBlockObject = 51U,
        BuiltinFnToFnPtr = 52U,
        ZeroToOCLEvent = 53U,
        AddressSpaceConversion = 54U
    }
    public enum CharacterKind
    {
        Ascii = 0,
        Wide = 1,
        Utf16 = 2,
        Utf32 = 3
    }
    /// <summary>
    ///  Lists the kind of concrete classes of Decl.
    /// </summary>
    public enum DeclKind
    {
        AccessSpec,
        Block,
        Captured,
        ClassScopeFunctionSpecialization,
        Empty,
        ExternCContext,
        FileScopeAsm,
        Friend,
        FriendTemplate,
        Import,
        LinkageSpec,
        Label,
        Namespace,
        NamespaceAlias,
        ObjCCompatibleAlias,
        ObjCCategory,
        ObjCCategoryImpl,
        ObjCImplementation,
        ObjCInterface,
        ObjCProtocol,
        ObjCMethod,
        ObjCProperty,
        ClassTemplate,
        FunctionTemplate,
        TypeAliasTemplate,
        VarTemplate,
        TemplateTemplateParm,
        Enum,
        Record,
        CXXRecord,
        ClassTemplateSpecialization,
        ClassTemplatePartialSpecialization,
        TemplateTypeParm,
        TypeAlias,
        Typedef,
        UnresolvedUsingTypename,
        Using,
        UsingDirective,
        UsingShadow,
        Field,
        ObjCAtDefsField,
        ObjCIvar,
        Function,
        CXXMethod,
        CXXConstructor,
        CXXConversion,
        CXXDestructor,
        MSProperty,
        NonTypeTemplateParm,
        ObjCTypeParam,
        Var,
        ImplicitParam,
        ParmVar,
        VarTemplateSpecialization,
        VarTemplatePartialSpecialization,
        EnumConstant,
        IndirectField,
        UnresolvedUsingValue,
        OMPThreadPrivate,
        ObjCPropertyImpl,
        StaticAssert,
        TranslationUnit
    }
}
