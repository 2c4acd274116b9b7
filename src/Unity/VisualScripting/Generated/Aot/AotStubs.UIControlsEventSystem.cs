/*
 * Makes concrete code for the boolean conversion, equality and inequality operators of nineteen
 * UnityEngine UI, UIElements and EventSystems component types. It does the same for the
 * StaticFunctionInvoker instantiations that wrap those operators. Every type gets three
 * parameterless static methods of the same shape: declare null operands, apply the operator
 * directly, then construct a StaticFunctionInvoker typed on UnityEngine.Object and bool and call
 * two Invoke overloads. Writing these calls out in compiled methods gives an ahead-of-time
 * compiler concrete instantiations to emit, and the Preserve attribute keeps Unity's code
 * stripping from removing the methods. The methods share no state and need no call order.
 */
using System.Diagnostics.CodeAnalysis;
using System;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve marks this method for Unity's linker, so the method body stays in a stripped
        /// build together with every call it contains, whether or not anything else calls the
        /// method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit()
		{
			// The operand is declared with the concrete component type, so the cast below is
			// resolved against that type; it is null because only the compiled call matters, not a
			// live object.
			UnityEngine.UI.VerticalLayoutGroup operand0 = null;
			// The cast calls UnityEngine.Object's implicit bool operator; with this null operand
			// it yields false, and it would yield false too for a destroyed object.
			var result0 = (bool)operand0;

			// The type arguments are UnityEngine.Object and bool rather than VerticalLayoutGroup,
			// because UnityEngine.Object declares the operator; every Implicit stub in this file
			// builds this same instantiation.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// Two Invoke overloads are referenced, one given default and the operand and one given
			// only default, so both overloads exist for this generic instantiation.
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		/// <summary>
		/// Equality stubs need two operands because the operator is binary; the invoker below
		/// therefore takes two UnityEngine.Object arguments and a bool result.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality()
		{
			UnityEngine.UI.VerticalLayoutGroup operand0 = null;
			UnityEngine.UI.VerticalLayoutGroup operand1 = null;
			// Both operands are null, so UnityEngine.Object's equality operator returns true here;
			// that operator also treats a destroyed object as equal to null.
			var result0 = operand0 == operand1;

			// Equality and Inequality share one instantiation shape, <UnityEngine.Object,
			// UnityEngine.Object, bool>, since both operators take two objects and return bool.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality()
		{
			UnityEngine.UI.VerticalLayoutGroup operand0 = null;
			UnityEngine.UI.VerticalLayoutGroup operand1 = null;
			// With both operands null, inequality yields false, the negation of the true returned
			// by the equality stub above.
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// The Mask trio repeats the VerticalLayoutGroup pattern exactly; only the declared operand
		/// type changes, which changes which call site is compiled.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Mask_op_Implicit()
		{
			UnityEngine.UI.Mask operand0 = null;
			// For a null Mask this cast gives false, the same result any null UnityEngine.Object
			// gives.
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Mask_op_Equality()
		{
			UnityEngine.UI.Mask operand0 = null;
			UnityEngine.UI.Mask operand1 = null;
			// Two null Mask references compare equal through UnityEngine.Object's operator, so
			// this evaluates to true.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Mask_op_Inequality()
		{
			UnityEngine.UI.Mask operand0 = null;
			UnityEngine.UI.Mask operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// MaskableGraphic gets its own trio even though the invoker instantiations match the other
		/// types; the direct operator call in each stub is what names MaskableGraphic.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
		{
			UnityEngine.UI.MaskableGraphic operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Equality()
		{
			UnityEngine.UI.MaskableGraphic operand0 = null;
			UnityEngine.UI.MaskableGraphic operand1 = null;
			var result0 = operand0 == operand1;

			// This constructs the same two-object invoker as every other Equality stub; default is
			// passed as the constructor argument.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
		{
			UnityEngine.UI.MaskableGraphic operand0 = null;
			UnityEngine.UI.MaskableGraphic operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// RawImage stubs follow the same three-step pattern: conversion, equality, inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RawImage_op_Implicit()
		{
			UnityEngine.UI.RawImage operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RawImage_op_Equality()
		{
			UnityEngine.UI.RawImage operand0 = null;
			UnityEngine.UI.RawImage operand1 = null;
			// Null compared with null through the inherited operator gives true.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RawImage_op_Inequality()
		{
			UnityEngine.UI.RawImage operand0 = null;
			UnityEngine.UI.RawImage operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// RectMask2D operators resolve to the ones UnityEngine.Object declares, as the invoker
		/// type arguments below show.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Implicit()
		{
			UnityEngine.UI.RectMask2D operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// This call passes only default, reaching the Invoke overload that takes a single
			// argument.
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Equality()
		{
			UnityEngine.UI.RectMask2D operand0 = null;
			UnityEngine.UI.RectMask2D operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_RectMask2D_op_Inequality()
		{
			UnityEngine.UI.RectMask2D operand0 = null;
			UnityEngine.UI.RectMask2D operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Scrollbar trio; removing any of these three methods would remove the matching operator
		/// call site for Scrollbar from the build.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Implicit()
		{
			UnityEngine.UI.Scrollbar operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Equality()
		{
			UnityEngine.UI.Scrollbar operand0 = null;
			UnityEngine.UI.Scrollbar operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Scrollbar_op_Inequality()
		{
			UnityEngine.UI.Scrollbar operand0 = null;
			UnityEngine.UI.Scrollbar operand1 = null;
			// Inequality of two null operands evaluates to false.
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// ScrollRect trio, identical in shape to the others; operands stay null throughout.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Implicit()
		{
			UnityEngine.UI.ScrollRect operand0 = null;
			var result0 = (bool)operand0;

			// Same <UnityEngine.Object, bool> instantiation as every Implicit stub, constructed
			// with default.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Equality()
		{
			UnityEngine.UI.ScrollRect operand0 = null;
			UnityEngine.UI.ScrollRect operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ScrollRect_op_Inequality()
		{
			UnityEngine.UI.ScrollRect operand0 = null;
			UnityEngine.UI.ScrollRect operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Selectable trio; its conversion, equality and inequality all go through
		/// UnityEngine.Object's operators.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Selectable_op_Implicit()
		{
			UnityEngine.UI.Selectable operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Selectable_op_Equality()
		{
			UnityEngine.UI.Selectable operand0 = null;
			UnityEngine.UI.Selectable operand1 = null;
			// Equality of two null Selectable references evaluates to true.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Selectable_op_Inequality()
		{
			UnityEngine.UI.Selectable operand0 = null;
			UnityEngine.UI.Selectable operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Slider trio follows the shared pattern without variation.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Slider_op_Implicit()
		{
			UnityEngine.UI.Slider operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Slider_op_Equality()
		{
			UnityEngine.UI.Slider operand0 = null;
			UnityEngine.UI.Slider operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			// The two-argument overload receives default and both null operands.
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Slider_op_Inequality()
		{
			UnityEngine.UI.Slider operand0 = null;
			UnityEngine.UI.Slider operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Text trio; the conversion stub yields false for its null operand.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Text_op_Implicit()
		{
			UnityEngine.UI.Text operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Text_op_Equality()
		{
			UnityEngine.UI.Text operand0 = null;
			UnityEngine.UI.Text operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		/// <summary>
		/// The Text inequality stub gives false for two null operands, the negation of the equality
		/// stub above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Text_op_Inequality()
		{
			UnityEngine.UI.Text operand0 = null;
			UnityEngine.UI.Text operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Toggle trio, same pattern and same results: false, true, false for conversion, equality
		/// and inequality of nulls.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Toggle_op_Implicit()
		{
			UnityEngine.UI.Toggle operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Toggle_op_Equality()
		{
			UnityEngine.UI.Toggle operand0 = null;
			UnityEngine.UI.Toggle operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Toggle_op_Inequality()
		{
			UnityEngine.UI.Toggle operand0 = null;
			UnityEngine.UI.Toggle operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// ToggleGroup trio; each method is independent and may run in any order.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ToggleGroup_op_Implicit()
		{
			UnityEngine.UI.ToggleGroup operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ToggleGroup_op_Equality()
		{
			UnityEngine.UI.ToggleGroup operand0 = null;
			UnityEngine.UI.ToggleGroup operand1 = null;
			// Null equals null through UnityEngine.Object's operator, so this is true.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_ToggleGroup_op_Inequality()
		{
			UnityEngine.UI.ToggleGroup operand0 = null;
			UnityEngine.UI.ToggleGroup operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// BaseMeshEffect trio; the operand type is declared as BaseMeshEffect, while the invoker
		/// still names UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_BaseMeshEffect_op_Implicit()
		{
			UnityEngine.UI.BaseMeshEffect operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// The overload taking default and the operand is referenced here, the one taking only
			// default just after.
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_BaseMeshEffect_op_Equality()
		{
			UnityEngine.UI.BaseMeshEffect operand0 = null;
			UnityEngine.UI.BaseMeshEffect operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_BaseMeshEffect_op_Inequality()
		{
			UnityEngine.UI.BaseMeshEffect operand0 = null;
			UnityEngine.UI.BaseMeshEffect operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Outline trio, same three stubs as the types above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Outline_op_Implicit()
		{
			UnityEngine.UI.Outline operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Outline_op_Equality()
		{
			UnityEngine.UI.Outline operand0 = null;
			UnityEngine.UI.Outline operand1 = null;
			// Two null Outline operands compare equal, giving true.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Outline_op_Inequality()
		{
			UnityEngine.UI.Outline operand0 = null;
			UnityEngine.UI.Outline operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// PositionAsUV1 trio; each body declares its operands as PositionAsUV1.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Implicit()
		{
			UnityEngine.UI.PositionAsUV1 operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Equality()
		{
			UnityEngine.UI.PositionAsUV1 operand0 = null;
			UnityEngine.UI.PositionAsUV1 operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_PositionAsUV1_op_Inequality()
		{
			UnityEngine.UI.PositionAsUV1 operand0 = null;
			UnityEngine.UI.PositionAsUV1 operand1 = null;
			// For two nulls, inequality evaluates to false.
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// Shadow trio, following the shared pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Shadow_op_Implicit()
		{
			UnityEngine.UI.Shadow operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Shadow_op_Equality()
		{
			UnityEngine.UI.Shadow operand0 = null;
			UnityEngine.UI.Shadow operand1 = null;
			var result0 = operand0 == operand1;

			// Same two-object invoker instantiation as every Equality and Inequality stub in this
			// file.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UI_Shadow_op_Inequality()
		{
			UnityEngine.UI.Shadow operand0 = null;
			UnityEngine.UI.Shadow operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// The UIElements types from here on use the same pattern as the UI types above, since
		/// their operators also come from UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Implicit()
		{
			UnityEngine.UIElements.PanelEventHandler operand0 = null;
			// The conversion of this null PanelEventHandler yields false.
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Equality()
		{
			UnityEngine.UIElements.PanelEventHandler operand0 = null;
			UnityEngine.UIElements.PanelEventHandler operand1 = null;
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelEventHandler_op_Inequality()
		{
			UnityEngine.UIElements.PanelEventHandler operand0 = null;
			UnityEngine.UIElements.PanelEventHandler operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// PanelRaycaster trio; it differs from the others only in the declared operand type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Implicit()
		{
			UnityEngine.UIElements.PanelRaycaster operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
		{
			UnityEngine.UIElements.PanelRaycaster operand0 = null;
			UnityEngine.UIElements.PanelRaycaster operand1 = null;
			// Two null PanelRaycaster operands give true under UnityEngine.Object's equality.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
		{
			UnityEngine.UIElements.PanelRaycaster operand0 = null;
			UnityEngine.UIElements.PanelRaycaster operand1 = null;
			var result0 = operand0 != operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
		
		/// <summary>
		/// EventSystem trio, the last group in this file, identical in shape to the eighteen before
		/// it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
		{
			UnityEngine.EventSystems.EventSystem operand0 = null;
			var result0 = (bool)operand0;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Equality()
		{
			UnityEngine.EventSystems.EventSystem operand0 = null;
			UnityEngine.EventSystems.EventSystem operand1 = null;
			// Null compared with null gives true here, matching every other Equality stub.
			var result0 = operand0 == operand1;

			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}

		[UnityEngine.Scripting.Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
		{
			UnityEngine.EventSystems.EventSystem operand0 = null;
			UnityEngine.EventSystems.EventSystem operand1 = null;
			// Inequality of two null EventSystem references gives false.
			var result0 = operand0 != operand1;

			// The final invoker repeats the two-object instantiation, again constructed with
			// default.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, operand0, operand1);
			invoker0.Invoke(default);
		}
    }
}
