/*
 * Wraps OpenMP directive statements and one OpenMP attribute from a native clang AST as managed
 * node classes. Each class is built around an IntPtr handle that its internal constructor passes
 * unchanged to the base class. Visiting works by double dispatch: a caller invokes Accept on a
 * node, and the override picks the AstVisitor method named for the node's exact class, so a
 * visitor learns the concrete kind without type tests. Two abstract levels, OMPExecutableDirective
 * and OMPLoopDirective, split the directives into plain ones and loop-based ones. Each concrete
 * directive tags itself with the StmtKind value it stands for.
 */
using System;

namespace Clang.Ast
{
    #region OpenMP

    /// <summary>
    /// Marked serializable and tagged with StmtKind.OMPAtomicDirective, so code that reads the Stmt
    /// attribute can pair this class with that kind. The same two attributes appear on each
    /// concrete directive below.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.OMPAtomicDirective)]
    public class OMPAtomicDirective : OMPExecutableDirective
    {
        /// <summary>
        /// Internal, so code outside this assembly cannot wrap a native handle in this class. No
        /// check is made on the handle, including IntPtr.Zero, before it reaches the base
        /// constructor.
        /// </summary>
        internal OMPAtomicDirective(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Overrides the OMPExecutableDirective version, so visiting an atomic directive calls
        /// VisitOMPAtomicDirective and does not also call VisitOMPExecutableDirective from this
        /// code.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPAtomicDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPBarrierDirective)]
    public class OMPBarrierDirective : OMPExecutableDirective
    {
        internal OMPBarrierDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPBarrierDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPCriticalDirective)]
    public class OMPCriticalDirective : OMPExecutableDirective
    {
        internal OMPCriticalDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPCriticalDirective(this);
        }
    }

    /// <summary>
    /// Carries no Serializable or Stmt attribute, so it names no single kind of its own. It only
    /// groups the directive classes that derive from it.
    /// </summary>
    public abstract class OMPExecutableDirective : Stmt
    {
        internal OMPExecutableDirective(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Runs for a derived class that does not override Accept. Every class in this file that
        /// derives from OMPExecutableDirective does override it, so this method calls
        /// VisitOMPExecutableDirective for none of them.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPExecutableDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPFlushDirective)]
    public class OMPFlushDirective : OMPExecutableDirective
    {
        internal OMPFlushDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPFlushDirective(this);
        }
    }

    /// <summary>
    /// Derives from OMPLoopDirective rather than directly from OMPExecutableDirective, which places
    /// it with the simd and parallel-for classes in the loop branch of the hierarchy.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.OMPForDirective)]
    public class OMPForDirective : OMPLoopDirective
    {
        internal OMPForDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPForDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPForSimdDirective)]
    public class OMPForSimdDirective : OMPLoopDirective
    {
        internal OMPForSimdDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPForSimdDirective(this);
        }
    }

    /// <summary>
    /// Abstract middle level between OMPExecutableDirective and the five loop-based directives
    /// here: for, for simd, parallel for, parallel for simd and simd. It adds no members beyond its
    /// own Accept.
    /// </summary>
    public abstract class OMPLoopDirective : OMPExecutableDirective
    {
        internal OMPLoopDirective(IntPtr handle)
            : base(handle)
        {
        }

        /// <summary>
        /// Replaces the executable-directive visit with VisitOMPLoopDirective. Each of the five
        /// loop classes overrides Accept again, so none of them reaches this override through its
        /// own Accept.
        /// </summary>
        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPLoopDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPMasterDirective)]
    public class OMPMasterDirective : OMPExecutableDirective
    {
        internal OMPMasterDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPMasterDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPOrderedDirective)]
    public class OMPOrderedDirective : OMPExecutableDirective
    {
        internal OMPOrderedDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPOrderedDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPParallelDirective)]
    public class OMPParallelDirective : OMPExecutableDirective
    {
        internal OMPParallelDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPParallelDirective(this);
        }
    }   

    /// <summary>
    /// Unlike OMPParallelDirective and OMPParallelSectionsDirective, which derive directly from
    /// OMPExecutableDirective, this class sits under OMPLoopDirective.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.OMPParallelForDirective)]
    public class OMPParallelForDirective : OMPLoopDirective
    {
        internal OMPParallelForDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPParallelForDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPParallelForSimdDirective)]
    public class OMPParallelForSimdDirective : OMPLoopDirective
    {
        internal OMPParallelForSimdDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPParallelForSimdDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPParallelSectionsDirective)]
    public class OMPParallelSectionsDirective : OMPExecutableDirective
    {
        internal OMPParallelSectionsDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPParallelSectionsDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPSectionDirective)]
    public class OMPSectionDirective : OMPExecutableDirective
    {
        internal OMPSectionDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPSectionDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPSectionsDirective)]
    public class OMPSectionsDirective : OMPExecutableDirective
    {
        internal OMPSectionsDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPSectionsDirective(this);
        }
    }

    /// <summary>
    /// OMPSimdDirective is the fifth loop-based class. Its override dispatches to
    /// VisitOMPSimdDirective and nothing else.
    /// </summary>
    [System.Serializable]
    [Stmt(StmtKind.OMPSimdDirective)]
    public class OMPSimdDirective : OMPLoopDirective
    {
        internal OMPSimdDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPSimdDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPSingleDirective)]
    public class OMPSingleDirective : OMPExecutableDirective
    {
        internal OMPSingleDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPSingleDirective(this);
        }
    }


    [System.Serializable]
    [Stmt(StmtKind.OMPTargetDirective)]
    public class OMPTargetDirective : OMPExecutableDirective
    {
        internal OMPTargetDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPTargetDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPTaskDirective)]
    public class OMPTaskDirective : OMPExecutableDirective
    {
        internal OMPTaskDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPTaskDirective(this);
        }
    }
    
    [System.Serializable]
    [Stmt(StmtKind.OMPTaskwaitDirective)]
    public class OMPTaskwaitDirective : OMPExecutableDirective
    {
        internal OMPTaskwaitDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPTaskwaitDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPTaskyieldDirective)]
    public class OMPTaskyieldDirective : OMPExecutableDirective
    {
        internal OMPTaskyieldDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPTaskyieldDirective(this);
        }
    }

    [System.Serializable]
    [Stmt(StmtKind.OMPTeamsDirective)]
    public class OMPTeamsDirective : OMPExecutableDirective
    {
        internal OMPTeamsDirective(IntPtr handle)
            : base(handle)
        {
        }

        public override void Accept(AstVisitor visitor)
        {
            visitor.VisitOMPTeamsDirective(this);
        }
    }

    /// <summary>
    /// Represents clang's AttrKind.OMPThreadPrivateDecl
    /// </summary>
    [System.Serializable]
    [Attr(AttrKind.OMPThreadPrivateDecl)]
    public class OMPThreadPrivateDeclAttr : InheritableAttr
    {
        /// <summary>
        /// Declares no Accept of its own, so visiting this attribute depends on what
        /// InheritableAttr provides. The constructor only forwards the handle to that base.
        /// </summary>
        internal OMPThreadPrivateDeclAttr(IntPtr handle)
            : base(handle)
        {
        }
    }
    #endregion
}
