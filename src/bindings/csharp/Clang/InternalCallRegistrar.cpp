#include "InternalCalls.h"

#include <mono/metadata/attrdefs.h>
#include <mono/metadata/image.h>

int GetManagedEnumValue(const char *enumName, const char *memberName)
{
  MonoClass *klass = mono_class_from_name(mono_image_loaded("Clang"), "Clang.Ast", enumName);
  MonoClassField *field = mono_class_get_field_from_name(klass, memberName);
  if (field == nullptr || !(mono_field_get_flags(field) & MONO_FIELD_ATTR_LITERAL))
  {
    return -1;
  }
  int32_t value = -1;
  mono_field_static_get_value(mono_class_vtable(mono_domain_get(), klass), field, &value);
  return value;
}

// Called by Clang.InternalCallRegistrar.EnsureRegistered, once per AppDomain
extern "C" void RegisterInternalCalls()
{
  RegisterDriverInternalCalls();
  RegisterAstInternalCalls();
}
