using System.Collections.Generic;

namespace Clang.Ast
{
  /// <summary>
  ///  The names of the declarations that DeclContextImpl.Decls leaves out; Populate_0 ... Populate_17 fill the list.
  /// </summary>
  public static partial class Blacklist
  {
    static readonly string[] blacklist = new string[17846];

    static readonly HashSet<string> names;

    static Blacklist()
    {
      Populate_0();
      Populate_1();
      Populate_2();
      Populate_3();
      Populate_4();
      Populate_5();
      Populate_6();
      Populate_7();
      Populate_8();
      Populate_9();
      Populate_10();
      Populate_11();
      Populate_12();
      Populate_13();
      Populate_14();
      Populate_15();
      Populate_16();
      Populate_17();
      names = new HashSet<string>(blacklist);
    }

    // An unnamed declaration is not blacklisted: the list's last entry is empty.
    public static bool Contains(Decl decl)
    {
      var namedDecl = decl as NamedDecl;
      if (namedDecl == null)
      {
        return false;
      }
      var name = namedDecl.Name;
      return !string.IsNullOrEmpty(name) && names.Contains(name);
    }
  }
}
