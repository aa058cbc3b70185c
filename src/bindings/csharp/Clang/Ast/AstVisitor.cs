/*
 * Every node class gets a virtual visit that by default only forwards to its base class's visit,
 * so a subclass overrides just the levels it needs. For example, a VisitNamedDecl override
 * receives typedefs, enum constants, Objective-C properties and variables alike. A node's Accept
 * calls the most specific visit. Container nodes such as TranslationUnitDecl and ObjCProtocolDecl
 * call theirs with Enter, visit their children, then call it again with Leave. An override that
 * does not call base ends the chain for that node, so broader overrides no longer see it.
 */
namespace Clang.Ast
{
  /// <summary>
  ///  Walks the tree through the nodes' Accept. Each Visit hands on to the visit of its base class,
  ///  up to VisitNode; a visit with a VisitKind hands on its kind, or, to a base visit without one, only on Enter.
  /// </summary>
  public abstract class AstVisitor
  {
    /// <summary>
    /// Common end of every forwarding chain except VisitQualType's. It does nothing, so overriding
    /// it alone sees each declaration, statement and type visit forwarded all the way down; Leave
    /// calls never get this far.
    /// </summary>
    public virtual void VisitNode(Node node)
    {
    }

    /// <summary>
    /// Stands alone: it forwards to nothing, so a QualType visit never reaches VisitNode.
    /// </summary>
    public virtual void VisitQualType(QualType qualType)
    {
    }

    /// <summary>
    /// VariableArrayType visits and direct ArrayType visits both meet here before VisitType, so one
    /// override covers both.
    /// </summary>
    public virtual void VisitArrayType(ArrayType type)
    {
      VisitType(type);
    }

