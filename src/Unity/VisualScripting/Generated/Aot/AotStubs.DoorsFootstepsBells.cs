/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and
 * StaticFunctionInvoker instantiations shaped like them referenced in builds that compile ahead of
 * time and strip unreferenced code. The partial AotStubs class holds sixty parameterless static
 * methods in twenty groups of three. Each group repeats one pattern: declare typed null locals,
 * apply the operator directly, then build an invoker closed over the matching parameter types and
 * a bool result and call two Invoke forms on it. The stubs share no state and need no call order.
 * Whatever the prefix before _op_, the types used are always UnityEngine.Object.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    #pragma warning disable 219

    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this method through Unity's managed code stripping, so the conversion and
        /// invoker references in its body stay in the build even if nothing calls the method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WallHitSound_op_Implicit()
        {
            // Typed as UnityEngine.Object so the cast below binds to that class's user-defined
            // bool conversion; an untyped null literal could not select it.
            UnityEngine.Object arg0 = null;

            // Unity's bool conversion reports whether the object exists, so with arg0 null this
            // evaluates to false. A bare cast is not a valid C# statement, so the result is
            // assigned to stub0, which is never read.
            var stub0 = (bool)arg0;

            // Closing the invoker over one UnityEngine.Object parameter and a bool result names
            // the concrete generic type that an ahead-of-time build must compile for a one-operand
            // operator; the constructor receives null here.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The first argument is the target, null as for a static member, and the typed operand
            // follows, which reaches the Invoke form taking one argument.
            stub1.Invoke(null, arg0);
            // Passing only the target reaches the Invoke form with no further arguments, so both
            // entry points of this instantiation are referenced.
            stub1.Invoke(null);
        }

        /// <summary>
        /// Preserve-marked like the conversion stub; this one references the binary equality
        /// operator and a two-parameter invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WallHitSound_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            // Both operands are typed UnityEngine.Object so == resolves to Unity's overloaded
            // operator rather than plain reference comparison between objects.
            UnityEngine.Object arg1 = null;

            // With both operands null, Unity's == returns true; the same operator also treats a
            // destroyed object as equal to null.
            var stub0 = arg0 == arg1;

            // Two UnityEngine.Object parameters and a bool result match the equality operator's
            // signature, giving the instantiation used for binary comparisons.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Target null, then both operands in declaration order, reaching the two-argument
            // Invoke form.
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality stub with != in place of ==; nothing else in the body changes.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WallHitSound_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Both operands null makes this false, the negation of the true result traced for ==
            // above.
            var stub0 = arg0 != arg1;

            // Same closed invoker type as in the equality stub, because != has identical parameter
            // and result types.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        /// <summary>
        /// Every later group of three differs from the first only in its method names; the bodies
        /// reference the same UnityEngine.Object operators and invoker types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void NavmeshPositionDebug_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void NavmeshPositionDebug_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Overload resolution picks the operator from the declared types of arg0 and arg1, so
            // declaring either as object would turn this into built-in reference equality and
            // Unity's operator would no longer be referenced.
            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void NavmeshPositionDebug_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for this group; the cast and the one-parameter invoker are the two
        /// things its body references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ScareDebug_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ScareDebug_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ScareDebug_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            // The invoker's type arguments follow the operator's signature, parameters first and
            // the bool result last; reordering them would name a different instantiation.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TeleportDebug_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // Unity's conversion yields false for null and for destroyed objects and true for a
            // live one; the null input here gives false.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TeleportDebug_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // A comparison alone cannot stand as a C# statement, so the result is assigned to
            // stub0 to keep the operator call in the method.
            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void TeleportDebug_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        /// <summary>
        /// Public, static and parameterless, so the method can be kept or called without an
        /// instance or any input.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DecalSubtitle_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DecalSubtitle_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DecalSubtitle_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            // Each Invoke call passes null as its target because the wrapped operators are static
            // and have no instance.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DifficultyManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // var gives stub0 the type bool, the conversion's result type.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DifficultyManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            // The equality and inequality stubs build the same closed type; only the operator
            // applied above differs between them.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DifficultyManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        /// <summary>
        /// Preserve is applied per method, so removing it from one stub leaves that method open to
        /// stripping while its neighbours stay kept.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void CreepyDoor_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void CreepyDoor_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Unity's == on two null references gives true; with one null and one live object it
            // would give false.
            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void CreepyDoor_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Door_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            // One parameter type for the operand and bool last for the result, the layout every
            // conversion stub in this class uses.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Door_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void Door_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Unity's != returns the opposite of its ==, so for the two nulls here it evaluates to
            // false.
            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DoorLocked_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // The operand's declared type, not the method name, decides which conversion this cast
            // binds to.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DoorLocked_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DoorLocked_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            // Each of the two Invoke calls on this instance references a different Invoke form,
            // one with both operands and one with the target only.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DoorScriptCode_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // Conversion stub; with null in arg0 the cast evaluates to false, exactly as in every
            // other group.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DoorScriptCode_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void DoorScriptCode_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The arguments are passed in the order the invoker's type parameters list them, first
            // operand then second.
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void IntroEventDoor_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // The stored result is never read; assigning it is what lets the cast appear as a
            // statement.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void IntroEventDoor_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Both operands null, so Unity's equality evaluates to true here.
            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void IntroEventDoor_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void MetalLockedDoor_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            // A fresh invoker is created in each stub; none is stored in a field or shared between
            // methods.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void MetalLockedDoor_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void MetalLockedDoor_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // False for the two null operands, matching the inequality stubs of the other groups.
            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void OuterAreaDoor_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // The cast runs Unity's existence check on the operand; null gives false.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void OuterAreaDoor_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            // Two-parameter invoker matching the equality operator's shape, the same type the
            // inequality stub below builds.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void OuterAreaDoor_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootstepKey_op_Implicit()
        {
            // Typed null local so the conversion below resolves to UnityEngine.Object's operator.
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootstepKey_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootstepKey_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Target null followed by both typed operands, then a second call with the target
            // alone.
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootStepPuzzleManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // Same conversion and invoker references as every other conversion stub; only the
            // method name differs.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootStepPuzzleManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            // Closing over UnityEngine.Object twice and bool once matches the binary operator's
            // two inputs and result.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootStepPuzzleManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootstepSmudgeStick_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // Null operand, so Unity's bool conversion gives false here.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootstepSmudgeStick_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void FootstepSmudgeStick_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Inequality of two null operands evaluates to false.
            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void GaneshMurtiManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // The cast binds to UnityEngine.Object's conversion because of arg0's declared type.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void GaneshMurtiManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void GaneshMurtiManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            // Identical closed type to the equality stub's invoker in this group.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ProtectionZone_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // Null yields false from Unity's existence check, as traced in the first group.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ProtectionZone_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Both null, so Unity's == gives true.
            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void ProtectionZone_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void HangingBell_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            var stub0 = (bool)arg0;

            // One-parameter invoker matching the conversion's single operand and bool result.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void HangingBell_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            // Typed operands make == bind to Unity's overload; both null gives true.
            var stub0 = arg0 == arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void HangingBell_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void HangingBellManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;

            // Null operand gives false; the result is stored only so the cast forms a statement.
            var stub0 = (bool)arg0;

            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void HangingBellManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 == arg1;

            // The equality invoker for the last group, closed over the same types as in every
            // group above.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void HangingBellManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;

            var stub0 = arg0 != arg1;

            // The final inequality stub repeats the pattern of the others: the same closed invoker
            // type, called once with both operands and once with the target only.
            var stub1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            stub1.Invoke(null, arg0, arg1);
            stub1.Invoke(null);
        }
    }
}
