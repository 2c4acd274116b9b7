#pragma warning disable

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve stops Unity's managed code stripping from removing this method, and with it the
        /// references inside, even though nothing shown here calls it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainCollision_op_Implicit()
        {
            // A default UnityEngine.Object is a null reference; the stub needs only the operand's
            // static type, not a live object.
            UnityEngine.Object o = default;
            // Unity's bool conversion yields false for a null object, so this cast evaluates to
            // false and the discard drops it.
            _ = (bool)o;
            // The type arguments follow the conversion's signature, one UnityEngine.Object in and
            // a bool out; default(MethodInfo) is null, so no real method is bound here.
            var d0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The first argument is a default target, fitting a static operator that has no
            // instance, and the operand follows it.
            d0.Invoke(default, o);
            // Calling Invoke again with only the target argument also references the shorter
            // argument list on the same invoker.
            d0.Invoke(default);
        }
        /// <summary>
        /// Same pattern as the conversion stub, but for the two-operand == operator declared on
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainCollision_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // Both sides are null, and Unity's == counts two null references as equal, so this
            // evaluates to true before it is discarded.
            _ = l == r;
            // Three type arguments: left operand, right operand, then the bool result.
            var d1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The target comes first, then the two operands in the order the operator takes them.
            d1.Invoke(default, l, r);
            d1.Invoke(default);
        }
        /// <summary>
        /// The inequality stub is kept next to the equality one because != is a separate static
        /// operator method that needs its own reference.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainCollision_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // With both sides null, != gives false, the negation of the true result in the
            // equality stub.
            _ = l != r;
            // Same generic shape as the equality invoker, since both operators take two
            // UnityEngine.Object values and return bool.
            var d2 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d2.Invoke(default, l, r);
            d2.Invoke(default);
        }
        /// <summary>
        /// The name mentions RainScript, but the body works only on UnityEngine.Object, so it
        /// references the same conversion as every other _op_Implicit stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainScript_op_Implicit()
        {
            UnityEngine.Object o = default;
            // The explicit cast syntax calls the implicit bool operator, the operator that an if
            // test on a Unity object goes through.
            _ = (bool)o;
            // Each stub declares its own numbered invoker variable, so stubs can sit in one class
            // without clashing names.
            var d3 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d3.Invoke(default, o);
            // Whatever Invoke returns is ignored; only the call sites matter.
            d3.Invoke(default);
        }
        /// <summary>
        /// The operands are typed as UnityEngine.Object rather than the type in the name, so the
        /// referenced operator is always UnityEngine.Object's own.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainScript_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // This == resolves to the operator overload on UnityEngine.Object, not to plain
            // reference comparison, because both operands have that static type.
            _ = l == r;
            var d4 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Passing two null operands is enough to fix the argument types at these call sites.
            d4.Invoke(default, l, r);
            d4.Invoke(default);
        }
        /// <summary>
        /// The RainScript inequality stub has the same body as the other _op_Inequality stubs; only
        /// the invoker variable's number differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainScript_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // Evaluates to false for two nulls, and the result goes to the discard.
            _ = l != r;
            var d5 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d5.Invoke(default, l, r);
            d5.Invoke(default);
        }
        /// <summary>
        /// The 2D rain variant gets its own trio of stubs even though the operator code referenced
        /// is identical to the ones above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainScript2D_op_Implicit()
        {
            UnityEngine.Object o = default;
            // False for the null default, matching the earlier conversion stubs.
            _ = (bool)o;
            // The single-operand invoker shape repeats for every conversion stub in this file.
            var d6 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d6.Invoke(default, o);
            d6.Invoke(default);
        }
        /// <summary>
        /// Equality for the 2D rain name, again routed through UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainScript2D_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            // The generic arguments must match the operator signature exactly; a different
            // argument type would reference a different closed type.
            var d7 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d7.Invoke(default, l, r);
            d7.Invoke(default);
        }
        /// <summary>
        /// The third stub of the RainScript2D trio, covering != .
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_RainMaker_RainScript2D_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d8 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Two-operand call with the target first, in the same layout as the equality stubs.
            d8.Invoke(default, l, r);
            // The target-only call follows every two-operand call, keeping each stub's call
            // pattern identical.
            d8.Invoke(default);
        }
        /// <summary>
        /// The LightningBoltScript trio starts here and follows the same three-stub layout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_LightningBolt_LightningBoltScript_op_Implicit()
        {
            UnityEngine.Object o = default;
            // A null operand gives false through Unity's conversion.
            _ = (bool)o;
            // Uses the same MethodInfo-taking constructor as the other conversion stubs, with a
            // null MethodInfo.
            var d9 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d9.Invoke(default, o);
            d9.Invoke(default);
        }
        /// <summary>
        /// Equality stub for the lightning bolt name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_LightningBolt_LightningBoltScript_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // Both operands are null, so the operator returns true.
            _ = l == r;
            var d10 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d10.Invoke(default, l, r);
            d10.Invoke(default);
        }
        /// <summary>
        /// Inequality stub that completes the LightningBoltScript trio.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DigitalRuby_LightningBolt_LightningBoltScript_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d11 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // Operands stay in declaration order, left then right.
            d11.Invoke(default, l, r);
            d11.Invoke(default);
        }
        /// <summary>
        /// The ObjectsSwitcher stubs repeat the trio; the operator bodies match those for the other
        /// type names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Renrotia_ObjectsSwitcher_op_Implicit()
        {
            UnityEngine.Object o = default;
            // Evaluates the conversion on a null object; the outcome is false.
            _ = (bool)o;
            var d12 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d12.Invoke(default, o);
            d12.Invoke(default);
        }
        /// <summary>
        /// Equality stub for ObjectsSwitcher.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Renrotia_ObjectsSwitcher_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            // Another three-argument invoker matching the UnityEngine.Object equality signature.
            var d13 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d13.Invoke(default, l, r);
            d13.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for ObjectsSwitcher.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Renrotia_ObjectsSwitcher_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // False for two nulls.
            _ = l != r;
            var d14 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d14.Invoke(default, l, r);
            d14.Invoke(default);
        }
        /// <summary>
        /// The TextMesh Pro names start here; their stubs still operate purely on
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextContainer_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            // Single-operand invoker for the bool conversion.
            var d15 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d15.Invoke(default, o);
            // The target-only call, as in every stub.
            d15.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TextContainer.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextContainer_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // True for two nulls, discarded.
            _ = l == r;
            var d16 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d16.Invoke(default, l, r);
            d16.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TextContainer.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextContainer_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d17 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            // The target plus both operands, each left at its default.
            d17.Invoke(default, l, r);
            d17.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for the TextMeshPro name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshPro_op_Implicit()
        {
            UnityEngine.Object o = default;
            // Gives false for null, as in every other conversion stub.
            _ = (bool)o;
            var d18 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d18.Invoke(default, o);
            d18.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TextMeshPro.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshPro_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            // Same closed invoker type as each other equality and inequality stub.
            var d19 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d19.Invoke(default, l, r);
            d19.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TextMeshPro.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshPro_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // Evaluates to false here.
            _ = l != r;
            var d20 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d20.Invoke(default, l, r);
            d20.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for the UI text name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshProUGUI_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            // A null MethodInfo is passed, as in all stubs.
            var d21 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d21.Invoke(default, o);
            d21.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TextMeshProUGUI.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshProUGUI_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // Both operands null, so true.
            _ = l == r;
            var d22 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d22.Invoke(default, l, r);
            d22.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TextMeshProUGUI.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshProUGUI_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d23 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d23.Invoke(default, l, r);
            d23.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_Asset; the body is unchanged from the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            UnityEngine.Object o = default;
            // False for the null default.
            _ = (bool)o;
            var d24 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d24.Invoke(default, o);
            d24.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_Asset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d25 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d25.Invoke(default, l, r);
            d25.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_Asset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d26 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d26.Invoke(default, l, r);
            d26.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_ColorGradient.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d27 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d27.Invoke(default, o);
            d27.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_ColorGradient.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d28 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d28.Invoke(default, l, r);
            d28.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_ColorGradient.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d29 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d29.Invoke(default, l, r);
            d29.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_Dropdown.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d30 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d30.Invoke(default, o);
            d30.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_Dropdown.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d31 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d31.Invoke(default, l, r);
            d31.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_Dropdown.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d32 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d32.Invoke(default, l, r);
            d32.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_FontAsset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d33 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d33.Invoke(default, o);
            d33.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_FontAsset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d34 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d34.Invoke(default, l, r);
            d34.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_FontAsset.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d35 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d35.Invoke(default, l, r);
            d35.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_InputField.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d36 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d36.Invoke(default, o);
            d36.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_InputField.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d37 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d37.Invoke(default, l, r);
            d37.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_InputField.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d38 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d38.Invoke(default, l, r);
            d38.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_InputValidator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d39 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d39.Invoke(default, o);
            d39.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_InputValidator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d40 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d40.Invoke(default, l, r);
            d40.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_InputValidator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d41 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d41.Invoke(default, l, r);
            d41.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_PackageResourceImporterWindow; the operand is still typed as
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d42 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d42.Invoke(default, o);
            d42.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_PackageResourceImporterWindow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d43 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d43.Invoke(default, l, r);
            d43.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_PackageResourceImporterWindow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d44 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d44.Invoke(default, l, r);
            d44.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_ScrollbarEventHandler.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d45 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d45.Invoke(default, o);
            d45.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_ScrollbarEventHandler.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d46 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d46.Invoke(default, l, r);
            d46.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_ScrollbarEventHandler.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d47 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d47.Invoke(default, l, r);
            d47.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_SelectionCaret.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d48 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d48.Invoke(default, o);
            d48.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_SelectionCaret.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d49 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d49.Invoke(default, l, r);
            d49.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_SelectionCaret.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d50 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d50.Invoke(default, l, r);
            d50.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_Settings.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d51 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d51.Invoke(default, o);
            d51.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_Settings.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d52 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d52.Invoke(default, l, r);
            d52.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_Settings.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l != r;
            var d53 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d53.Invoke(default, l, r);
            d53.Invoke(default);
        }
        /// <summary>
        /// Conversion stub for TMP_SpriteAnimator, the first of the last trio.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {
            UnityEngine.Object o = default;
            _ = (bool)o;
            var d54 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d54.Invoke(default, o);
            d54.Invoke(default);
        }
        /// <summary>
        /// Equality stub for TMP_SpriteAnimator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            _ = l == r;
            var d55 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d55.Invoke(default, l, r);
            d55.Invoke(default);
        }
        /// <summary>
        /// Inequality stub for TMP_SpriteAnimator, the last stub here; its invoker is numbered d56,
        /// so d0 through d56 give 57 stubs, three for each of 19 names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {
            UnityEngine.Object l = default;
            UnityEngine.Object r = default;
            // False for two nulls, discarded like every other result.
            _ = l != r;
            var d56 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(System.Reflection.MethodInfo));
            d56.Invoke(default, l, r);
            d56.Invoke(default);
        }
    }
}
