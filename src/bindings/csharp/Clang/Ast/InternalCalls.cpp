// The internal calls of the node classes in this folder, against clang 14's C++ API.
// Every handle that goes to managed code is the object's own pointer: a Decl*, never a DeclContext*.
#include "../InternalCalls.h"

#include "clang/AST/ASTContext.h"
#include "clang/AST/Attr.h"
#include "clang/AST/Decl.h"
#include "clang/AST/DeclObjC.h"
#include "clang/AST/Type.h"
#include "clang/Basic/Module.h"
#include "clang/Basic/SourceManager.h"
#include "llvm/Support/raw_ostream.h"

#include <climits>
#include <cstdlib>
#include <mutex>
#include <type_traits>
#include <vector>

using namespace clang;

// Clang.NativeEnumerator: a malloc'd array of handles that the managed side copies and frees
struct NativeEnumerator
{
  void **items;
  int32_t count;
};

template <typename T = Decl>
static T *DeclOf(MonoObject *self)
{
  return cast<T>(static_cast<Decl *>(GetHandle(self)));
}

template <typename T>
static typename std::enable_if<std::is_base_of<Decl, T>::value, void *>::type ToHandle(const T *decl)
{
  return const_cast<Decl *>(static_cast<const Decl *>(decl));
}

static void *ToHandle(const Attr *attr)
{
  return const_cast<Attr *>(attr);
}

static void *DeclContextToHandle(const DeclContext *declContext)
{
  return declContext == nullptr ? nullptr : ToHandle(Decl::castFromDeclContext(declContext));
}

static void *ToHandle(QualType qualType)
{
  return qualType.getAsOpaquePtr();
}

template <typename Range>
static void FillEnumerator(NativeEnumerator *iter, const Range &range)
{
  std::vector<void *> handles;
  for (auto *item : range)
  {
    handles.push_back(ToHandle(item));
  }
  iter->count = (int32_t)handles.size();
  iter->items = (void **)malloc(sizeof(void *) * (handles.size() + 1));
  std::copy(handles.begin(), handles.end(), iter->items);
}

// Maps a clang kind by its name onto the managed enum's member, once for each kind
static int32_t MapKind(std::vector<int32_t> &cache, unsigned kind, const char *enumName, const char *kindName)
{
  static std::mutex mutex;
  std::lock_guard<std::mutex> lock(mutex);
  if (kind >= cache.size())
  {
    cache.resize(kind + 1, INT32_MIN);
  }
  if (cache[kind] == INT32_MIN)
  {
    cache[kind] = GetManagedEnumValue(enumName, kindName);
  }
  return cache[kind];
}

static const char *GetAttrKindName(attr::Kind kind)
{
  switch (kind)
  {
#define ATTR(NAME) \
  case attr::NAME: \
    return #NAME;
#include "clang/Basic/AttrList.inc"
  }
  return "";
}

static std::vector<int32_t> declKinds, typeKinds, attrKinds;

// Decl

static int32_t Decl_GetKind(Decl *decl)
{
  return MapKind(declKinds, decl->getKind(), "DeclKind", decl->getDeclKindName());
}

static void *Decl_GetTranslationUnitDecl(MonoObject *self)
{
  return ToHandle(DeclOf(self)->getTranslationUnitDecl());
}

static void *Decl_GetOwningModule(MonoObject *self)
{
  return DeclOf(self)->getOwningModule();
}

static int32_t Decl_GetAccess(MonoObject *self)
{
  return DeclOf(self)->getAccess();
}

static void Decl_Dump(MonoObject *self)
{
  DeclOf(self)->dump();
}

static void Decl_DumpColor(MonoObject *self)
{
  DeclOf(self)->dumpColor();
}

static void Decl_Print(MonoObject *self)
{
  DeclOf(self)->print(llvm::outs());
  llvm::outs().flush();
}

static MonoString *Decl_DumpToString(MonoObject *self)
{
  std::string text;
  llvm::raw_string_ostream stream(text);
  DeclOf(self)->dump(stream);
  return NewString(stream.str());
}

static MonoString *Decl_PrintToString(MonoObject *self)
{
  std::string text;
  llvm::raw_string_ostream stream(text);
  DeclOf(self)->print(stream);
  return NewString(stream.str());
}

static void *Decl_GetDeclContext(MonoObject *self)
{
  return DeclContextToHandle(DeclOf(self)->getDeclContext());
}

