/*
 * Static methods reference UnityEngine.Object's implicit bool conversion and its == and !=
 * operators twice: once directly, and once through StaticFunctionInvoker with type arguments that
 * match each operator's signature. This makes an ahead-of-time compiler emit native code for those
 * operators and for those closed generic types. Each method is marked [Preserve] so Unity's
 * managed code stripping keeps it, and with it everything its body references. The methods come in
 * triples per name prefix, and every triple uses UnityEngine.Object operands, because that is the
 * type that declares these operators. No method touches fields or shares state with another.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	using UnityEngine.Scripting;

	// This entire file only exists to generate the AOT code needed to make the Visual Scripting metadata available.
	public partial class AotStubs
	{
		/// <summary>
		/// Keeps the implicit UnityEngine.Object-to-bool conversion in the build: [Preserve] stops
		/// stripping from removing this method, so the operator and the invoker type it names
		/// survive too.
		/// </summary>
		[Preserve]
		public static void SceneChangeScript_op_Implicit()
		{
			// A default UnityEngine.Object is a null reference, so the cast below yields false;
			// Unity's conversion reports false for null and for destroyed objects alike.
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			// The type arguments copy the operator's shape, one UnityEngine.Object in and bool
			// out, which forces this closed generic type to be compiled; the constructor gets
			// default because only the instantiation matters here.
			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// The target is default because a static operator needs no instance; the single
			// argument is passed typed as object.
			instance.Invoke(default, (object)arg0);
			// Invoke is called again with only the target, so the call form without explicit
			// arguments is also compiled for this instantiation.
			instance.Invoke(default);
		}

		/// <summary>
		/// Same pattern for UnityEngine.Object's == operator, which takes two operands and returns
		/// bool.
		/// </summary>
		[Preserve]
		public static void SceneChangeScript_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Both operands are null here, so == returns true; with one live object and one null
			// it would return false.
			bool res = arg0 == arg1;

			// Two input type arguments plus bool mirror the binary operator, giving a second
			// closed generic type, distinct from the one used for the conversion.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			// Both operands go in as object, in the operator's order: left, then right.
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Covers != with the same two-operand invoker type that == uses, since both operators have
		/// the same signature.
		/// </summary>
		[Preserve]
		public static void SceneChangeScript_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			// Two nulls compare equal, so != gives false here; it is the negation of == for the
			// same operands.
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Preserved stub for the bool conversion; its body matches the first stub exactly and
		/// differs only in the method name.
		/// </summary>
		[Preserve]
		public static void SoundPlayDelay_op_Implicit()
		{
			// The operand is null again, so the conversion below evaluates to false.
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; [Preserve] keeps it even though nothing in this class calls it.
		/// </summary>
		[Preserve]
		public static void SoundPlayDelay_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub with the same two-operand invoker instantiation as the equality stub
		/// just above.
		/// </summary>
		[Preserve]
		public static void SoundPlayDelay_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; the one-argument invoker it builds is the same closed type as in every
		/// other conversion stub here.
		/// </summary>
		[Preserve]
		public static void SteamIntegration_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; with two defaults, arg0 == arg1 evaluates to true.
		/// </summary>
		[Preserve]
		public static void SteamIntegration_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; with two defaults, arg0 != arg1 evaluates to false.
		/// </summary>
		[Preserve]
		public static void SteamIntegration_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub whose operand type stays UnityEngine.Object, the type that declares the
		/// operator, rather than a derived type.
		/// </summary>
		[Preserve]
		public static void TimeSceneChanger_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; Unity's == also treats a destroyed object as equal to null, a case these
		/// default operands do not reach.
		/// </summary>
		[Preserve]
		public static void TimeSceneChanger_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; it declares only its own locals, so it shares no state with the other
		/// stubs and can run in any order.
		/// </summary>
		[Preserve]
		public static void TimeSceneChanger_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; the argument count in the first Invoke call matches the invoker's
		/// single input type argument.
		/// </summary>
		[Preserve]
		public static void InputDetect_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub using the invoker type whose two input arguments line up with the
		/// operator's left and right operands.
		/// </summary>
		[Preserve]
		public static void InputDetect_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; for two defaults the result is false, the opposite of the equality
		/// stub's true.
		/// </summary>
		[Preserve]
		public static void InputDetect_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; [Preserve] applies to the method, and stripping then keeps what the
		/// body references.
		/// </summary>
		[Preserve]
		public static void MouseLook_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; both local operands start as default, which for a reference type is null.
		/// </summary>
		[Preserve]
		public static void MouseLook_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub built like the others: a direct != on two nulls, then the matching
		/// invoker instantiation.
		/// </summary>
		[Preserve]
		public static void MouseLook_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; a live, undestroyed object would convert to true, but this stub only
		/// ever passes null.
		/// </summary>
		[Preserve]
		public static void PlayerMovement_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; two references to the same live object would compare true, and these two
		/// nulls also compare true.
		/// </summary>
		[Preserve]
		public static void PlayerMovement_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; it uses the same invoker type arguments as the equality stub because !=
		/// shares its signature.
		/// </summary>
		[Preserve]
		public static void PlayerMovement_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub identical in body to the rest; only the method name distinguishes it.
		/// </summary>
		[Preserve]
		public static void RaycastForCam_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; the explicit object casts on the arguments are upcasts and do not change
		/// the references.
		/// </summary>
		[Preserve]
		public static void RaycastForCam_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; its Invoke calls pass default as the target, since a static operator
		/// involves no instance.
		/// </summary>
		[Preserve]
		public static void RaycastForCam_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; the one-input invoker is constructed with default, so no bound method
		/// is supplied to it.
		/// </summary>
		[Preserve]
		public static void StaminaBar_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub referencing both the operator and its two-input invoker counterpart.
		/// </summary>
		[Preserve]
		public static void StaminaBar_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; two null operands give false.
		/// </summary>
		[Preserve]
		public static void StaminaBar_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; the bool cast on the null default gives false.
		/// </summary>
		[Preserve]
		public static void FireBox_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub following the same four steps: operands, direct ==, invoker construction,
		/// then two Invoke calls.
		/// </summary>
		[Preserve]
		public static void FireBox_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; without the [Preserve] attribute the method would be open to stripping.
		/// </summary>
		[Preserve]
		public static void FireBox_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; the invoker's bool type argument is the conversion's result type.
		/// </summary>
		[Preserve]
		public static void FireParticleSystemDistance_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; its bool result type argument matches what == returns.
		/// </summary>
		[Preserve]
		public static void FireParticleSystemDistance_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub, paired with the equality stub above under the same prefix.
		/// </summary>
		[Preserve]
		public static void FireParticleSystemDistance_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; only default values flow through it, so the direct conversion's outcome
		/// is fixed at false.
		/// </summary>
		[Preserve]
		public static void Handpump_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; null == null is true under Unity's operator, just as under plain
		/// reference equality.
		/// </summary>
		[Preserve]
		public static void Handpump_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; its result on these operands is fixed at false.
		/// </summary>
		[Preserve]
		public static void Handpump_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub opening another triple of conversion, equality and inequality.
		/// </summary>
		[Preserve]
		public static void HandpumpHandleAnimationScript_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; its operands are locals, so no field or static state is touched.
		/// </summary>
		[Preserve]
		public static void HandpumpHandleAnimationScript_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; it negates == for the same operands, so true here becomes false.
		/// </summary>
		[Preserve]
		public static void HandpumpHandleAnimationScript_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; after the null local, its body has the same three statements as every
		/// conversion stub in the class.
		/// </summary>
		[Preserve]
		public static void MainGateOuterArea_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; the invoker's first two type arguments are the operand types and the last
		/// is the result type.
		/// </summary>
		[Preserve]
		public static void MainGateOuterArea_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; like every stub here it returns void, so the operator result is not
		/// passed back to any caller.
		/// </summary>
		[Preserve]
		public static void MainGateOuterArea_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; destroyed and null objects both convert to false, and the default
		/// operand here is null.
		/// </summary>
		[Preserve]
		public static void Scarecrow_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; comparing a live object with null would give false, unlike the two nulls
		/// here.
		/// </summary>
		[Preserve]
		public static void Scarecrow_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; comparing a live object with null would give true.
		/// </summary>
		[Preserve]
		public static void Scarecrow_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub kept by [Preserve], with the same single-input invoker instantiation.
		/// </summary>
		[Preserve]
		public static void ItemDetectForWallSlide_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; its two Invoke calls cover the call forms with and without explicit
		/// arguments.
		/// </summary>
		[Preserve]
		public static void ItemDetectForWallSlide_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; its arguments are passed left operand first, keeping operator order.
		/// </summary>
		[Preserve]
		public static void ItemDetectForWallSlide_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; its operand is null, so no object needs to exist at runtime for the
		/// direct cast.
		/// </summary>
		[Preserve]
		public static void Lever_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; the operator is static and needs no target, hence default as the first
		/// Invoke argument.
		/// </summary>
		[Preserve]
		public static void Lever_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; two defaults give false.
		/// </summary>
		[Preserve]
		public static void Lever_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub; the result local holds false after the cast on null.
		/// </summary>
		[Preserve]
		public static void SmudgeStick_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub; the result local holds true after comparing the two nulls.
		/// </summary>
		[Preserve]
		public static void SmudgeStick_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub; the result local holds false after comparing the two nulls.
		/// </summary>
		[Preserve]
		public static void SmudgeStick_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub using the one-input invoker, with type arguments UnityEngine.Object then
		/// bool.
		/// </summary>
		[Preserve]
		public static void SmudgeStickManager_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub using the two-input invoker, with type arguments UnityEngine.Object,
		/// UnityEngine.Object and bool.
		/// </summary>
		[Preserve]
		public static void SmudgeStickManager_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub sharing that same two-input instantiation.
		/// </summary>
		[Preserve]
		public static void SmudgeStickManager_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Conversion stub in the final triple, laid out the same way as the first conversion stub.
		/// </summary>
		[Preserve]
		public static void SmudgeStickProximity_op_Implicit()
		{
			UnityEngine.Object arg0 = default;
			bool res = (bool)arg0;

			StaticFunctionInvoker<UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0);
			instance.Invoke(default);
		}

		/// <summary>
		/// Equality stub following the same steps as every other equality stub in the class.
		/// </summary>
		[Preserve]
		public static void SmudgeStickProximity_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 == arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}

		/// <summary>
		/// Inequality stub closing the class; its body mirrors the first inequality stub.
		/// </summary>
		[Preserve]
		public static void SmudgeStickProximity_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;
			bool res = arg0 != arg1;

			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> instance = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			instance.Invoke(default, (object)arg0, (object)arg1);
			instance.Invoke(default);
		}
	}
}
