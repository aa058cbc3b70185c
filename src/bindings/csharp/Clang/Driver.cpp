// Clang.Driver.RunInternal: runs clang's tooling over Driver's argument list and hands each
// parsed translation unit to Driver.HandleTranslationUnit(IntPtr).
#include "InternalCalls.h"

#include <mono/metadata/debug-helpers.h>
#include <mono/metadata/exception.h>

#include "clang/AST/ASTContext.h"
#include "clang/Frontend/ASTUnit.h"
#include "clang/Frontend/CompilerInvocation.h"
#include "clang/Frontend/TextDiagnosticPrinter.h"
#include "clang/Tooling/CompilationDatabase.h"
#include "clang/Tooling/Tooling.h"
#include "llvm/Support/raw_ostream.h"

#include <cstring>
#include <memory>

using namespace clang;

static MonoMethod *GetHandleTranslationUnit(MonoObject *driver)
{
  MonoClass *klass = mono_object_get_class(driver);
  while (strcmp(mono_class_get_name(klass), "Driver") != 0 || strcmp(mono_class_get_namespace(klass), "Clang") != 0)
  {
    klass = mono_class_get_parent(klass);
  }
  MonoMethodDesc *desc = mono_method_desc_new(":HandleTranslationUnit(intptr)", false);
  MonoMethod *method = mono_method_desc_search_in_class(desc, klass);
  mono_method_desc_free(desc);
  return method;
}

// Returns clang's result; an exception that the handler throws is left in *exception
static int RunClang(MonoObject *driver, MonoArray *args, MonoString *astOutputPath, MonoObject **exception)
{
  std::vector<std::string> arguments;
  for (uintptr_t i = 0; i < mono_array_length(args); i++)
  {
    char *argument = mono_string_to_utf8(mono_array_get(args, MonoString *, i));
    arguments.push_back(argument);
    mono_free(argument);
  }
  std::vector<const char *> argv;
  for (auto &argument : arguments)
  {
    argv.push_back(argument.c_str());
  }

  int argc = (int)argv.size();
  std::string error;
  auto database = tooling::FixedCompilationDatabase::loadFromCommandLine(argc, argv.data(), error);
  if (!database)
  {
    llvm::errs() << "error: " << error << "\n";
    return 1;
  }
  std::vector<std::string> sources(arguments.begin() + 1, arguments.begin() + argc);
  tooling::ClangTool tool(*database, sources);
  // clang's driver reports an error such as an unknown argument only to the tool's consumer, and goes on:
  // it prints every diagnostic as clang does and counts the errors
  TextDiagnosticPrinter printer(llvm::errs(), CreateAndPopulateDiagOpts(llvm::makeArrayRef(argv).drop_front(argc + 1)).release());
  tool.setDiagnosticConsumer(&printer);

  std::vector<std::unique_ptr<ASTUnit>> units;
  int result = tool.buildASTs(units);
  if (printer.getNumErrors() != 0)
  {
    result = 1;
  }

  std::string outputPath;
  if (astOutputPath != nullptr)
  {
    char *path = mono_string_to_utf8(astOutputPath);
    outputPath = path;
    mono_free(path);
  }
  MonoMethod *handler = GetHandleTranslationUnit(driver);
  for (auto &unit : units)
  {
    if (unit->getDiagnostics().hasErrorOccurred())
    {
      result = 1;
    }
    if (!outputPath.empty() && unit->Save(outputPath))
    {
      llvm::errs() << "error: cannot write the AST to " << outputPath << "\n";
      result = 1;
    }
    void *translationUnit = static_cast<Decl *>(unit->getASTContext().getTranslationUnitDecl());
    void *params[] = { &translationUnit };
    mono_runtime_invoke(handler, driver, params, exception);
    if (*exception != nullptr)
    {
      break;
    }
  }
  return result;
}

static int32_t Driver_RunInternal(MonoObject *self, MonoArray *args, MonoString *astOutputPath)
{
  MonoObject *exception = nullptr;
  int result = RunClang(self, args, astOutputPath, &exception);
  if (exception != nullptr)
  {
    // clang's objects are gone by now: the exception goes on to Run's caller
    mono_raise_exception((MonoException *)exception);
  }
  return result;
}

void RegisterDriverInternalCalls()
{
  ADD_INTERNAL_CALL("Clang.Driver::RunInternal", Driver_RunInternal);
}
