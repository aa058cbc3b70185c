/*
 * Root of the AST wrappers: holds the native handle, set once at construction, and a per-node list
 * of annotation objects attached by callers.
 */
using System.Collections.Generic;

namespace Clang.Ast
{
  public abstract class Node : INativeObject
  {
    /// <summary>
    /// Created lazily on the first AddAnnotation, so nodes without annotations allocate no list.
    /// </summary>
    List<object> annotations;

    internal Node(System.IntPtr handle)
    {
      Handle = handle;
    }

    public System.IntPtr Handle
    {
      get;
      private set;
    }

    public virtual void Accept(AstVisitor visitor)
    {
      visitor.VisitNode(this);
    }

    public IEnumerable<object> Annotations
    {
      get
      {
        if (annotations == null)
        {
          yield break;
        }
        foreach (var annotation in annotations)
        {
          yield return annotation;
        }
      }
    }

    public void AddAnnotation(object annotation)
    {
      if (annotation == null)
      {
        throw new System.ArgumentNullException("annotation");
      }
      if (annotations == null)
      {
        annotations = new List<object>();
      }
      annotations.Add(annotation);
    }

    /// <summary>
    /// Returns the first annotation assignable to T in insertion order, or default(T) when none
    /// match or none were added.
    /// </summary>
    public T Annotation<T>()
    {
      if (annotations == null)
      {
        return default(T);
      }
      foreach (var annotation in annotations)
      {
        if (annotation is T)
        {
          return (T)annotation;
        }
      }
      return default(T);
    }
  }
}
