/*
 * Holds parameterless static stubs that spell out UnityEngine.Object's implicit conversion to bool
 * and its == and != operators, together with the matching closed StaticFunctionInvoker generic
 * types, so an ahead-of-time build compiles them. Each stub follows one path: declare null
 * UnityEngine.Object locals, apply the operator once directly, construct an invoker from a default
 * MethodInfo, then call Invoke with the operands and again with only the leading argument.
 * Although the names cite types such as StyleSheet, WheelCollider or CameraController, every body
 * references only UnityEngine.Object, so stubs for the same operator carry identical code. Each is
 * marked with Unity's Preserve attribute so code stripping keeps it; the stubs share no state,
 * take no input and need no call order.
 */
namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Preserve tells Unity's code stripping to keep this method even when nothing calls it, so
		/// the operator and generic types named in its body stay in the build too; without the
		/// attribute the whole stub may be stripped.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_StyleSheet_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			// Both locals are declared as UnityEngine.Object, so overload resolution picks that
			// class's inequality operator from their static type; with v and v2 both null it
			// yields false.
			flag = v != v2;
			// default(MethodInfo) is null; constructing the invoker anyway puts the closed type
			// StaticFunctionInvoker<Object, Object, bool> into compiled code, which an
			// ahead-of-time compiler needs because it cannot create generic instantiations at run
			// time.
			var result0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// Null leading argument, then the two operands in the same order as the direct
			// comparison above.
			result0.Invoke(default(UnityEngine.Object), v, v2);
			// References the Invoke form that takes only the leading argument, so that form is
			// compiled for this instantiation as well; no operands are supplied.
			result0.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Implicit-bool stub for ThemeStyleSheet; its invoker takes one type argument fewer than
		/// the comparison stubs because the conversion has a single operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit() { UnityEngine.Object v = null; bool flag;
			// The cast syntax is explicit, but it resolves to UnityEngine.Object's implicit
			// conversion to bool; for the null v it gives false, the same answer Unity gives for a
			// destroyed object.
			flag = (bool)v;
			// Closed over <Object, bool>: one Object parameter and the bool result of the
			// conversion above.
			var result1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// v is the only operand, following the null leading argument.
			result1.Invoke(default(UnityEngine.Object), v);
			result1.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Same layout as the inequality stub, differing only in the operator; keep the direct
		/// expression and the invoker's type arguments in step when editing either.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			// UnityEngine.Object's equality operator rather than reference equality: null == null
			// gives true, and so does comparing a destroyed object with null.
			flag = v == v2;
			// Builds the same closed type as the inequality stubs, so the generic instantiation is
			// shared; only the operator referenced above is new.
			var result2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result2.Invoke(default(UnityEngine.Object), v, v2);
			result2.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// The stub name cites ThemeStyleSheet, yet nothing in the body mentions that type; only
		/// UnityEngine.Object's operators are referenced.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result3 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result3.Invoke(default(UnityEngine.Object), v, v2);
			result3.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// PanelTextSettings trio begins here with the implicit conversion, then equality and
		/// inequality, in the same order as the ThemeStyleSheet trio.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit() { UnityEngine.Object v = null; bool flag;
			// A live, non-destroyed Object in v would make this true; the null v here makes it
			// false.
			flag = (bool)v;
			var result4 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result4.Invoke(default(UnityEngine.Object), v);
			result4.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Equality stub; apart from its resultN number the body matches the ThemeStyleSheet
		/// equality stub character for character.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			// result5 follows a running count of invoker locals that rises by one per stub from
			// result0; the numbers only keep the names distinct.
			var result5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result5.Invoke(default(UnityEngine.Object), v, v2);
			result5.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Inequality stub for PanelTextSettings, built the same way as the StyleSheet stub at the
		/// top.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result6 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result6.Invoke(default(UnityEngine.Object), v, v2);
			result6.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// VisualTreeAsset trio; the operand locals stay typed as UnityEngine.Object, so even an
		/// operator declared on VisualTreeAsset itself would not be chosen here.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result7 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result7.Invoke(default(UnityEngine.Object), v);
			result7.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// The name suffix op_Equality is the metadata name C# gives an overloaded == operator,
		/// matching the operator referenced in this body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result8.Invoke(default(UnityEngine.Object), v, v2);
			result8.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// op_Inequality likewise names the != operator; the dots of
		/// UnityEngine.UIElements.VisualTreeAsset become underscores in the stub name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result9 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result9.Invoke(default(UnityEngine.Object), v, v2);
			result9.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// VectorImage trio; op_Implicit in the name is the metadata name of an implicit conversion
		/// operator, here from UnityEngine.Object to bool.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VectorImage_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result10 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// The return value of Invoke is not kept; the call is here for the overload it
			// references.
			result10.Invoke(default(UnityEngine.Object), v);
			result10.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// To cover another operand type, change the locals and the invoker's type arguments
		/// together so the direct operator and the invoker describe the same signature.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VectorImage_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result11.Invoke(default(UnityEngine.Object), v, v2);
			result11.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// For one null and one live Object the overloaded operator would return true; for the two
		/// nulls here it returns false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_VectorImage_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result12 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result12.Invoke(default(UnityEngine.Object), v, v2);
			result12.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// WheelCollider sits in the UnityEngine namespace rather than UIElements, which is why its
		/// stub names lack the UIElements segment.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WheelCollider_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result13 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result13.Invoke(default(UnityEngine.Object), v);
			result13.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// A live object compared with itself gives true, as do the two nulls in this body.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WheelCollider_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result14.Invoke(default(UnityEngine.Object), v, v2);
			result14.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Inequality stub for WheelCollider; for any pair of operands it is the negation of the
		/// equality stub above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WheelCollider_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result15 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result15.Invoke(default(UnityEngine.Object), v, v2);
			result15.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// VideoClip stubs carry the UnityEngine_Video prefix from the UnityEngine.Video namespace.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Video_VideoClip_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result16 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result16.Invoke(default(UnityEngine.Object), v);
			result16.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Uses the same &lt;Object, Object, bool&gt; invoker instantiation as every comparison
		/// stub in this class.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Video_VideoClip_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result17.Invoke(default(UnityEngine.Object), v, v2);
			result17.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Two distinct live objects would give true here; two nulls, as in the body, give false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Video_VideoClip_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result18 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result18.Invoke(default(UnityEngine.Object), v, v2);
			result18.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// VideoPlayer trio under the same UnityEngine.Video prefix; all three stubs take no
		/// parameters and return void, so they can be called in any order or not at all.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result19 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result19.Invoke(default(UnityEngine.Object), v);
			result19.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// The invoker gets a null MethodInfo, so only the direct comparison line references the
		/// equality operator itself.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result20.Invoke(default(UnityEngine.Object), v, v2);
			result20.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_Video_VideoPlayer_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result21 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result21.Invoke(default(UnityEngine.Object), v, v2);
			result21.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// WindZone trio, another UnityEngine-namespace type like WheelCollider.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WindZone_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result22 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result22.Invoke(default(UnityEngine.Object), v);
			result22.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WindZone_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result23.Invoke(default(UnityEngine.Object), v, v2);
			result23.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_WindZone_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result24 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result24.Invoke(default(UnityEngine.Object), v, v2);
			result24.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// From TextFixer onward the stub names carry no namespace prefix, only the type name
		/// before op_.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TextFixer_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result25 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result25.Invoke(default(UnityEngine.Object), v);
			result25.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Code matches the namespaced equality stubs, since the operand type stays
		/// UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void TextFixer_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result26.Invoke(default(UnityEngine.Object), v, v2);
			result26.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void TextFixer_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result27 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result27.Invoke(default(UnityEngine.Object), v, v2);
			result27.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// FixArabic3DText trio, following the same unprefixed naming as TextFixer.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void FixArabic3DText_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result28 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result28.Invoke(default(UnityEngine.Object), v);
			result28.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void FixArabic3DText_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result29.Invoke(default(UnityEngine.Object), v, v2);
			result29.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void FixArabic3DText_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result30 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result30.Invoke(default(UnityEngine.Object), v, v2);
			result30.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// ArabicSupportTester trio; the three bodies repeat the implicit, equality and inequality
		/// patterns above verbatim apart from the result numbers.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ArabicSupportTester_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result31 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result31.Invoke(default(UnityEngine.Object), v);
			result31.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void ArabicSupportTester_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result32.Invoke(default(UnityEngine.Object), v, v2);
			result32.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void ArabicSupportTester_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result33 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result33.Invoke(default(UnityEngine.Object), v, v2);
			result33.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Names are fully qualified, UnityEngine.Scripting.Preserve and
		/// System.Reflection.MethodInfo included, because the file has no using directives; new
		/// stubs need the same.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ExpectedFixedText_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result34 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result34.Invoke(default(UnityEngine.Object), v);
			result34.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void ExpectedFixedText_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result35.Invoke(default(UnityEngine.Object), v, v2);
			result35.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void ExpectedFixedText_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result36 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result36.Invoke(default(UnityEngine.Object), v, v2);
			result36.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// LockControl trio; none of its operators throws on the null operands used, since
		/// UnityEngine.Object's operators accept null.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void LockControl_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result37 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			// default(UnityEngine.Object) is simply null for this reference type, the same value
			// as the local v.
			result37.Invoke(default(UnityEngine.Object), v);
			result37.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void LockControl_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result38.Invoke(default(UnityEngine.Object), v, v2);
			result38.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void LockControl_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result39 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result39.Invoke(default(UnityEngine.Object), v, v2);
			result39.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Rotate_op_Implicit() { UnityEngine.Object v = null; bool flag;
			// (bool)v on null gives false; a live object passed as v would give true.
			flag = (bool)v;
			var result40 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result40.Invoke(default(UnityEngine.Object), v);
			result40.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Rotate_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result41.Invoke(default(UnityEngine.Object), v, v2);
			result41.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void Rotate_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result42 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result42.Invoke(default(UnityEngine.Object), v, v2);
			result42.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// CameraController trio; in its equality stub both operands are null, so the direct
		/// comparison evaluates to true.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void CameraController_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result43 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result43.Invoke(default(UnityEngine.Object), v);
			result43.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void CameraController_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result44.Invoke(default(UnityEngine.Object), v, v2);
			result44.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void CameraController_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			// The result is true only when exactly one side is null or destroyed, or the two are
			// different live objects.
			flag = v != v2;
			var result45 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result45.Invoke(default(UnityEngine.Object), v, v2);
			result45.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void EffectName_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result46 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result46.Invoke(default(UnityEngine.Object), v);
			result46.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void EffectName_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result47.Invoke(default(UnityEngine.Object), v, v2);
			result47.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void EffectName_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result48 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result48.Invoke(default(UnityEngine.Object), v, v2);
			result48.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// The leading underscore is part of the type name as written and is kept in each stub
		/// name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void _InputKeyBoard_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result49 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result49.Invoke(default(UnityEngine.Object), v);
			result49.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void _InputKeyBoard_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result50.Invoke(default(UnityEngine.Object), v, v2);
			result50.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void _InputKeyBoard_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result51 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result51.Invoke(default(UnityEngine.Object), v, v2);
			result51.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// ReturnToMainMenu trio; like the rest, each stub builds its own invoker rather than
		/// sharing one, so each method stands alone.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ReturnToMainMenu_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result52 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result52.Invoke(default(UnityEngine.Object), v);
			result52.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void ReturnToMainMenu_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result53.Invoke(default(UnityEngine.Object), v, v2);
			result53.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void ReturnToMainMenu_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result54 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result54.Invoke(default(UnityEngine.Object), v, v2);
			result54.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// MainMenuManager trio, the last full set of three before the single Outline stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void MainMenuManager_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result55 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result55.Invoke(default(UnityEngine.Object), v);
			result55.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void MainMenuManager_op_Equality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v == v2;
			var result56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result56.Invoke(default(UnityEngine.Object), v, v2);
			result56.Invoke(default(UnityEngine.Object));
		}
		[UnityEngine.Scripting.Preserve]
		public static void MainMenuManager_op_Inequality() { UnityEngine.Object v = null; UnityEngine.Object v2 = null; bool flag;
			flag = v != v2;
			var result57 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result57.Invoke(default(UnityEngine.Object), v, v2);
			result57.Invoke(default(UnityEngine.Object));
		}
		/// <summary>
		/// Implicit-bool stub for Outline, the last stub in the class; as elsewhere, a null operand
		/// converts to false.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Outline_op_Implicit() { UnityEngine.Object v = null; bool flag;
			flag = (bool)v;
			var result58 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
			result58.Invoke(default(UnityEngine.Object), v);
			// Ends with the shorter Invoke form, as every stub in this class does.
			result58.Invoke(default(UnityEngine.Object));
		}
	}
}
