/*
 * Roots Unity's UnityEngine.Object operators for ahead-of-time builds. Each stub writes out one
 * operator use and a matching StaticFunctionInvoker instantiation, inside a method kept by
 * [Preserve]. Twenty name prefixes get three stubs each: the implicit bool conversion, equality
 * and inequality. Every stub works on null locals typed as UnityEngine.Object, so the prefix
 * changes only the method name and never the types reached. The methods share no state and need no
 * call order, and each one discards the values it computes.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;

#pragma warning disable 108

namespace Unity.VisualScripting.Generated.Aot
{
	// This type is purely here to add explicit roots to make
	// sure AOT compilers always generate support code.
	// It mocks real code, so that the AOT compiler actually emits
	// the real required code.
	public partial class AotStubs
	{
	    /// <summary>
	    /// [Preserve] stops Unity's managed code stripping from removing this method, and with it
	    /// the operator and generic uses inside it. Names follow Prefix_op_Operator, where
	    /// op_Implicit is the metadata name of a conversion operator.
	    /// </summary>
	    [Preserve]
	    public static void InteractablesCommon_op_Implicit()
	    {
	        // The local is typed as UnityEngine.Object so that the cast below binds to Unity's own
	        // conversion operator. Because the value is null, nothing is dereferenced, so the stub
	        // can run without a scene or any live objects.
	        UnityEngine.Object x = null;
	        // Unity's conversion yields false for a null or destroyed object and true otherwise,
	        // so result is false here. The value is never read; what matters is that a call to the
	        // operator is present.
	        var result = (bool)x;
	        // The type arguments mirror the operator's signature: one UnityEngine.Object in and
	        // System.Boolean out. This closes the generic invoker over exactly the conversion's
	        // types.
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        // Both Invoke overloads are called, first with the operand and then with no operand,
	        // so each overload of this closed generic type is reached. The first argument is null
	        // in both calls.
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// In the equality stub, x == y between two UnityEngine.Object values uses Unity's
	    /// overloaded operator, not reference equality on System.Object.
	    /// </summary>
	    [Preserve]
	    public static void InteractablesCommon_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // With x and y both null, Unity's equality returns true. It also treats a destroyed
	        // object as equal to null, which plain reference comparison would not.
	        var result = x == y;
	        // There are three type arguments here, against two in the conversion stub: two
	        // UnityEngine.Object operands and a System.Boolean result, matching the binary
	        // operator.
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        // Passing only the null first argument covers the overload without operands, alongside
	        // the two-operand call above.
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void InteractablesCommon_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // Inequality is the negation of Unity's equality, so for the two nulls result is
	        // false. It gets its own stub because op_Inequality is a separate operator method from
	        // op_Equality.
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The InteractablesTrigger trio repeats the InteractablesCommon trio line for line. Only
	    /// the method names differ, because every stub in this class targets UnityEngine.Object
	    /// whatever its prefix.
	    /// </summary>
	    [Preserve]
	    public static void InteractablesTrigger_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void InteractablesTrigger_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        // The binary invoker is closed over the same three types as in the equality stub
	        // above. Repeating it is harmless, since the closed type is the same.
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void InteractablesTrigger_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// If the operand type in a conversion stub is changed, the invoker's first type argument
	    /// must change to match. The invoker's generic signature is what ties the stub to the
	    /// operator it roots.
	    /// </summary>
	    [Preserve]
	    public static void IsNearForChest_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void IsNearForChest_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // Worked case: x and y are both null, so Unity's equality returns true, as it does in
	        // every equality stub in this class.
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void IsNearForChest_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The Lookable conversion stub follows the same order as the others: operator use, then
	    /// invoker construction, then the two Invoke calls. Each statement is independent of the
	    /// others' results.
	    /// </summary>
	    [Preserve]
	    public static void Lookable_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void Lookable_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        // The invoker is built with a null argument, the same as every invoker in this class.
	        // Its construction here serves to name the closed generic type.
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void Lookable_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // Worked case: two null operands give false for !=, the opposite of the true given by
	        // == in the stub just above.
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The OpenableAlmirah trio uses the same three operator shapes. A prefix only adds new
	    /// method names, so no further operator or invoker type is rooted by it.
	    /// </summary>
	    [Preserve]
	    public static void OpenableAlmirah_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        // The unary invoker shape, UnityEngine.Object to System.Boolean, recurs in every
	        // conversion stub; only the method holding it differs.
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void OpenableAlmirah_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void OpenableAlmirah_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The OpenableChest conversion stub also casts a null UnityEngine.Object to bool, giving
	    /// false.
	    /// </summary>
	    [Preserve]
	    public static void OpenableChest_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void OpenableChest_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        // The invoker's operand types here must stay in the same order as x and y in the
	        // comparison above, since both are UnityEngine.Object.
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void OpenableChest_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The OpenableObject trio repeats the conversion, equality and inequality shapes. Removing
	    /// a trio leaves the others intact, because no stub calls another.
	    /// </summary>
	    [Preserve]
	    public static void OpenableObject_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void OpenableObject_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void OpenableObject_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // Worked case: != on two nulls gives false under Unity's comparison, and the result is
	        // discarded.
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The ParticlesForInteractables trio follows the same three shapes with the same null
	    /// inputs.
	    /// </summary>
	    [Preserve]
	    public static void ParticlesForInteractables_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ParticlesForInteractables_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ParticlesForInteractables_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// In the RigidbodyFall conversion stub, x is null, so the cast returns false without
	    /// touching any engine object.
	    /// </summary>
	    [Preserve]
	    public static void RigidbodyFall_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void RigidbodyFall_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // Equality on two nulls is true here. A destroyed but non-null object compared with
	        // null would also give true under Unity's operator.
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void RigidbodyFall_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The SmashDoor trio copies the InteractablesCommon bodies; only the prefix in each method
	    /// name is different.
	    /// </summary>
	    [Preserve]
	    public static void SmashDoor_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void SmashDoor_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void SmashDoor_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// HandItemMovement begins another trio of identical shape, again using UnityEngine.Object
	    /// for every operand.
	    /// </summary>
	    [Preserve]
	    public static void HandItemMovement_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void HandItemMovement_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void HandItemMovement_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The Item3DViewer conversion stub repeats the unary pattern; its invoker takes one
	    /// operand and returns System.Boolean.
	    /// </summary>
	    [Preserve]
	    public static void Item3DViewer_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void Item3DViewer_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void Item3DViewer_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// ItemFadeOut stubs follow the same pattern, and each method's body runs on null values
	    /// alone.
	    /// </summary>
	    [Preserve]
	    public static void ItemFadeOut_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ItemFadeOut_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ItemFadeOut_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The ItemManager trio adds only method names. The operators and invoker types it touches
	    /// are the same three shapes already seen.
	    /// </summary>
	    [Preserve]
	    public static void ItemManager_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ItemManager_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ItemManager_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The ItemPicker trio's equality and inequality stubs each build the three-argument
	    /// invoker.
	    /// </summary>
	    [Preserve]
	    public static void ItemPicker_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ItemPicker_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void ItemPicker_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// In the SteelPotSound conversion stub, the cast on null gives false, then the unary
	    /// invoker is built and called with and without the operand.
	    /// </summary>
	    [Preserve]
	    public static void SteelPotSound_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void SteelPotSound_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void SteelPotSound_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The JsonSaveSystem stubs also use UnityEngine.Object rather than any other type, so they
	    /// reach the same operators as every other trio.
	    /// </summary>
	    [Preserve]
	    public static void JsonSaveSystem_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void JsonSaveSystem_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void JsonSaveSystem_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The DollManager trio keeps the conversion, equality and inequality order used throughout
	    /// the class.
	    /// </summary>
	    [Preserve]
	    public static void DollManager_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void DollManager_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void DollManager_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The KaalaJaaduDoll trio is identical in body to the others; its name is used as it
	    /// stands.
	    /// </summary>
	    [Preserve]
	    public static void KaalaJaaduDoll_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void KaalaJaaduDoll_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void KaalaJaaduDoll_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    /// <summary>
	    /// The Enemy trio is the last of the twenty and has the same three shapes. A new prefix
	    /// added after it would need all three stubs to match the others.
	    /// </summary>
	    [Preserve]
	    public static void Enemy_op_Implicit()
	    {
	        UnityEngine.Object x = null;
	        var result = (bool)x;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void Enemy_op_Equality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        var result = x == y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	    [Preserve]
	    public static void Enemy_op_Inequality()
	    {
	        UnityEngine.Object x = null;
	        UnityEngine.Object y = null;
	        // Worked case: two null operands give false for !=, closing the final stub. Like every
	        // stub in this class, it returns nothing and leaves no state behind.
	        var result = x != y;
	        var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
	        invoker.Invoke(null, x, y);
	        invoker.Invoke(null);
	    }
	}
}
