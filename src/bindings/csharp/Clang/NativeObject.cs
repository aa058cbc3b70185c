/*
 * Keeps one managed wrapper per native handle in a dictionary that is never pruned. On a miss, Get
 * asks GetConstructor, which for Decl, Type or Attr targets reads the node's kind and picks the
 * class tagged with it, and otherwise takes any constructor with a single IntPtr parameter.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Clang.Ast;

namespace Clang
{
  public static class NativeObject
  {
    static readonly Dictionary<IntPtr, INativeObject> objects = new Dictionary<IntPtr, INativeObject>();

    static Dictionary<Enum, ConstructorInfo> kindConstructors;

    // Returns the one object that stands for handle; for a Decl, Type or Attr, of the class
    // whose kind attribute names the handle's kind (null where no class has that kind).
    public static T Get<T>(IntPtr handle)
      where T : class, INativeObject
    {
      // A zero handle yields null and is never cached.
      if (handle == IntPtr.Zero)
      {
        return null;
      }
      // The lock also guards the lazy kindConstructors build, as GetConstructor runs only here.
      lock (objects)
      {
        INativeObject obj;
        if (!objects.TryGetValue(handle, out obj))
        {
          var constructor = GetConstructor(typeof(T), handle);
          if (constructor == null)
          {
            return null;
          }
          obj = (INativeObject)constructor.Invoke(new object[] { handle });
          objects.Add(handle, obj);
        }
        // A cached wrapper of a class other than T yields null.
        return obj as T;
      }
    }

    static ConstructorInfo GetConstructor(System.Type type, IntPtr handle)
    {
      Enum kind;
      if (typeof(Decl).IsAssignableFrom(type))
      {
        kind = Decl.GetKind(handle);
      }
      else if (typeof(Ast.Type).IsAssignableFrom(type))
      {
        kind = Ast.Type.GetKind(handle);
      }
      else if (typeof(Attr).IsAssignableFrom(type))
      {
        kind = Attr.GetKind(handle);
      }
      else
      {
        return GetHandleConstructor(type);
      }

      // Built once by scanning this assembly; Add throws if two classes share a kind.
      if (kindConstructors == null)
      {
        kindConstructors = new Dictionary<Enum, ConstructorInfo>();
        foreach (var kindType in typeof(NativeObject).Assembly.GetTypes())
        {
          var attribute = (NodeKindAttribute)Attribute.GetCustomAttribute(kindType, typeof(NodeKindAttribute), false);
          if (attribute != null)
          {
            kindConstructors.Add(attribute.Kind, GetHandleConstructor(kindType));
          }
        }
      }
      ConstructorInfo constructor;
      // Enum keys compare by enum type too, so the three kind enums never collide.
      kindConstructors.TryGetValue(kind, out constructor);
      return constructor;
    }

    static ConstructorInfo GetHandleConstructor(System.Type type)
    {
      // Any constructor, public or not, that takes a single IntPtr.
      return type.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { typeof(IntPtr) }, null);
    }
  }
}
