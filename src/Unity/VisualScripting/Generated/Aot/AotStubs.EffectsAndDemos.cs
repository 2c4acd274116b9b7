/*
 * Keeps UnityEngine.Object's equality, inequality and implicit bool operators, and the
 * StaticFunctionInvoker instantiations that wrap them, in ahead-of-time builds, where code reached
 * only through reflection or generic invokers can otherwise be stripped or never compiled. Each
 * [Preserve] method names one operator under a type-specific prefix. It applies that operator
 * directly to default locals, then builds an invoker with matching type arguments and calls both
 * of its Invoke forms. The methods share no state and need no call order, and every result is
 * discarded, so what matters is what each method references, not what it returns.
 */
using System;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
		/// <summary>
		/// [Preserve] stops code stripping from removing this method, and so keeps alive everything
		/// it references; without the attribute the operator and invoker references below could be
		/// stripped along with it.
		/// </summary>
		[Preserve]
		public static void UIMouseControllerSwitch_op_Inequality()
		{
			// Both locals are default, that is null references, because only the operator's
			// compile-time resolution matters here; for UnityEngine.Object two nulls compare
			// equal, so the != below evaluates to false.
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			// The type arguments mirror the operator's signature, two Object operands and a bool
			// result, so this exact generic instantiation is the one kept; if the operands ever
			// change type, this list has to change with them.
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Invoke is called once with the typed operands and once with only the null static
			// target, so both overload forms of this instantiation are referenced, not just one.
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
        
		
		/// <summary>
		/// Stub for the implicit bool conversion: one operand instead of two, hence a single local
		/// and a two-argument invoker.
		/// </summary>
		[Preserve]
		public static void UIPanel_op_Implicit()
		{
			UnityEngine.Object a = default;
			// Casting a null UnityEngine.Object to bool gives false, and the discard throws that
			// away; the cast exists so the conversion operator is referenced.
			_ = (bool)a;
			// The invoker's type arguments are one Object operand and a bool result, matching the
			// conversion, where the comparison stubs use three arguments.
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub, same shape as the inequality one but exercising == instead of !=.
		/// </summary>
		[Preserve]
		public static void UIPanel_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			// With both operands null this evaluates to true under UnityEngine.Object's rules, the
			// opposite of the != stubs.
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Completes this prefix's set of three: conversion, equality and inequality, each
		/// preserved separately so any one can be reached on its own.
		/// </summary>
		[Preserve]
		public static void UIPanel_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Another prefix with the same three stubs; each body does not depend on the prefix, which
		/// only gives every method a distinct name within the partial class.
		/// </summary>
		[Preserve]
		public static void Readme_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// Passing the operand explicitly references the typed Invoke overload for the <Object,
			// bool> instantiation.
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality for this prefix; two default locals stand in for any pair of objects, since no
		/// real instance is needed to reference the operator.
		/// </summary>
		[Preserve]
		public static void Readme_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality for this prefix; keeping == and != as separate stubs means both operator
		/// methods survive, not just one that the other might be expressed through.
		/// </summary>
		[Preserve]
		public static void Readme_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix, built exactly like the ones above.
		/// </summary>
		[Preserve]
		public static void DecalDestroyer_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub; the discard assignment lets the comparison stand as a statement without
		/// storing an unused result.
		/// </summary>
		[Preserve]
		public static void DecalDestroyer_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub; the invoker's third type argument, bool, is the operator's return type.
		/// </summary>
		[Preserve]
		public static void DecalDestroyer_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub; any change to the invoker type used for conversions would need to be
		/// made in every conversion stub here, since each builds its own.
		/// </summary>
		[Preserve]
		public static void ExtinguishableFire_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub for this prefix, identical in body to the other equality stubs.
		/// </summary>
		[Preserve]
		public static void ExtinguishableFire_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub; null against null yields false here.
		/// </summary>
		[Preserve]
		public static void ExtinguishableFire_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub; the variable is named method0 as in the other conversion stubs, while
		/// the comparison stubs use method1.
		/// </summary>
		[Preserve]
		public static void GunAim_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub; operands a and b are both default references.
		/// </summary>
		[Preserve]
		public static void GunAim_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub for this prefix.
		/// </summary>
		[Preserve]
		public static void GunAim_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix, same pattern.
		/// </summary>
		[Preserve]
		public static void GunShoot_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub; the direct comparison and the invoker calls keep both the operator and
		/// its wrapper referenced.
		/// </summary>
		[Preserve]
		public static void GunShoot_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void GunShoot_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix.
		/// </summary>
		[Preserve]
		public static void ParticleCollision_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub; as elsewhere, it returns nothing and has no side effect on shared state.
		/// </summary>
		[Preserve]
		public static void ParticleCollision_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void ParticleCollision_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix.
		/// </summary>
		[Preserve]
		public static void ParticleMenu_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void ParticleMenu_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub; it closes this prefix's set of three.
		/// </summary>
		[Preserve]
		public static void ParticleMenu_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// The following prefixes carry an extra segment joined by an underscore; the bodies are
		/// unchanged, still typed only as UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void DissolveExample_DissolveChilds_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_DissolveChilds_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_DissolveChilds_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub; the prefix is used exactly as spelled in the method name.
		/// </summary>
		[Preserve]
		public static void DissolveExample_DissolveOffest_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_DissolveOffest_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_DissolveOffest_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix.
		/// </summary>
		[Preserve]
		public static void DissolveExample_Follow_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_Follow_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_Follow_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix.
		/// </summary>
		[Preserve]
		public static void DissolveExample_Rotator_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_Rotator_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_Rotator_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix.
		/// </summary>
		[Preserve]
		public static void DissolveExample_RotatorDissolveDir_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_RotatorDissolveDir_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DissolveExample_RotatorDissolveDir_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for a prefix with three segments; the extra segments change only the
		/// method name, not the body.
		/// </summary>
		[Preserve]
		public static void OccaSoftware_Musemi_GetGlobalWind_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void OccaSoftware_Musemi_GetGlobalWind_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void OccaSoftware_Musemi_GetGlobalWind_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the matching setter-named prefix, with the same body as its
		/// getter-named counterpart.
		/// </summary>
		[Preserve]
		public static void OccaSoftware_Musemi_SetGlobalWind_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void OccaSoftware_Musemi_SetGlobalWind_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void OccaSoftware_Musemi_SetGlobalWind_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix group.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScript_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScript_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScript_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub; two prefixes differing only in a suffix still each get their own three
		/// methods.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScript2D_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScript2D_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScript2D_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the next prefix.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScriptStartRainOnSpaceBar_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScriptStartRainOnSpaceBar_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Inequality stub.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_DemoScriptStartRainOnSpaceBar_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Conversion stub for the last prefix in the class.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_BaseRainScript_op_Implicit()
		{
			UnityEngine.Object a = default;
			_ = (bool)a;
			var method0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			method0.Invoke(null, a);
			method0.Invoke(null);
		}
		
		
		/// <summary>
		/// Equality stub for the last prefix.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_BaseRainScript_op_Equality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a == b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
		
		
		/// <summary>
		/// Final inequality stub; as in every method here, the two Invoke calls reference both
		/// overload forms of the three-argument invoker.
		/// </summary>
		[Preserve]
		public static void DigitalRuby_RainMaker_BaseRainScript_op_Inequality()
		{
			UnityEngine.Object a = default;
			UnityEngine.Object b = default;
			_ = a != b;
			var method1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			method1.Invoke(null, a, b);
			method1.Invoke(null);
		}
        
    }
}