static uint32_t Decl_GetSourceLocation(MonoObject *self)
{
  return DeclOf(self)->getLocation().getRawEncoding();
}

static void Decl_GetAttrs(MonoObject *self, NativeEnumerator *iter)
{
  FillEnumerator(iter, DeclOf(self)->attrs());
}

static void *Decl_GetNextDeclInContext(MonoObject *self)
{
  return ToHandle(DeclOf(self)->getNextDeclInContext());
}

static void Decl_DeclContext_GetDecls(MonoObject *self, NativeEnumerator *iter)
{
  FillEnumerator(iter, DeclOf<DeclContext>(self)->decls());
}

static void *Decl_DeclContext_GetParent(MonoObject *self)
{
  return DeclContextToHandle(DeclOf<DeclContext>(self)->getParent());
}

static MonoString *NamedDecl_GetName(MonoObject *self)
{
  return NewString(DeclOf<NamedDecl>(self)->getNameAsString());
}

static MonoString *NamedDecl_GetQualifiedName(MonoObject *self)
{
  return NewString(DeclOf<NamedDecl>(self)->getQualifiedNameAsString());
}

static void *TranslationUnitDecl_GetAstContext(MonoObject *self)
{
  return &DeclOf<TranslationUnitDecl>(self)->getASTContext();
}

// TagDecl, EnumDecl, TypedefNameDecl

static MonoBoolean TagDecl_IsThisDeclarationADefinition(MonoObject *self)
{
  return DeclOf<TagDecl>(self)->isThisDeclarationADefinition();
}

static MonoBoolean TagDecl_GetIsCompleteDefinition(MonoObject *self)
{
  return DeclOf<TagDecl>(self)->isCompleteDefinition();
}

static int32_t TagDecl_GetTagKind(MonoObject *self)
{
  return DeclOf<TagDecl>(self)->getTagKind();
}

static void *TagDecl_GetTypedefNameForAnonDecl(MonoObject *self)
{
  return ToHandle(DeclOf<TagDecl>(self)->getTypedefNameForAnonDecl());
}

// clang 14 keeps no link from an unnamed tag to the declarator it is declared in (struct { int x; } s;):
// that is the declaration which follows the tag in its context
static void *TagDecl_GetDeclaratorForAnonDecl(MonoObject *self)
{
  auto *tagDecl = DeclOf<TagDecl>(self);
  if (!tagDecl->isEmbeddedInDeclarator() || tagDecl->hasNameForLinkage())
  {
    return nullptr;
  }
  return ToHandle(dyn_cast_or_null<DeclaratorDecl>(tagDecl->getNextDeclInContext()));
}

static MonoBoolean TagDecl_GetIsEmbeddedInDeclarator(MonoObject *self)
{
  return DeclOf<TagDecl>(self)->isEmbeddedInDeclarator();
}

static MonoBoolean EnumDecl_GetIsFixed(MonoObject *self)
{
  return DeclOf<EnumDecl>(self)->isFixed();
}

static MonoBoolean EnumDecl_GetIsScoped(MonoObject *self)
{
  return DeclOf<EnumDecl>(self)->isScoped();
}

static void *EnumDecl_GetIntegerType(MonoObject *self)
{
  return ToHandle(DeclOf<EnumDecl>(self)->getIntegerType());
}

static void *TypedefNameDecl_GetUnderlyingType(MonoObject *self)
{
  return ToHandle(DeclOf<TypedefNameDecl>(self)->getUnderlyingType());
}

// Objective-C declarations

static void ObjCContainerDecl_GetTypeParams(MonoObject *self, NativeEnumerator *iter)
{
  ObjCTypeParamList *typeParams = nullptr;
  if (auto *interfaceDecl = dyn_cast<ObjCInterfaceDecl>(DeclOf(self)))
  {
    typeParams = interfaceDecl->getTypeParamList();
  }
  else if (auto *categoryDecl = dyn_cast<ObjCCategoryDecl>(DeclOf(self)))
  {
    typeParams = categoryDecl->getTypeParamList();
  }
  FillEnumerator(iter, typeParams == nullptr ? llvm::ArrayRef<ObjCTypeParamDecl *>() : llvm::makeArrayRef(typeParams->begin(), typeParams->end()));
}

