// Helpers shared by the native side of the bindings: the internal calls that Mono binds
// to the [MethodImpl(InternalCall)] externs of the C# classes beside these files.
#pragma once

#include <mono/metadata/appdomain.h>
#include <mono/metadata/class.h>
#include <mono/metadata/loader.h>
#include <mono/metadata/object.h>

#include <cstdint>
#include <string>

#define ADD_INTERNAL_CALL(name, function) mono_add_internal_call(name, (const void *)function)

// The Handle of a Node, Module, AstContext or SourceManager: the clang object's pointer
inline void *GetHandle(MonoObject *self)
{
  MonoClassField *field = mono_class_get_field_from_name(mono_object_get_class(self), "<Handle>k__BackingField");
  return *(void **)((char *)self + mono_field_get_offset(field));
}

inline MonoString *NewString(const std::string &text)
{
  return mono_string_new(mono_domain_get(), text.c_str());
}

// The value of the member of the managed enum Clang.Ast.<enumName> named memberName, or -1 where it has none
int GetManagedEnumValue(const char *enumName, const char *memberName);

void RegisterDriverInternalCalls();
void RegisterAstInternalCalls();
