/*
 * Keeps Unity's UnityEngine.Object conversion-to-bool, equality and inequality operators present
 * in builds that use ahead-of-time compilation, together with the StaticFunctionInvoker
 * instantiations that wrap them, because generic code that nothing references cannot be created at
 * run time there. Each method first writes the operator call directly. It then builds the matching
 * invoker and calls both of its Invoke overloads through InvokerBase, so every piece is
 * referenced. The methods come in threes per component name, but every body uses
 * UnityEngine.Object, so the name prefix changes none of the types involved. No method shares
 * state with another, and every input is a local null.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	[UnityEngine.Scripting.Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve on the method keeps managed code stripping from removing it. Removing it would
		/// also drop the operator and invoker references in its body, which are the reason the
		/// method is here.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CupboardFall_op_Implicit()
		{
			// The argument is a local null rather than a real object, since only the types named
			// in the expressions below matter.
			UnityEngine.Object arg0 = null;
			// The cast calls UnityEngine.Object's implicit bool operator. With arg0 null it yields
			// false, and the discard drops that result because only the reference to the operator
			// is needed.
			_ = (bool)arg0;
			// The type arguments copy the operator's signature: one UnityEngine.Object parameter
			// and a bool result. A mismatch would reference a different closed type and leave this
			// one missing. The invoker is built from default rather than from a looked-up member.
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality stub with the same pattern, now with two UnityEngine.Object operands so that
		/// the overloaded == declared on UnityEngine.Object is referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CupboardFall_op_Equality()
		{
			// Both operands are null, so nothing in this method depends on a live object existing.
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			// == binds to UnityEngine.Object's overload because both variables have that static
			// type. Worked case: null compared with null yields true, which is then discarded.
			_ = arg0 == arg1;
			// Three type arguments match two parameters and a bool result. The two Invoke calls
			// below go through InvokerBase, one passing the arguments and one passing none, so
			// both overloads are referenced for this instantiation.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality stub, the third member of each group, following the same steps as the
		/// equality stub above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CupboardFall_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			// != binds to UnityEngine.Object's own overload. With two nulls it yields false, the
			// opposite of the equality stub's result.
			_ = arg0 != arg1;
			// This names the same closed generic type as the equality stub, so both stubs
			// reference one instantiation. The repeat keeps each method complete on its own.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// HideDetectionCollider group. Its bodies match the group above exactly, because the
		/// operand type is UnityEngine.Object whatever the prefix says.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HideDetectionCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			// castInstance0 and castInstance1 differ only in arity: two type arguments for the
			// bool conversion, three for the comparisons.
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality repeated for this group. Because the bodies are duplicated, each group stays
		/// whole on its own, and removing one group leaves the others intact.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HideDetectionCollider_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality closes the group. Every group in this class has these three stubs in this
		/// order: conversion, equality, inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HideDetectionCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// TPScript is used as the name as it stands. The body still references only
		/// UnityEngine.Object members.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TPScript_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			// Worked case: arg0 is null, so the implicit operator reports false, the same answer
			// it gives for a destroyed object.
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for the TPScript group, identical to the other equality stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TPScript_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for the TPScript group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TPScript_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			// Casting to InvokerBase before calling Invoke makes overload resolution use the
			// Invoke overloads declared on InvokerBase, not any that StaticFunctionInvoker
			// declares itself.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// HummingKamlaa group. A further component group would follow this exact shape, with only
		/// the method names changed.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HummingKamlaa_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			// The discard keeps the cast as a statement. Without an assignment or a use, a bare
			// cast expression would not compile.
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for HummingKamlaa. The operands are again two nulls typed as
		/// UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HummingKamlaa_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for HummingKamlaa.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void HummingKamlaa_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// IsNearDetector group, with the same three stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void IsNearDetector_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			// Conversion invoker with one input type and a bool output, mirroring the cast on the
			// line above.
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for IsNearDetector.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void IsNearDetector_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for IsNearDetector.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void IsNearDetector_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// KamlaCrawlJumpScare group. The prefix is part of the method name only and appears as no
		/// type in the body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void KamlaCrawlJumpScare_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			// Null converts to false through UnityEngine.Object's operator.
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for KamlaCrawlJumpScare.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void KamlaCrawlJumpScare_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for KamlaCrawlJumpScare.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void KamlaCrawlJumpScare_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Key group, with the same conversion, equality and inequality stubs as every other group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Key_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			// If the operand were typed as a derived component instead of UnityEngine.Object, the
			// cast would still bind to the same base operator. The invoker's type arguments,
			// however, would have to change with it.
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for Key.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Key_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for Key.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Key_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// KillCollider group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void KillCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			// The second Invoke call on this invoker passes no arguments, so the no-argument
			// overload is referenced as well as the one taking arg0.
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for KillCollider.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void KillCollider_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for KillCollider.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void KillCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// MetalDoor group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void MetalDoor_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for MetalDoor. Two nulls compare equal here, giving true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void MetalDoor_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for MetalDoor. The same two nulls give false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void MetalDoor_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// PeekingKamla group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PeekingKamla_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for PeekingKamla.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PeekingKamla_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for PeekingKamla.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void PeekingKamla_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Rock group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Rock_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			// The bool conversion is written out as a direct use before the invoker is built, so
			// the operator itself is referenced apart from any invoker.
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for Rock.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Rock_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for Rock.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Rock_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Window group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Window_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for Window.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Window_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for Window.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Window_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// BulbBlast group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbBlast_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			// Built from default, like every invoker in this class. No method here supplies a
			// member to wrap.
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for BulbBlast.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbBlast_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for BulbBlast.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbBlast_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// BulbFlicker group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbFlicker_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for BulbFlicker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbFlicker_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for BulbFlicker.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbFlicker_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// BulbFlickerForMenu group. It is a separate name from BulbFlicker, yet its bodies
		/// reference exactly the same operators and invoker types.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbFlickerForMenu_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for BulbFlickerForMenu.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbFlickerForMenu_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for BulbFlickerForMenu.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void BulbFlickerForMenu_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// DrawerManager group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DrawerManager_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for DrawerManager.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DrawerManager_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for DrawerManager.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DrawerManager_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// GreenTable group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void GreenTable_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for GreenTable.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void GreenTable_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for GreenTable.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void GreenTable_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// ExternalCollider group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ExternalCollider_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for ExternalCollider.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ExternalCollider_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for ExternalCollider.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ExternalCollider_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// FanRotate group.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FanRotate_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for FanRotate.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FanRotate_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for FanRotate.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FanRotate_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// InteractableAnimation group, the last in the class, with the same three stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void InteractableAnimation_op_Implicit()
		{
			UnityEngine.Object arg0 = null;
			_ = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> castInstance0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance0).Invoke(null, arg0);
			((InvokerBase)castInstance0).Invoke(null);
		}


		/// <summary>
		/// Equality for InteractableAnimation.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void InteractableAnimation_op_Equality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}


		/// <summary>
		/// Inequality for InteractableAnimation. Like every stub, it leaves nothing behind: its
		/// locals and invoker go out of scope when it returns.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void InteractableAnimation_op_Inequality()
		{
			UnityEngine.Object arg0 = null; UnityEngine.Object arg1 = null;
			_ = arg0 != arg1;
			// The last invoker in the class. Its calls resolve against InvokerBase's overloads in
			// the same way as in every earlier stub.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> castInstance1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			((InvokerBase)castInstance1).Invoke(null, arg0, arg1);
			((InvokerBase)castInstance1).Invoke(null);
		}
	}
}