static MonoBoolean ObjCInterfaceDecl_GetIsDefinition(MonoObject *self)
{
  return DeclOf<ObjCInterfaceDecl>(self)->isThisDeclarationADefinition();
}

static void *ObjCInterfaceDecl_GetSuperClass(MonoObject *self)
{
  return ToHandle(DeclOf<ObjCInterfaceDecl>(self)->getSuperClass());
}

static void ObjCInterfaceDecl_GetProtocols(MonoObject *self, NativeEnumerator *iter)
{
  FillEnumerator(iter, DeclOf<ObjCInterfaceDecl>(self)->protocols());
}

static const void *ObjCInterfaceDecl_GetTypeForDecl(MonoObject *self)
{
  return DeclOf<ObjCInterfaceDecl>(self)->getTypeForDecl();
}

static void ObjCProtocolDecl_GetProtocols(MonoObject *self, NativeEnumerator *iter)
{
  FillEnumerator(iter, DeclOf<ObjCProtocolDecl>(self)->protocols());
}

static void *ObjCMethodDecl_GetReturnType(MonoObject *self)
{
  return ToHandle(DeclOf<ObjCMethodDecl>(self)->getReturnType());
}

static void *ObjCMethodDecl_GetSelector(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->getSelector().getAsOpaquePtr();
}

static MonoBoolean ObjCMethodDecl_GetIsClassMethod(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->isClassMethod();
}

static MonoBoolean ObjCMethodDecl_GetIsVariadic(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->isVariadic();
}

static MonoBoolean ObjCMethodDecl_GetIsPropertyAccessor(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->isPropertyAccessor();
}

static MonoBoolean ObjCMethodDecl_GetIsDefinition(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->isThisDeclarationADefinition();
}

static int32_t ObjCMethodDecl_GetImplementationControl(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->getImplementationControl();
}

static int32_t ObjCMethodDecl_GetMethodFamily(MonoObject *self)
{
  return DeclOf<ObjCMethodDecl>(self)->getMethodFamily();
}

static void ObjCMethodDecl_GetParameters(MonoObject *self, NativeEnumerator *iter)
{
  FillEnumerator(iter, DeclOf<ObjCMethodDecl>(self)->parameters());
}

static void *ObjCPropertyDecl_GetType(MonoObject *self)
{
  return ToHandle(DeclOf<ObjCPropertyDecl>(self)->getType());
}

static int32_t ObjCPropertyDecl_GetPropertyAttributes(MonoObject *self)
{
  return DeclOf<ObjCPropertyDecl>(self)->getPropertyAttributes();
}

static int32_t ObjCPropertyDecl_GetPropertyAttributesAsWritten(MonoObject *self)
{
  return DeclOf<ObjCPropertyDecl>(self)->getPropertyAttributesAsWritten();
}

static int32_t ObjCPropertyDecl_GetSetterKind(MonoObject *self)
{
  return DeclOf<ObjCPropertyDecl>(self)->getSetterKind();
}

static void *ObjCPropertyDecl_GetGetterMethodDecl(MonoObject *self)
{
  return ToHandle(DeclOf<ObjCPropertyDecl>(self)->getGetterMethodDecl());
}

static void *ObjCPropertyDecl_GetSetterMethodDecl(MonoObject *self)
{
  return ToHandle(DeclOf<ObjCPropertyDecl>(self)->getSetterMethodDecl());
}

static int32_t ObjCPropertyDecl_GetPropertyImplementation(MonoObject *self)
{
  return DeclOf<ObjCPropertyDecl>(self)->getPropertyImplementation();
}

// Types, attributes and the structs QualType, Selector, SourceLocation

static int32_t Type_GetKind(const Type *type)
{
  return MapKind(typeKinds, type->getTypeClass(), "TypeKind", type->getTypeClassName());
}

static void *TypedefType_GetDecl(MonoObject *self)
{
  return ToHandle(cast<TypedefType>(static_cast<const Type *>(GetHandle(self)))->getDecl());
}

static int32_t Attr_GetKind(const Attr *attr)
{
  return MapKind(attrKinds, attr->getKind(), "AttrKind", GetAttrKindName(attr->getKind()));
}

static const void *QualType_GetType(void **self)
{
  return QualType::getFromOpaquePtr(*self).getTypePtrOrNull();
}

static int32_t QualType_GetQualifiers(void **self)
{
  QualType qualType = QualType::getFromOpaquePtr(*self);
  return qualType.isNull() ? 0 : qualType.getCVRQualifiers();
}

