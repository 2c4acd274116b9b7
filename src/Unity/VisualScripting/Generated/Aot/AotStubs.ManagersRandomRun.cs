/*
 * Keeps UnityEngine.Object's implicit bool conversion and its == and != operators referenced from
 * code marked [Preserve]. It does the same for the matching StaticFunctionInvoker generic
 * instantiations, so that code stripping and ahead-of-time compilation see them in use. Each
 * public static method builds its operands from default values and applies one operator. It then
 * constructs an invoker over a null MethodInfo and calls Invoke in two shapes. The class holds no
 * fields, so no state is shared between methods and no call order matters. Sixty methods fall into
 * twenty name prefixes of three each, and within each suffix the bodies are identical.
 */
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
#pragma warning disable 0169
	public partial class AotStubs
	{
		/// <summary>
		/// [Preserve] from UnityEngine.Scripting stops Unity's managed code stripping from removing
		/// the method. With the method it also keeps the operator calls and generic types the body
		/// references; without the attribute the linker may drop the whole body. The class is
		/// partial, so further stubs can sit in other declarations of AotStubs.
		/// </summary>
		[Preserve]
		public static void NoteManager_op_Implicit()
		{
			// default of a reference type is null, so arg0 is null and no scene object or asset is
			// needed to reach the operator.
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// The cast binds to UnityEngine.Object's implicit bool operator only because arg0 is
			// statically typed as UnityEngine.Object. Traced with this input: arg0 is null, so the
			// operator yields false. It also yields false for an object whose engine-side
			// counterpart has been destroyed.
			bool ret0 = (bool)arg0;
			// The type arguments mirror the operator's signature: one UnityEngine.Object operand,
			// then a bool result. default(MethodInfo) is null, so the invoker is built without any
			// target method.
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// The leading null fills the slot before the operand, since the mirrored operator is
			// static and has no instance. arg0 follows in the operator's own parameter order.
			delegateInvoker0.Invoke(null, arg0);
			// A second call shape on the same invoker instance, passing only the leading null and
			// no operand, so this form of Invoke is referenced for the same instantiation as well.
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// op_Equality, like op_Implicit and op_Inequality in the other names, is the metadata name
		/// C# gives the operator, which is how these stubs are labelled.
		/// </summary>
		[Preserve]
		public static void NoteManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Both locals are typed UnityEngine.Object, so == binds to its overloaded operator
			// rather than plain reference equality. Typing them as object would bind reference
			// equality and leave the overload unreferenced. With two nulls the result is true.
			bool ret0 = arg0 == arg1;
			// Three type arguments: left operand, right operand, then the bool result, in the
			// order the operator declares them.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// Operands follow the leading null in left-then-right order, matching the
			// three-argument invoker type built just above.
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// C# declares == and != as a pair, but each compiles to its own static method. Referencing
		/// op_Equality therefore does not keep op_Inequality, which is why a separate stub exists.
		/// </summary>
		[Preserve]
		public static void NoteManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// != also binds to UnityEngine.Object's overload through the static types. With both
			// operands null it yields false, the negation of the true that == gives for the same
			// pair.
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Despite the NotificationPopOut prefix, the body touches only UnityEngine.Object's
		/// operators, exactly as the NoteManager stubs do. The prefix alone tells these methods
		/// apart.
		/// </summary>
		[Preserve]
		public static void NotificationPopOut_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// Keeping the operand typed as UnityEngine.Object is what selects the operator. An
			// operand typed object would turn this cast into an unboxing conversion instead of an
			// operator call.
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Equality stub for this prefix; arg0 and arg1 both start null, so nothing here depends on
		/// a live object.
		/// </summary>
		[Preserve]
		public static void NotificationPopOut_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Completes the Implicit, Equality and Inequality trio for this prefix. Each of the twenty
		/// prefixes in the class carries the same three.
		/// </summary>
		[Preserve]
		public static void NotificationPopOut_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Every stub is public, static, parameterless and returns void, so calling one hands
		/// nothing back to the caller.
		/// </summary>
		[Preserve]
		public static void LightOptimizer_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			// As in the earlier Implicit stubs, the conversion of a null operand gives false.
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void LightOptimizer_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Same binding rule as above: the static type UnityEngine.Object on both locals picks
			// the overloaded operator.
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void LightOptimizer_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Optimization here and Optimizer further down are separate prefixes with identical
		/// bodies, so editing one trio leaves the other untouched.
		/// </summary>
		[Preserve]
		public static void Optimization_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			// The invoker is a fresh local in every stub. No instance is cached or reused across
			// methods, so stubs cannot affect one another.
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void Optimization_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void Optimization_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Renaming a stub does not change what it references. Only its body decides which
		/// operators and generic types are kept.
		/// </summary>
		[Preserve]
		public static void FlowManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			// Changing either type argument would reference a different constructed invoker type.
			// That type would no longer match the one-operand, bool-result signature that the cast
			// above uses.
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void FlowManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void FlowManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// GameManager trio, again built solely from UnityEngine.Object operands. No member of a
		/// type by that name is touched.
		/// </summary>
		[Preserve]
		public static void GameManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void GameManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Two nulls compare equal here, so this line evaluates to true on every call.
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void GameManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// LiveSystem trio; its operand setup, operator and invoker types match the other trios one
		/// for one.
		/// </summary>
		[Preserve]
		public static void LiveSystem_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// The operand count in this call, one after the leading null, matches the two type
			// arguments minus the bool result.
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void LiveSystem_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void LiveSystem_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// PlayerDeathManager trio. A new prefix is added by repeating the same three bodies under
		/// new names, as every trio in this class does.
		/// </summary>
		[Preserve]
		public static void PlayerDeathManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void PlayerDeathManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// Two operands after the leading null, matching the two operand type arguments of this
			// invoker.
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void PlayerDeathManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// RandomGenManager trio; none of its locals outlive the call, and nothing is written
		/// outside the method.
		/// </summary>
		[Preserve]
		public static void RandomGenManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RandomGenManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RandomGenManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// SoundManager trio, with the same conversion, comparisons and invoker shapes as every
		/// other prefix.
		/// </summary>
		[Preserve]
		public static void SoundManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void SoundManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Equality of two null UnityEngine.Object values is true under the overloaded
			// operator, as it would be under reference equality.
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void SoundManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// CaveStairsScript trio; the prefix is the only thing distinguishing these three from the
		/// rest.
		/// </summary>
		[Preserve]
		public static void CaveStairsScript_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void CaveStairsScript_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void CaveStairsScript_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// DissolveReveal trio. Its Implicit body here again references only the UnityEngine.Object
		/// conversion.
		/// </summary>
		[Preserve]
		public static void DissolveReveal_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void DissolveReveal_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void DissolveReveal_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// With both operands null, != yields false here, as in each Inequality stub.
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// FloorDetector trio, same pattern of default operands, one operator, then one invoker
		/// called twice.
		/// </summary>
		[Preserve]
		public static void FloorDetector_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void FloorDetector_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void FloorDetector_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// FPSLimit trio; nothing in these bodies reads or changes any frame-rate or engine
		/// setting.
		/// </summary>
		[Preserve]
		public static void FPSLimit_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void FPSLimit_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			// Constructing the invoker from a null MethodInfo leaves it with no method to call.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void FPSLimit_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// ObstacleSpawner trio, built from the same UnityEngine.Object operators as every other
		/// prefix.
		/// </summary>
		[Preserve]
		public static void ObstacleSpawner_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void ObstacleSpawner_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void ObstacleSpawner_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// Optimizer trio, distinct from the Optimization trio above despite the near-identical
		/// name and body.
		/// </summary>
		[Preserve]
		public static void Optimizer_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void Optimizer_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void Optimizer_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// PlayerDeathRestartMenu trio, same conversion and comparison pair as the others.
		/// </summary>
		[Preserve]
		public static void PlayerDeathRestartMenu_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void PlayerDeathRestartMenu_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void PlayerDeathRestartMenu_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// RandomAudioSourceScript trio; its stubs take no input and read no shared state.
		/// </summary>
		[Preserve]
		public static void RandomAudioSourceScript_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RandomAudioSourceScript_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RandomAudioSourceScript_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// RandomRunManager trio, again only UnityEngine.Object operands and the two invoker
		/// instantiations.
		/// </summary>
		[Preserve]
		public static void RandomRunManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RandomRunManager_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			// The operator applied is the only difference between this stub and its Inequality
			// neighbour below.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RandomRunManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		/// <summary>
		/// RoomPurify trio, the last of the twenty prefixes, following the same three-method
		/// pattern.
		/// </summary>
		[Preserve]
		public static void RoomPurify_op_Implicit()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			bool ret0 = (bool)arg0;
			StaticFunctionInvoker<UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RoomPurify_op_Equality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			bool ret0 = arg0 == arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			delegateInvoker0.Invoke(null );
		}
		[Preserve]
		public static void RoomPurify_op_Inequality()
		{
			UnityEngine.Object arg0 = default(UnityEngine.Object);
			UnityEngine.Object arg1 = default(UnityEngine.Object);
			// Final Inequality stub: null != null gives false, and the invoker below repeats the
			// three-argument shape used by every comparison stub.
			bool ret0 = arg0 != arg1;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> delegateInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			delegateInvoker0.Invoke(null, arg0 ,arg1);
			// The closing call shape mirrors the second Invoke in every other stub, passing only
			// the leading null.
			delegateInvoker0.Invoke(null );
		}
	}
}
#pragma warning restore 0169
