/*
 * Keeps Unity's UnityEngine.Object operators (the implicit bool conversion, == and !=) named in
 * code, together with closed StaticFunctionInvoker types of the same signatures, so that an
 * ahead-of-time build can produce code for them. Each method is marked Preserve against managed
 * code stripping and follows one pattern. It declares null locals of type UnityEngine.Object,
 * applies the operator directly and discards the result, then builds an invoker over the same
 * signature and calls two of its Invoke overloads. The sections differ only in method name, since
 * every body uses UnityEngine.Object rather than the type in its heading. The methods share no
 * state, take no input and need no call order.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using System;
	using UnityEngine;
	using UnityEngine.Scripting;
	public partial class AotStubs
	{
		//StatuePuzzleManager
		[Preserve]
		public static void StatuePuzzleManager_op_Implicit()
		{
			// The local's static type, UnityEngine.Object, is what selects the operator: a plain
			// null literal cannot be cast to bool at all, so the typed local is what lets the cast
			// below compile through Unity's implicit conversion.
			UnityEngine.Object value = null;
			// A bare cast is not a valid C# statement, so the discard assignment lets the
			// conversion stand alone; with value null, Unity's conversion yields false.
			_ = (System.Boolean) value;
			// Writing StaticFunctionInvoker with concrete type arguments, UnityEngine.Object in
			// and Boolean out, puts that closed generic type in code where an ahead-of-time build
			// can see it; the constructor receives null.
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// The leading null sits in the target position, and the cast makes the argument
			// exactly the invoker's first type argument, so this binds to the Invoke form that
			// takes one typed argument after the target.
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			// With nothing after the target, this call cannot bind to the form used on the line
			// above, so a second Invoke overload of the same closed type is referenced as well.
			result_op_Implicit.Invoke(null);
		}
		/// <summary>
		/// Preserve tells Unity's managed code stripping to keep this method, and with it every
		/// type and operator its body names; without it the method and those references could be
		/// stripped from a player build.
		/// </summary>
		[Preserve]
		public static void StatuePuzzleManager_op_Equality()
		{
			// Both operands are declared as UnityEngine.Object, so == below resolves to Unity's
			// overloaded operator rather than plain reference comparison.
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// With both sides null the overload returns true; the parentheses and discard only let
			// the comparison stand as a statement.
			_ =  (left == right);
			// The three type arguments are the left operand, the right operand and the Boolean
			// result, in the same order as the == operator's signature.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Casting each argument to UnityEngine.Object matches both to the invoker's operand
			// types, so overload resolution picks the two-argument typed form; left goes before
			// right, as in the operator.
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			// As in the conversion stub, this call names the Invoke overload that takes only the
			// target.
			result_op_Equality.Invoke(null);
		}
		/// <summary>
		/// The inequality stub takes the same three steps as the equality one: apply the operator
		/// directly, build the invoker, then call both Invoke forms.
		/// </summary>
		[Preserve]
		public static void StatuePuzzleManager_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Unity's != is the negation of its ==, so two null operands give false here.
			_ =  (left != right);
			// These type arguments equal those of the equality invoker, so the same closed type is
			// named again; the direct != above is the only new operator reference in this method.
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//StatueRotate
		[Preserve]
		public static void StatueRotate_op_Implicit()
		{
			// The heading names StatueRotate, but the local is UnityEngine.Object, so this stub
			// references the same conversion as the one above it; only the method name differs.
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void StatueRotate_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Unity's == also reports a destroyed Object as equal to null, so for such objects it
			// differs from reference equality; the direct comparison keeps that overload
			// referenced.
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		/// <summary>
		/// Every stub returns void and takes no parameters, so none depends on a caller's input or
		/// on the order in which stubs run.
		/// </summary>
		[Preserve]
		public static void StatueRotate_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//TableDrawer
		[Preserve]
		public static void TableDrawer_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Under Unity's conversion a live Object gives true and a null or destroyed one gives
			// false; value is null here, so the discarded result is false.
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void TableDrawer_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// Each section builds its own invoker instead of sharing one, so a stub can be removed
			// or copied without touching the others; the closed type is the same in every equality
			// stub.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void TableDrawer_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Two null operands give false from !=, the opposite of the true returned by the ==
			// stub just above.
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//RotateWheel
		[Preserve]
		public static void RotateWheel_op_Implicit()
		{
			// If this local were typed as a class that declares its own conversion or comparison
			// operators, those would be chosen instead; as declared, UnityEngine.Object's are.
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			// The invoker's closed type is named by this constructor call; the two Invoke lines
			// that follow then name its methods, and no line reads their returned values.
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void RotateWheel_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Were left a live Object and right null, Unity's == would return false, and != in the
			// next stub would return true.
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void RotateWheel_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			// The direct use of the operator and the invoker calls do not depend on each other, so
			// their order within the method does not change what is referenced.
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//Suitcase
		[Preserve]
		public static void Suitcase_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Under Unity's operators this conversion gives the same answer as value != null, so
			// it and the inequality stub below reference two routes to one check.
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void Suitcase_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// The equality invoker here has the same type arguments as in every other section, in
			// the order left, right, result.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void Suitcase_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//ChaseTesting
		[Preserve]
		public static void ChaseTesting_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Only the static type of value decides which conversion is chosen; the null it holds
			// decides just the discarded result, false.
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void ChaseTesting_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Both arguments are the same null locals used in the direct comparison above, so the
			// typed call mirrors that comparison operand for operand.
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void ChaseTesting_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//ThunderColliders
		[Preserve]
		public static void ThunderColliders_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			// The variable name result_op_Implicit is local to this method, so repeating it in
			// every section causes no clash.
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void ThunderColliders_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// The two casts are identity conversions on values already typed UnityEngine.Object;
			// they change no value and only fix the argument types.
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void ThunderColliders_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//ThunderJumpscare
		[Preserve]
		public static void ThunderJumpscare_op_Implicit()
		{
			UnityEngine.Object value = null;
			// The conversion is unary, so this stub declares one local; the comparison stubs below
			// declare a left and a right.
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void ThunderJumpscare_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void ThunderJumpscare_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// A null left and null right again give false from !=; under Unity's rules a destroyed
			// Object on either side would count as null too.
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//ActiveObjectivePanel
		[Preserve]
		public static void ActiveObjectivePanel_op_Implicit()
		{
			UnityEngine.Object value = null;
			// Same shape as each conversion stub above: static type UnityEngine.Object, value
			// null, discarded result false.
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void ActiveObjectivePanel_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void ActiveObjectivePanel_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//Backdoor
		[Preserve]
		public static void Backdoor_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			// The single-argument invoker here pairs with the direct cast above; both reference
			// the conversion from UnityEngine.Object to Boolean.
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void Backdoor_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void Backdoor_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//CourtyardForObjectivePanel
		[Preserve]
		public static void CourtyardForObjectivePanel_op_Implicit()
		{
			UnityEngine.Object value = null;
			// The heading names a component, but the body names none of its members, only
			// UnityEngine.Object and Boolean.
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void CourtyardForObjectivePanel_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void CourtyardForObjectivePanel_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//EndOfKamla
		[Preserve]
		public static void EndOfKamla_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			// Each section's invoker is a new object built on its own line, so no instance is
			// shared between stubs.
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void EndOfKamla_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void EndOfKamla_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//GameCompleteManager
		[Preserve]
		public static void GameCompleteManager_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void GameCompleteManager_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// The equality invoker expects its operands in the order left, right, and the typed
			// Invoke call below keeps that order.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void GameCompleteManager_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//MouseFix
		[Preserve]
		public static void MouseFix_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void MouseFix_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// Unity's == returns true when both operands are null or destroyed and, for two live
			// Objects, only when they are the same object.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void MouseFix_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//ObjectivePanel
		[Preserve]
		public static void ObjectivePanel_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void ObjectivePanel_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			// Calling the typed Invoke with two arguments and the target-only Invoke together
			// covers both overloads for this three-argument invoker type.
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void ObjectivePanel_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//SprintPanel
		[Preserve]
		public static void SprintPanel_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void SprintPanel_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// The stubs hold no fields, so a section added for another component needs only its
			// own methods following this shape.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void SprintPanel_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//StartingControls
		[Preserve]
		public static void StartingControls_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void StartingControls_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// The comparison invoker is closed over UnityEngine.Object twice and Boolean once; a
			// different operand type would name a different closed type.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void StartingControls_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//StoryOfKamla
		[Preserve]
		public static void StoryOfKamla_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void StoryOfKamla_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			// This equality stub, like the rest, evaluates null == null to true before building
			// the invoker.
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void StoryOfKamla_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//UIDropdownScroller
		[Preserve]
		public static void UIDropdownScroller_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// value is assigned once and read twice, by the cast above and by the typed Invoke
			// below, so both see the same null.
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void UIDropdownScroller_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Equality.Invoke(null);
		}
		[Preserve]
		public static void UIDropdownScroller_op_Inequality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			_ =  (left != right);
			var result_op_Inequality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Inequality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			result_op_Inequality.Invoke(null);
		}
		//UIMouseControllerSwitch
		[Preserve]
		public static void UIMouseControllerSwitch_op_Implicit()
		{
			UnityEngine.Object value = null;
			_ = (System.Boolean) value;
			var result_op_Implicit = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
			// With value null the direct conversion above yields false; the invoker built on the
			// line before has the same Object-to-Boolean signature.
			result_op_Implicit.Invoke(null, (UnityEngine.Object) value);
			result_op_Implicit.Invoke(null);
		}
		[Preserve]
		public static void UIMouseControllerSwitch_op_Equality()
		{
			UnityEngine.Object left = null;
			UnityEngine.Object right = null;
			// Both operands are null, so the direct == yields true before the invoker for the same
			// signature is built.
			_ =  (left == right);
			var result_op_Equality = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
			result_op_Equality.Invoke(null, (UnityEngine.Object) left, (UnityEngine.Object) right);
			// The target-only Invoke call ends the stub; the method does nothing beyond the
			// operator use and the calls shown.
			result_op_Equality.Invoke(null);
		}
	}
}