static int32_t QualType_GetLocalQualifiers(void **self)
{
  return QualType::getFromOpaquePtr(*self).getLocalCVRQualifiers();
}

static MonoString *QualType_ToString(void **self)
{
  return NewString(QualType::getFromOpaquePtr(*self).getAsString());
}

static MonoString *Selector_ToString(void **self)
{
  return NewString(Selector(reinterpret_cast<uintptr_t>(*self)).getAsString());
}

static MonoBoolean SourceLocation_GetIsValid(uint32_t *self)
{
  return SourceLocation::getFromRawEncoding(*self).isValid();
}

static MonoBoolean SourceLocation_GetIsFileID(uint32_t *self)
{
  return SourceLocation::getFromRawEncoding(*self).isFileID();
}

// Module, AstContext, SourceManager

static void *Module_GetParent(MonoObject *self)
{
  return static_cast<Module *>(GetHandle(self))->Parent;
}

static void *AstContext_GetSourceManager(MonoObject *self)
{
  return &static_cast<ASTContext *>(GetHandle(self))->getSourceManager();
}

static uint32_t SourceManager_GetExpansionLoc(MonoObject *self, uint32_t location)
{
  auto *sourceManager = static_cast<SourceManager *>(GetHandle(self));
  return sourceManager->getExpansionLoc(SourceLocation::getFromRawEncoding(location)).getRawEncoding();
}

// The file name, or null where the location has no presumed location
static MonoString *SourceManager_GetPresumedLocInternal(MonoObject *self, uint32_t location, uint32_t *line, uint32_t *column)
{
  auto *sourceManager = static_cast<SourceManager *>(GetHandle(self));
  PresumedLoc presumedLoc = sourceManager->getPresumedLoc(SourceLocation::getFromRawEncoding(location));
  *line = presumedLoc.isValid() ? presumedLoc.getLine() : 0;
  *column = presumedLoc.isValid() ? presumedLoc.getColumn() : 0;
  return presumedLoc.isValid() ? NewString(presumedLoc.getFilename()) : nullptr;
}