    /// <summary>
    /// Also reached from VisitUserDefinedLiteral, so a user-defined literal counts as a call; the
    /// chain continues through VisitExpr and VisitStmt to VisitNode.
    /// </summary>
    public virtual void VisitCallExpr(CallExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Every declaration chain passes through here, including those that skip VisitNamedDecl, such
    /// as ObjCPropertyImplDecl and StaticAssertDecl.
    /// </summary>
    public virtual void VisitDecl(Decl decl)
    {
      VisitNode(decl);
    }

    public virtual void VisitDeclaratorDecl(DeclaratorDecl decl)
    {
      VisitValueDecl(decl);
    }

    public virtual void VisitEnumConstantDecl(EnumConstantDecl decl)
    {
      VisitValueDecl(decl);
    }

    /// <summary>
    /// Enter and Leave both reach VisitTagDecl, but only Enter goes further, to VisitTypeDecl and
    /// VisitNamedDecl.
    /// </summary>
    public virtual void VisitEnumDecl(EnumDecl decl, VisitKind visitKind)
    {
      VisitTagDecl(decl, visitKind);
    }

    public virtual void VisitExplicitCastExpr(ExplicitCastExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Meeting point for all expression visits, including casts, Objective-C literals and overload
    /// expressions, before they join statements in VisitStmt.
    /// </summary>
    public virtual void VisitExpr(Expr stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitFieldDecl(FieldDecl decl)
    {
      VisitDeclaratorDecl(decl);
    }

    /// <summary>
    /// Reached from typedef, tag, value, template, using and Objective-C declarations. Kinded
    /// callers forward here only on Enter, so an override sees each container once.
    /// </summary>
    public virtual void VisitNamedDecl(NamedDecl decl)
    {
      VisitDecl(decl);
    }

    public virtual void VisitOMPAtomicDirective(OMPAtomicDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPBarrierDirective(OMPBarrierDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPCriticalDirective(OMPCriticalDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    /// <summary>
    /// Every OpenMP directive visit ends here, either directly or through VisitOMPLoopDirective,
    /// before VisitStmt.
    /// </summary>
    public virtual void VisitOMPExecutableDirective(OMPExecutableDirective stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitOMPFlushDirective(OMPFlushDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPForDirective(OMPForDirective stmt)
    {
      VisitOMPLoopDirective(stmt);
    }

    /// <summary>
    /// Loop-shaped directives such as for simd go through VisitOMPLoopDirective first, so one
    /// override there covers for, for simd, parallel for, parallel for simd and simd.
    /// </summary>
    public virtual void VisitOMPForSimdDirective(OMPForSimdDirective stmt)
    {
      VisitOMPLoopDirective(stmt);
    }

    public virtual void VisitOMPLoopDirective(OMPLoopDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPMasterDirective(OMPMasterDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPOrderedDirective(OMPOrderedDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPParallelDirective(OMPParallelDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPParallelForDirective(OMPParallelForDirective stmt)
    {
      VisitOMPLoopDirective(stmt);
    }

    public virtual void VisitOMPParallelForSimdDirective(OMPParallelForSimdDirective stmt)
    {
      VisitOMPLoopDirective(stmt);
    }

    public virtual void VisitOMPParallelSectionsDirective(OMPParallelSectionsDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPSectionDirective(OMPSectionDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPSectionsDirective(OMPSectionsDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPSimdDirective(OMPSimdDirective stmt)
    {
      VisitOMPLoopDirective(stmt);
    }

    public virtual void VisitOMPSingleDirective(OMPSingleDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPTargetDirective(OMPTargetDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPTaskDirective(OMPTaskDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPTaskwaitDirective(OMPTaskwaitDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPTaskyieldDirective(OMPTaskyieldDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    public virtual void VisitOMPTeamsDirective(OMPTeamsDirective stmt)
    {
      VisitOMPExecutableDirective(stmt);
    }

    /// <summary>
    /// A bridged cast is visited as an explicit cast, then as an expression, a statement and a
    /// node, in that order.
    /// </summary>
    public virtual void VisitObjCBridgedCastExpr(ObjCBridgedCastExpr stmt)
    {
      VisitExplicitCastExpr(stmt);
    }

    /// <summary>
    /// Implementation containers pass through VisitObjCImplDecl before the shared container visit,
    /// so the Enter-only rule below applies to them too.
    /// </summary>
    public virtual void VisitObjCCategoryImplDecl(ObjCCategoryImplDecl decl, VisitKind visitKind)
    {
      VisitObjCImplDecl(decl, visitKind);
    }

    public virtual void VisitObjCCompatibleAliasDecl(ObjCCompatibleAliasDecl decl)
    {
      VisitNamedDecl(decl);
    }

    /// <summary>
    /// The one place where Objective-C containers turn a kinded visit into an unkinded one: Leave
    /// stops here, and Enter continues to VisitNamedDecl.
    /// </summary>
    public virtual void VisitObjCContainerDecl(ObjCContainerDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter)
      {
        VisitNamedDecl(decl);
      }
    }

    public virtual void VisitObjCDictionaryLiteral(ObjCDictionaryLiteral stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCEncodeExpr(ObjCEncodeExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCForCollectionStmt(ObjCForCollectionStmt stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitObjCImplDecl(ObjCImplDecl decl, VisitKind visitKind)
    {
      VisitObjCContainerDecl(decl, visitKind);
    }

    public virtual void VisitObjCImplementationDecl(ObjCImplementationDecl decl, VisitKind visitKind)
    {
      VisitObjCImplDecl(decl, visitKind);
    }

    public virtual void VisitObjCIndirectCopyRestoreExpr(ObjCIndirectCopyRestoreExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Forwards both kinds to VisitObjCContainerDecl, which filters them; an override here that
    /// skips base also hides the interface from VisitNamedDecl.
    /// </summary>
    public virtual void VisitObjCInterfaceDecl(ObjCInterfaceDecl decl, VisitKind visitKind)
    {
      VisitObjCContainerDecl(decl, visitKind);
    }

    /// <summary>
    /// An interface type is treated as an object type, so a VisitObjCObjectType override covers
    /// both.
    /// </summary>
    public virtual void VisitObjCInterfaceType(ObjCInterfaceType type)
    {
      VisitObjCObjectType(type);
    }

    public virtual void VisitObjCIsaExpr(ObjCIsaExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// An ivar reaches VisitNamedDecl through FieldDecl, DeclaratorDecl and ValueDecl, so it counts
    /// as a field and as a value.
    /// </summary>
    public virtual void VisitObjCIvarDecl(ObjCIvarDecl decl)
    {
      VisitFieldDecl(decl);
    }

    public virtual void VisitObjCIvarRefExpr(ObjCIvarRefExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCMessageExpr(ObjCMessageExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Methods are visited with Enter and Leave like containers, and only Enter reaches
    /// VisitNamedDecl.
    /// </summary>
    public virtual void VisitObjCMethodDecl(ObjCMethodDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter)
      {
        VisitNamedDecl(decl);
      }
    }

    public virtual void VisitObjCObjectType(ObjCObjectType type)
    {
      VisitType(type);
    }

    /// <summary>
    /// Properties carry no VisitKind, so each property reaches VisitNamedDecl once per visit.
    /// </summary>
    public virtual void VisitObjCPropertyDecl(ObjCPropertyDecl decl)
    {
      VisitNamedDecl(decl);
    }

    /// <summary>
    /// Goes straight to VisitDecl, skipping VisitNamedDecl, so a NamedDecl override never sees
    /// property implementations.
    /// </summary>
    public virtual void VisitObjCPropertyImplDecl(ObjCPropertyImplDecl decl)
    {
      VisitDecl(decl);
    }

    public virtual void VisitObjCPropertyRefExpr(ObjCPropertyRefExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCProtocolDecl(ObjCProtocolDecl decl, VisitKind visitKind)
    {
      VisitObjCContainerDecl(decl, visitKind);
    }

    public virtual void VisitObjCProtocolExpr(ObjCProtocolExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCSelectorExpr(ObjCSelectorExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCStringLiteral(ObjCStringLiteral stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitObjCSubscriptRefExpr(ObjCSubscriptRefExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Type parameters reach VisitTypedefNameDecl, so an override there sees them alongside
    /// typedefs and type aliases.
    /// </summary>
    public virtual void VisitObjCTypeParamDecl(ObjCTypeParamDecl decl)
    {
      VisitTypedefNameDecl(decl);
    }

    public virtual void VisitOffsetOfExpr(OffsetOfExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitOpaqueValueExpr(OpaqueValueExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitOverloadExpr(OverloadExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitPackExpansionExpr(PackExpansionExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitPackExpansionType(PackExpansionType type)
    {
      VisitType(type);
    }

    public virtual void VisitParenListExpr(ParenListExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// A parameter counts as a variable: ParmVarDecl, then VarDecl, DeclaratorDecl, ValueDecl and
    /// NamedDecl.
    /// </summary>
    public virtual void VisitParmVarDecl(ParmVarDecl decl)
    {
      VisitVarDecl(decl);
    }

    public virtual void VisitPredefinedExpr(PredefinedExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitPseudoObjectExpr(PseudoObjectExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Rvalue references share VisitReferenceType before VisitType.
    /// </summary>
    public virtual void VisitRValueReferenceType(RValueReferenceType type)
    {
      VisitReferenceType(type);
    }

    public virtual void VisitRedeclarableTemplateDecl(RedeclarableTemplateDecl decl)
    {
      VisitTemplateDecl(decl);
    }

    public virtual void VisitReferenceType(ReferenceType type)
    {
      VisitType(type);
    }

    public virtual void VisitReturnStmt(ReturnStmt stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitSEHExceptStmt(SEHExceptStmt stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitSEHFinallyStmt(SEHFinallyStmt stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitSEHLeaveStmt(SEHLeaveStmt stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitSEHTryStmt(SEHTryStmt stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitShuffleVectorExpr(ShuffleVectorExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitSizeOfPackExpr(SizeOfPackExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Like ObjCPropertyImplDecl, forwards to VisitDecl and bypasses VisitNamedDecl.
    /// </summary>
    public virtual void VisitStaticAssertDecl(StaticAssertDecl decl)
    {
      VisitDecl(decl);
    }

    /// <summary>
    /// All statement visits, including every expression and OpenMP directive, meet here before
    /// VisitNode.
    /// </summary>
    public virtual void VisitStmt(Stmt stmt)
    {
      VisitNode(stmt);
    }

    public virtual void VisitStmtExpr(StmtExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitStringLiteral(StringLiteral stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitSubstNonTypeTemplateParmExpr(SubstNonTypeTemplateParmExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitSubstNonTypeTemplateParmPackExpr(SubstNonTypeTemplateParmPackExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitSubstTemplateTypeParmPackType(SubstTemplateTypeParmPackType type)
    {
      VisitType(type);
    }

    public virtual void VisitSubstTemplateTypeParmType(SubstTemplateTypeParmType type)
    {
      VisitType(type);
    }

    public virtual void VisitSwitchCase(SwitchCase stmt)
    {
      VisitStmt(stmt);
    }

    public virtual void VisitSwitchStmt(SwitchStmt stmt)
    {
      VisitStmt(stmt);
    }

    /// <summary>
    /// Shared stop for tag declarations: a Leave from VisitEnumDecl ends here, and Enter goes on to
    /// VisitTypeDecl.
    /// </summary>
    public virtual void VisitTagDecl(TagDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter)
      {
        VisitTypeDecl(decl);
      }
    }

    public virtual void VisitTemplateDecl(TemplateDecl decl)
    {
      VisitNamedDecl(decl);
    }

    public virtual void VisitTemplateSpecializationType(TemplateSpecializationType type)
    {
      VisitType(type);
    }

    public virtual void VisitTemplateTemplateParmDecl(TemplateTemplateParmDecl decl)
    {
      VisitTemplateDecl(decl);
    }

    /// <summary>
    /// Goes to VisitTypeDecl, not VisitTemplateDecl, so template overrides do not see type
    /// parameters.
    /// </summary>
    public virtual void VisitTemplateTypeParmDecl(TemplateTypeParmDecl decl)
    {
      VisitTypeDecl(decl);
    }

    public virtual void VisitTemplateTypeParmType(TemplateTypeParmType type)
    {
      VisitType(type);
    }

    /// <summary>
    /// Only Enter reaches VisitDecl, so a VisitDecl override sees the translation unit once.
    /// </summary>
    public virtual void VisitTranslationUnitDecl(TranslationUnitDecl decl, VisitKind visitKind)
    {
      if (visitKind == VisitKind.Enter)
      {
        VisitDecl(decl);
      }
    }

    /// <summary>
    /// Every type visit with its own method joins here before VisitNode.
    /// </summary>
    public virtual void VisitType(Type type)
    {
      VisitNode(type);
    }

    public virtual void VisitTypeAliasDecl(TypeAliasDecl decl)
    {
      VisitTypedefNameDecl(decl);
    }

    /// <summary>
    /// Alias templates pass through VisitRedeclarableTemplateDecl and VisitTemplateDecl before
    /// VisitNamedDecl.
    /// </summary>
    public virtual void VisitTypeAliasTemplateDecl(TypeAliasTemplateDecl decl)
    {
      VisitRedeclarableTemplateDecl(decl);
    }

    public virtual void VisitTypeDecl(TypeDecl decl)
    {
      VisitNamedDecl(decl);
    }

    public virtual void VisitTypeOfExprType(TypeOfExprType type)
    {
      VisitType(type);
    }

    public virtual void VisitTypeOfType(TypeOfType type)
    {
      VisitType(type);
    }

    public virtual void VisitTypeTraitExpr(TypeTraitExpr stmt)
    {
      VisitExpr(stmt);
    }

    /// <summary>
    /// Typedefs share VisitTypedefNameDecl with type aliases and Objective-C type parameters.
    /// </summary>
    public virtual void VisitTypedefDecl(TypedefDecl decl)
    {
      VisitTypedefNameDecl(decl);
    }

    public virtual void VisitTypedefNameDecl(TypedefNameDecl decl)
    {
      VisitTypeDecl(decl);
    }

    public virtual void VisitTypedefType(TypedefType type)
    {
      VisitType(type);
    }

    public virtual void VisitTypoExpr(TypoExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitUnaryTransformType(UnaryTransformType type)
    {
      VisitType(type);
    }

    /// <summary>
    /// Unresolved lookup and member expressions share VisitOverloadExpr before VisitExpr.
    /// </summary>
    public virtual void VisitUnresolvedLookupExpr(UnresolvedLookupExpr stmt)
    {
      VisitOverloadExpr(stmt);
    }

    public virtual void VisitUnresolvedMemberExpr(UnresolvedMemberExpr stmt)
    {
      VisitOverloadExpr(stmt);
    }

    public virtual void VisitUnresolvedUsingType(UnresolvedUsingType type)
    {
      VisitType(type);
    }

    public virtual void VisitUnresolvedUsingTypenameDecl(UnresolvedUsingTypenameDecl decl)
    {
      VisitTypeDecl(decl);
    }

    public virtual void VisitUnresolvedUsingValueDecl(UnresolvedUsingValueDecl decl)
    {
      VisitValueDecl(decl);
    }

    /// <summary>
    /// Forwards to VisitCallExpr, so a CallExpr override also receives user-defined literals.
    /// </summary>
    public virtual void VisitUserDefinedLiteral(UserDefinedLiteral stmt)
    {
      VisitCallExpr(stmt);
    }

    public virtual void VisitUsingDecl(UsingDecl decl)
    {
      VisitNamedDecl(decl);
    }

    public virtual void VisitUsingDirectiveDecl(UsingDirectiveDecl decl)
    {
      VisitNamedDecl(decl);
    }

    public virtual void VisitUsingShadowDecl(UsingShadowDecl decl)
    {
      VisitNamedDecl(decl);
    }

    public virtual void VisitVAArgExpr(VAArgExpr stmt)
    {
      VisitExpr(stmt);
    }

    public virtual void VisitValueDecl(ValueDecl decl)
    {
      VisitNamedDecl(decl);
    }

    public virtual void VisitVarDecl(VarDecl decl)
    {
      VisitDeclaratorDecl(decl);
    }

    public virtual void VisitVarTemplateDecl(VarTemplateDecl decl)
    {
      VisitRedeclarableTemplateDecl(decl);
    }

    /// <summary>
    /// The longest declaration chain here: partial specialization, specialization, VarDecl,
    /// DeclaratorDecl, ValueDecl, NamedDecl, Decl, Node.
    /// </summary>
    public virtual void VisitVarTemplatePartialSpecializationDecl(VarTemplatePartialSpecializationDecl decl)
    {
      VisitVarTemplateSpecializationDecl(decl);
    }

    public virtual void VisitVarTemplateSpecializationDecl(VarTemplateSpecializationDecl decl)
    {
      VisitVarDecl(decl);
    }

    /// <summary>
    /// Goes through VisitArrayType before VisitType.
    /// </summary>
    public virtual void VisitVariableArrayType(VariableArrayType type)
    {
      VisitArrayType(type);
    }

    public virtual void VisitVectorType(VectorType type)
    {
      VisitType(type);
    }

    public virtual void VisitWhileStmt(WhileStmt stmt)
    {
      VisitStmt(stmt);
    }
  }
}
