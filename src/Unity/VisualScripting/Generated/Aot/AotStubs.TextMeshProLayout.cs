/*
 * Keeps references to UnityEngine.Object's bool conversion and its == and != operators, one method
 * per operator for each TextMesh Pro or Unity UI type named in the method name. Each method also
 * constructs a StaticFunctionInvoker closed over the same parameter and result types. Every method
 * carries [Preserve], which tells Unity's managed code stripping to keep it, and with it the
 * operators and closed generic invoker types its body mentions. Each body follows the same steps:
 * it sets null operands with default, evaluates the operator into a discard, builds an invoker
 * from null, then calls Invoke twice, once with the operands and once with only the leading null.
 * The methods share no state and do not call one another.
 */
using System;
using Unity.VisualScripting;
using UnityEngine.Scripting;

// ReSharper disable PossibleNullReferenceException
// ReSharper disable RedundantCast
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantTypeArgumentsOfMethod

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Conversion stub for TMP_SpriteAsset. The operand is typed as UnityEngine.Object, so the
        /// bool operator kept here is the one UnityEngine.Object declares, not one on the named
        /// type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {
            // TMPro.TMP_SpriteAsset
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            // default(UnityEngine.Object) is null. Unity's bool conversion gives false for a null
            // or destroyed object, so this evaluates to false. The discard keeps the operator call
            // in the body without using its value.
            _ = (System.Boolean)ObjectT;
            // The type arguments mirror the conversion's signature: one UnityEngine.Object
            // operand, then the Boolean result. This gives the closed generic type a concrete use
            // in code.
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Passes null first and the operand second, so the Invoke overload that receives the
            // operand is referenced.
            staticFunctionInvoker0.Invoke(null, ObjectT);
            // This second call passes only the leading null, which references the shorter Invoke
            // form, so both call shapes of this invoker type appear in the body.
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SpriteAsset. Both operands are UnityEngine.Object, which selects
        /// Unity's overloaded == rather than plain reference comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {
            // TMPro.TMP_SpriteAsset
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            // Both sides are null, so Unity's == returns true. Unity's == also reports a destroyed
            // object as equal to null, which plain reference equality would not.
            _ = ObjectL == ObjectR;
            // Two Object type arguments followed by Boolean match the binary operator's two
            // operands and its result.
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // The operands follow the leading null in left-then-right order, matching their order
            // in the operator expression above.
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SpriteAsset. It uses the same two-operand invoker type as the
        /// equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {
            // TMPro.TMP_SpriteAsset
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            // null != null evaluates to false, the negation of the true result in the equality
            // stub above.
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Repeats the conversion pattern for TMP_StyleSheet. The null operand converts to false,
        /// and the one-operand invoker is called both with and without it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {
            // TMPro.TMP_StyleSheet
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_StyleSheet. With both operands null, the discarded == is true, and
        /// the two-operand invoker is built from null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {
            // TMPro.TMP_StyleSheet
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_StyleSheet. Two nulls make != false, and Invoke receives null,
        /// then ObjectL, then ObjectR.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {
            // TMPro.TMP_StyleSheet
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SubMesh. Casting the null default to System.Boolean selects
        /// UnityEngine.Object's bool operator, which gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {
            // TMPro.TMP_SubMesh
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SubMesh. null == null gives true, and Invoke is reached both with
        /// the two operands and with only the leading null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Equality()
        {
            // TMPro.TMP_SubMesh
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SubMesh. The result, false for two nulls, is discarded, because
        /// only the reference to the operator is needed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            // TMPro.TMP_SubMesh
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_SubMeshUI. ObjectT is the only operand, and it is passed after
        /// the leading null argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            // TMPro.TMP_SubMeshUI
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_SubMeshUI. ObjectL and ObjectR are both null, so == yields true;
        /// removing this body would also remove its reference to the two-operand invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            // TMPro.TMP_SubMeshUI
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_SubMeshUI. Same shape as its equality counterpart; only the
        /// operator differs, and it gives false for the two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            // TMPro.TMP_SubMeshUI
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for TMP_Text. The bool operator gives false for the null default, and
        /// the one-operand, Boolean-result invoker type is constructed and called.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Implicit()
        {
            // TMPro.TMP_Text
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for TMP_Text. The operands are typed UnityEngine.Object, so the overload
        /// referenced is Unity's == and not a reference comparison on object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Equality()
        {
            // TMPro.TMP_Text
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for TMP_Text. Two null operands evaluate to false under Unity's !=, and
        /// the invoker receives them after the leading null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Inequality()
        {
            // TMPro.TMP_Text
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.Button. The steps match the TextMesh Pro conversion
        /// stubs: a null operand, a false result from the bool operator, and two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Implicit()
        {
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Equality()
        {
            // UnityEngine.UI.Button
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            // Unity's == on two nulls gives true here. A Button variable holding a destroyed
            // component would also compare equal to null through this operator.
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.Button. The != result for two nulls is false and is
        /// discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Button_op_Inequality()
        {
            // UnityEngine.UI.Button
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.Dropdown. The operand is null, so the bool operator
        /// returns false, and the invoker calls reference both Invoke forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Implicit()
        {
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.Dropdown. The two-operand invoker is closed over
        /// Object, Object and Boolean, matching the == signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Equality()
        {
            // UnityEngine.UI.Dropdown
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.Dropdown. ObjectL and ObjectR go to Invoke in the
        /// same order they appear in the != expression.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Dropdown_op_Inequality()
        {
            // UnityEngine.UI.Dropdown
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.Graphic. A null UnityEngine.Object tested as a bool
        /// gives false through Unity's operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Implicit()
        {
            // UnityEngine.UI.Graphic
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.Graphic. The discarded comparison of two nulls is true;
        /// the line exists so the operator call is part of this kept method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Equality()
        {
            // UnityEngine.UI.Graphic
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.Graphic. It evaluates != on two nulls, which is
        /// false, then references the two-operand invoker in both call forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Graphic_op_Inequality()
        {
            // UnityEngine.UI.Graphic
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.GraphicRaycaster. It has the single-operand shape,
        /// with invoker type arguments of UnityEngine.Object and Boolean.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
        {
            // UnityEngine.UI.GraphicRaycaster
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.GraphicRaycaster. Both operands come from default, so
        /// == compares null with null and yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
        {
            // UnityEngine.UI.GraphicRaycaster
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.GraphicRaycaster. The != evaluates to false for the
        /// null pair, and its value is thrown away by the discard.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
        {
            // UnityEngine.UI.GraphicRaycaster
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.Image. The bool conversion of the null operand is
        /// false, and Invoke is called once with ObjectT and once without it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Implicit()
        {
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.Image. It keeps Unity's == and the matching two-operand
        /// invoker type together in one preserved method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Equality()
        {
            // UnityEngine.UI.Image
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.Image. For two null operands != gives false, the
        /// opposite of the equality stub's true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_Image_op_Inequality()
        {
            // UnityEngine.UI.Image
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.InputField. Its single UnityEngine.Object operand is
        /// null, so the bool operator evaluates to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Implicit()
        {
            // UnityEngine.UI.InputField
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.InputField. null == null is true under Unity's
        /// operator; the invoker is then called with and without the operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Equality()
        {
            // UnityEngine.UI.InputField
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.InputField. The != result, false here, is unused; the
        /// body exists for the references it contains.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_InputField_op_Inequality()
        {
            // UnityEngine.UI.InputField
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.AspectRatioFitter. It has the same single-operand
        /// pattern: a null operand, a false bool result, and an invoker closed over Object and
        /// Boolean.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
        {
            // UnityEngine.UI.AspectRatioFitter
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.AspectRatioFitter. Two null UnityEngine.Object operands
        /// compare equal, giving true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
        {
            // UnityEngine.UI.AspectRatioFitter
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.AspectRatioFitter. != on the null pair gives false,
        /// and the second Invoke passes only the leading null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
        {
            // UnityEngine.UI.AspectRatioFitter
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.CanvasScaler. The cast to System.Boolean goes through
        /// UnityEngine.Object's operator and yields false for the null default.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Implicit()
        {
            // UnityEngine.UI.CanvasScaler
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.CanvasScaler. It references Unity's == and builds the
        /// Object, Object, Boolean invoker from a null argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Equality()
        {
            // UnityEngine.UI.CanvasScaler
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.CanvasScaler. The two null operands make != false,
        /// and both are then passed to Invoke after the leading null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_CanvasScaler_op_Inequality()
        {
            // UnityEngine.UI.CanvasScaler
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.ContentSizeFitter. The one-operand invoker is called
        /// with ObjectT and then with only the leading null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
        {
            // UnityEngine.UI.ContentSizeFitter
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.ContentSizeFitter. The comparison of two defaults
        /// yields true and is discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
        {
            // UnityEngine.UI.ContentSizeFitter
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.ContentSizeFitter. != yields false for the null pair,
        /// and the invoker type matches the two-operand signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
        {
            // UnityEngine.UI.ContentSizeFitter
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.GridLayoutGroup. The null operand makes the bool
        /// operator return false, and the Boolean-result invoker is referenced in both call forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
        {
            // UnityEngine.UI.GridLayoutGroup
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.GridLayoutGroup. null == null under Unity's operator is
        /// true, and ObjectL and ObjectR are then handed to Invoke in order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
        {
            // UnityEngine.UI.GridLayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.GridLayoutGroup. It evaluates != to false on the two
        /// defaults before constructing and calling the invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
        {
            // UnityEngine.UI.GridLayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.HorizontalLayoutGroup. It follows the single-operand
        /// pattern, and the bool result is false because ObjectT is null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
        {
            // UnityEngine.UI.HorizontalLayoutGroup
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.HorizontalLayoutGroup. Two null operands give true
        /// under ==, and the invoker type arguments repeat the operator's Object, Object, Boolean
        /// signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
        {
            // UnityEngine.UI.HorizontalLayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.HorizontalLayoutGroup. The false result of != on the
        /// null pair is discarded; the invoker calls follow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
        {
            // UnityEngine.UI.HorizontalLayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.HorizontalOrVerticalLayoutGroup. The null operand
        /// converts to false through UnityEngine.Object's bool operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
        {
            // UnityEngine.UI.HorizontalOrVerticalLayoutGroup
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.HorizontalOrVerticalLayoutGroup. It keeps Unity's ==
        /// and its invoker type; the two null operands compare as true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
        {
            // UnityEngine.UI.HorizontalOrVerticalLayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.HorizontalOrVerticalLayoutGroup. != gives false here,
        /// and Invoke is reached with the operands and with the leading null alone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
        {
            // UnityEngine.UI.HorizontalOrVerticalLayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.LayoutElement. The bool operator returns false for
        /// the null ObjectT, and the one-operand invoker is then called twice.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Implicit()
        {
            // UnityEngine.UI.LayoutElement
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.LayoutElement. Comparing the two null defaults with
        /// Unity's == gives true, and the value is discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Equality()
        {
            // UnityEngine.UI.LayoutElement
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.LayoutElement. The two-operand invoker receives
        /// ObjectL and ObjectR after the leading null, then only the null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutElement_op_Inequality()
        {
            // UnityEngine.UI.LayoutElement
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub for UnityEngine.UI.LayoutGroup. It evaluates the bool conversion of a
        /// null UnityEngine.Object, which is false, then references the matching invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Implicit()
        {
            // UnityEngine.UI.LayoutGroup
            
            UnityEngine.Object ObjectT = default(UnityEngine.Object);
            
            _ = (System.Boolean)ObjectT;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectT);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Equality stub for UnityEngine.UI.LayoutGroup. null == null yields true, and the Object,
        /// Object, Boolean invoker type is given a concrete use.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Equality()
        {
            // UnityEngine.UI.LayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL == ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            staticFunctionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Inequality stub for UnityEngine.UI.LayoutGroup, the last method in the class. Two nulls
        /// make != false, and the same two Invoke calls follow.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_LayoutGroup_op_Inequality()
        {
            // UnityEngine.UI.LayoutGroup
            
            UnityEngine.Object ObjectL = default(UnityEngine.Object);
            UnityEngine.Object ObjectR = default(UnityEngine.Object);
            
            _ = ObjectL != ObjectR;
            var staticFunctionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            staticFunctionInvoker0.Invoke(null, ObjectL, ObjectR);
            // The one-argument call completes the pattern shared by every method above: the
            // full-argument Invoke form and this shorter form both appear for this invoker type.
            staticFunctionInvoker0.Invoke(null);
        }
    }
}
