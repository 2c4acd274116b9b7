// Stand-in for the Visual Scripting package's reflection invokers (Unity.VisualScripting), named by the
// AOT stubs under src/Unity/VisualScripting/Generated/Aot: each calls its static method with the arguments.
using System.Reflection;

namespace Unity.VisualScripting
{
    /// <summary>
    /// Each invoker calls its MethodInfo by reflection with the arguments given; the static
    /// invokers pass a null target.
    /// </summary>
    public abstract class InvokerBase
    {
        protected readonly MethodInfo method;

        protected InvokerBase(MethodInfo method)
        {
            this.method = method;
        }

        public virtual object Invoke(object target) => method?.Invoke(target, new object[0]);
        public virtual object Invoke(object target, object arg0) => method?.Invoke(target, new[] { arg0 });
        public virtual object Invoke(object target, object arg0, object arg1) => method?.Invoke(target, new[] { arg0, arg1 });
    }

    public sealed class StaticFunctionInvoker<TParam0, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public override object Invoke(object target, object arg0) => method?.Invoke(null, new[] { arg0 });
    }

    public sealed class StaticFunctionInvoker<TParam0, TParam1, TResult> : InvokerBase
    {
        public StaticFunctionInvoker(MethodInfo methodInfo) : base(methodInfo)
        {
        }

        public override object Invoke(object target, object arg0, object arg1) => method?.Invoke(null, new[] { arg0, arg1 });
    }
}