void RegisterAstInternalCalls()
{
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetKind", Decl_GetKind);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetTranslationUnitDecl", Decl_GetTranslationUnitDecl);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetOwningModule", Decl_GetOwningModule);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetAccess", Decl_GetAccess);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::Dump", Decl_Dump);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::DumpColor", Decl_DumpColor);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::Print", Decl_Print);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::DumpToString", Decl_DumpToString);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::PrintToString", Decl_PrintToString);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetDeclContext", Decl_GetDeclContext);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetSourceLocation", Decl_GetSourceLocation);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetAttrs", Decl_GetAttrs);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::GetNextDeclInContext", Decl_GetNextDeclInContext);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::DeclContext_GetDecls", Decl_DeclContext_GetDecls);
  ADD_INTERNAL_CALL("Clang.Ast.Decl::DeclContext_GetParent", Decl_DeclContext_GetParent);
  ADD_INTERNAL_CALL("Clang.Ast.NamedDecl::GetName", NamedDecl_GetName);
  ADD_INTERNAL_CALL("Clang.Ast.NamedDecl::GetQualifiedName", NamedDecl_GetQualifiedName);
  ADD_INTERNAL_CALL("Clang.Ast.TranslationUnitDecl::GetAstContext", TranslationUnitDecl_GetAstContext);

  ADD_INTERNAL_CALL("Clang.Ast.TagDecl::IsThisDeclarationADefinition", TagDecl_IsThisDeclarationADefinition);
  ADD_INTERNAL_CALL("Clang.Ast.TagDecl::GetIsCompleteDefinition", TagDecl_GetIsCompleteDefinition);
  ADD_INTERNAL_CALL("Clang.Ast.TagDecl::GetTagKind", TagDecl_GetTagKind);
  ADD_INTERNAL_CALL("Clang.Ast.TagDecl::GetTypedefNameForAnonDecl", TagDecl_GetTypedefNameForAnonDecl);
  ADD_INTERNAL_CALL("Clang.Ast.TagDecl::GetDeclaratorForAnonDecl", TagDecl_GetDeclaratorForAnonDecl);
  ADD_INTERNAL_CALL("Clang.Ast.TagDecl::GetIsEmbeddedInDeclarator", TagDecl_GetIsEmbeddedInDeclarator);
  ADD_INTERNAL_CALL("Clang.Ast.EnumDecl::GetIsFixed", EnumDecl_GetIsFixed);
  ADD_INTERNAL_CALL("Clang.Ast.EnumDecl::GetIsScoped", EnumDecl_GetIsScoped);
  ADD_INTERNAL_CALL("Clang.Ast.EnumDecl::GetIntegerType", EnumDecl_GetIntegerType);
  ADD_INTERNAL_CALL("Clang.Ast.TypedefNameDecl::GetUnderlyingType", TypedefNameDecl_GetUnderlyingType);

  ADD_INTERNAL_CALL("Clang.Ast.ObjCContainerDecl::GetTypeParams", ObjCContainerDecl_GetTypeParams);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCInterfaceDecl::GetIsDefinition", ObjCInterfaceDecl_GetIsDefinition);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCInterfaceDecl::GetSuperClass", ObjCInterfaceDecl_GetSuperClass);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCInterfaceDecl::GetProtocols", ObjCInterfaceDecl_GetProtocols);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCInterfaceDecl::GetTypeForDecl", ObjCInterfaceDecl_GetTypeForDecl);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCProtocolDecl::GetProtocols", ObjCProtocolDecl_GetProtocols);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetReturnType", ObjCMethodDecl_GetReturnType);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetSelector", ObjCMethodDecl_GetSelector);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetIsClassMethod", ObjCMethodDecl_GetIsClassMethod);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetIsVariadic", ObjCMethodDecl_GetIsVariadic);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetIsPropertyAccessor", ObjCMethodDecl_GetIsPropertyAccessor);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetIsDefinition", ObjCMethodDecl_GetIsDefinition);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetImplementationControl", ObjCMethodDecl_GetImplementationControl);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetMethodFamily", ObjCMethodDecl_GetMethodFamily);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCMethodDecl::GetParameters", ObjCMethodDecl_GetParameters);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetType", ObjCPropertyDecl_GetType);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetPropertyAttributes", ObjCPropertyDecl_GetPropertyAttributes);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetPropertyAttributesAsWritten", ObjCPropertyDecl_GetPropertyAttributesAsWritten);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetSetterKind", ObjCPropertyDecl_GetSetterKind);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetGetterMethodDecl", ObjCPropertyDecl_GetGetterMethodDecl);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetSetterMethodDecl", ObjCPropertyDecl_GetSetterMethodDecl);
  ADD_INTERNAL_CALL("Clang.Ast.ObjCPropertyDecl::GetPropertyImplementation", ObjCPropertyDecl_GetPropertyImplementation);

  ADD_INTERNAL_CALL("Clang.Ast.Type::GetKind", Type_GetKind);
  ADD_INTERNAL_CALL("Clang.Ast.TypedefType::GetDecl", TypedefType_GetDecl);
  ADD_INTERNAL_CALL("Clang.Ast.Attr::GetKind", Attr_GetKind);
  ADD_INTERNAL_CALL("Clang.Ast.QualType::GetType", QualType_GetType);
  ADD_INTERNAL_CALL("Clang.Ast.QualType::GetQualifiers", QualType_GetQualifiers);
  ADD_INTERNAL_CALL("Clang.Ast.QualType::GetLocalQualifiers", QualType_GetLocalQualifiers);
  ADD_INTERNAL_CALL("Clang.Ast.QualType::ToString", QualType_ToString);
  ADD_INTERNAL_CALL("Clang.Ast.Selector::ToString", Selector_ToString);
  ADD_INTERNAL_CALL("Clang.Ast.SourceLocation::GetIsValid", SourceLocation_GetIsValid);
  ADD_INTERNAL_CALL("Clang.Ast.SourceLocation::GetIsFileID", SourceLocation_GetIsFileID);

  ADD_INTERNAL_CALL("Clang.Ast.Module::GetParent", Module_GetParent);
  ADD_INTERNAL_CALL("Clang.Ast.AstContext::GetSourceManager", AstContext_GetSourceManager);
  ADD_INTERNAL_CALL("Clang.Ast.SourceManager::GetExpansionLoc", SourceManager_GetExpansionLoc);
  ADD_INTERNAL_CALL("Clang.Ast.SourceManager::GetPresumedLocInternal", SourceManager_GetPresumedLocInternal);
}
