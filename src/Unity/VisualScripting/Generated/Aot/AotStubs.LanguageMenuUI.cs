/*
 * Keeps UnityEngine.Object's implicit bool conversion and its == and != operators, together with
 * the closed StaticFunctionInvoker types that wrap them, in ahead-of-time compiled builds. Each of
 * the sixty [Preserve] methods repeats one shape: null locals of type UnityEngine.Object, an
 * invoker constructed with null, a direct use of the operator, and two Invoke calls on that
 * invoker. Twenty name prefixes each get an _op_Implicit, an _op_Equality and an _op_Inequality
 * method. The bodies differ only by method name, and every one works on UnityEngine.Object rather
 * than on a type named by its prefix. No state is shared between methods, and no call order is
 * needed.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;
using UnityEngine.UI;
using TMPro;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve marks this method as a root for Unity's managed code stripping, so the method
        /// and everything it references survive the build. This body references the Object-to-bool
        /// conversion twice: once through a direct cast and once through an invoker.
        /// </summary>
        [Preserve]
        public static void KamlaDynamicHair_op_Implicit()
        {
            // Null is enough here. Casting a null UnityEngine.Object to bool yields false, so
            // tracing this body gives value0 == false.
            UnityEngine.Object arg0 = null;
            // The generic arguments match the conversion's shape: one UnityEngine.Object parameter
            // and a bool result. Changing either one produces a different closed type, which the
            // build would have to handle separately.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            // Invoke is called twice, once with the target and the argument and once with only the
            // target, so both call forms on this closed invoker type appear in compiled code.
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Same pattern for ==, using the invoker with three type arguments: two UnityEngine.Object
        /// parameters and a bool result.
        /// </summary>
        [Preserve]
        public static void KamlaDynamicHair_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // UnityEngine.Object overloads ==, so this line calls Unity's comparison rather than
            // plain reference equality. With both sides null, the trace gives true.
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Mirror of the equality stub for !=. With both arguments null, value0 works out to false.
        /// </summary>
        [Preserve]
        public static void KamlaDynamicHair_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // This != is also Unity's overload, which treats a destroyed object as equal to null.
            // A destroyed object compared with null would therefore give false here.
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The KamlaFaceEmotions group repeats the first group line for line. The operators still
        /// come from UnityEngine.Object, whatever the prefix.
        /// </summary>
        [Preserve]
        public static void KamlaFaceEmotions_op_Implicit()
        {
            // The local is typed as UnityEngine.Object rather than as any prefix type, so the cast
            // below binds to Unity's conversion operator.
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In this equality stub, arg0 and arg1 are the left and right operands, in the same order
        /// as the invoker's first two type arguments.
        /// </summary>
        [Preserve]
        public static void KamlaFaceEmotions_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This inequality stub uses the same closed invoker type as every equality stub, because
        /// both operators take two UnityEngine.Object values and return bool.
        /// </summary>
        [Preserve]
        public static void KamlaFaceEmotions_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Implicit-conversion stub for the LanguageManager prefix. For a live object the cast
        /// gives true; for null or a destroyed object it gives false.
        /// </summary>
        [Preserve]
        public static void LanguageManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// With one side null and the other a live object, Unity's == returns false. Two nulls give
        /// true, as traced here.
        /// </summary>
        [Preserve]
        public static void LanguageManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Unity's != returns the negation of its ==. Two nulls give false, and a null compared
        /// with a live object gives true.
        /// </summary>
        [Preserve]
        public static void LanguageManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The LanguageScriptable group follows the same three-method layout. Adding a prefix means
        /// copying all three methods and changing only their names.
        /// </summary>
        [Preserve]
        public static void LanguageScriptable_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Method names must stay unique across every part of the partial AotStubs class. A second
        /// parameterless method with this name would not compile.
        /// </summary>
        [Preserve]
        public static void LanguageScriptable_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The target passed to Invoke is null because the invoker wraps a static operator and
        /// needs no instance.
        /// </summary>
        [Preserve]
        public static void LanguageScriptable_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In this FirstTimeLoaderDetect conversion stub, the direct cast and the two Invoke calls
        /// do not depend on each other, so their order carries no meaning.
        /// </summary>
        [Preserve]
        public static void FirstTimeLoaderDetect_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // value0 is inferred as bool from the cast. The conversion call inside the expression
            // is the reference this line adds.
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The invoker is constructed with null, because only its closed generic type and its
        /// Invoke methods need to be referenced.
        /// </summary>
        [Preserve]
        public static void FirstTimeLoaderDetect_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Both arguments stay null throughout, so != gives false on this trace, as in the other
        /// inequality stubs.
        /// </summary>
        [Preserve]
        public static void FirstTimeLoaderDetect_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The invoker in this FirstTimeSetup conversion stub has two type arguments (one parameter
        /// and the bool result), unlike the three used for the comparisons.
        /// </summary>
        [Preserve]
        public static void FirstTimeSetup_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The FirstTimeSetup equality stub keeps the earlier equality body unchanged, including
        /// the two-parameter invoker with a bool result.
        /// </summary>
        [Preserve]
        public static void FirstTimeSetup_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Under Unity's overload, a destroyed UnityEngine.Object compared with null using != gives
        /// false, even though the reference itself is not null.
        /// </summary>
        [Preserve]
        public static void FirstTimeSetup_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Each method in this class, like this GameLocalization conversion stub, takes no
        /// parameters, returns nothing and touches no fields.
        /// </summary>
        [Preserve]
        public static void GameLocalization_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// == is resolved at compile time to UnityEngine.Object's static operator, because both
        /// locals are declared with that type.
        /// </summary>
        [Preserve]
        public static void GameLocalization_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This stub mirrors the GameLocalization equality stub above with the operator swapped,
        /// keeping the same argument order and invoker type.
        /// </summary>
        [Preserve]
        public static void GameLocalization_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The GraphicsSettings prefix appears only in the method name; nothing in the body refers
        /// to a type of that name.
        /// </summary>
        [Preserve]
        public static void GraphicsSettings_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Comparing two null UnityEngine.Object values with == gives true in this stub as well.
        /// </summary>
        [Preserve]
        public static void GraphicsSettings_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The two Invoke calls pass the target with both arguments first, then the target alone.
        /// </summary>
        [Preserve]
        public static void GraphicsSettings_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// This AsyncLoader conversion stub has the same body as the first one; the cast on null
        /// gives false.
        /// </summary>
        [Preserve]
        public static void AsyncLoader_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Here null == null is true under Unity's operator, the same answer plain reference
        /// equality would give in this case.
        /// </summary>
        [Preserve]
        public static void AsyncLoader_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The AsyncLoader inequality stub uses the same three-type-argument invoker as the
        /// equality stub above it.
        /// </summary>
        [Preserve]
        public static void AsyncLoader_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Preserve keeps this LoadingScreen conversion stub through code stripping whether or not
        /// anything calls it.
        /// </summary>
        [Preserve]
        public static void LoadingScreen_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// For the LoadingScreen equality stub, both operands are null UnityEngine.Object locals,
        /// so value0 is true.
        /// </summary>
        [Preserve]
        public static void LoadingScreen_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// value0 is a bool, and it is false on this null-against-null trace.
        /// </summary>
        [Preserve]
        public static void LoadingScreen_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The MenuButton conversion stub follows the one-parameter invoker pattern: one
        /// UnityEngine.Object in, one bool out.
        /// </summary>
        [Preserve]
        public static void MenuButton_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The MenuButton equality stub references both the operator and Invoke with a left and a
        /// right operand.
        /// </summary>
        [Preserve]
        public static void MenuButton_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// For the MenuButton inequality stub, a live object against null would give true; the
        /// traced nulls give false.
        /// </summary>
        [Preserve]
        public static void MenuButton_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the MenuManager conversion stub, the truth value of a null UnityEngine.Object is
        /// false, as traced.
        /// </summary>
        [Preserve]
        public static void MenuManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The MenuManager equality stub gives true for its two null operands.
        /// </summary>
        [Preserve]
        public static void MenuManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The MenuManager inequality stub gives false for its two null operands.
        /// </summary>
        [Preserve]
        public static void MenuManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The PauseMenuAndRecipeManager conversion stub uses the same cast and invoker pair as the
        /// others.
        /// </summary>
        [Preserve]
        public static void PauseMenuAndRecipeManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The equality stub for this prefix uses the invoker with two UnityEngine.Object
        /// parameters and a bool result.
        /// </summary>
        [Preserve]
        public static void PauseMenuAndRecipeManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// Only the operator differs from the PauseMenuAndRecipeManager equality stub above.
        /// </summary>
        [Preserve]
        public static void PauseMenuAndRecipeManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the StartPanel conversion stub, the cast and Invoke(null, arg0) both receive the same
        /// null UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void StartPanel_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the StartPanel equality stub, the arguments go to Invoke in left, right order,
        /// matching arg0 == arg1.
        /// </summary>
        [Preserve]
        public static void StartPanel_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The StartPanel inequality stub traces to false, because both operands are null.
        /// </summary>
        [Preserve]
        public static void StartPanel_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the TextHover conversion stub, the Invoke call with only the target passes nothing
        /// for the conversion's single parameter.
        /// </summary>
        [Preserve]
        public static void TextHover_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the TextHover equality stub, two null locals compare equal under Unity's ==, giving
        /// true.
        /// </summary>
        [Preserve]
        public static void TextHover_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The TextHover inequality stub negates the equality result: false for the two nulls.
        /// </summary>
        [Preserve]
        public static void TextHover_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The ItemShowcase conversion stub yields false when the cast is applied to its null
        /// local.
        /// </summary>
        [Preserve]
        public static void ItemShowcase_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The ItemShowcase equality stub reuses the same closed invoker type as every other
        /// equality and inequality stub.
        /// </summary>
        [Preserve]
        public static void ItemShowcase_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// For the ItemShowcase inequality stub, a destroyed object compared with null would give
        /// false, because Unity treats the two as equal.
        /// </summary>
        [Preserve]
        public static void ItemShowcase_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIButton conversion stub matches the first group line for line.
        /// </summary>
        [Preserve]
        public static void UIButton_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the UIButton equality stub, both operands are null, so the result is true.
        /// </summary>
        [Preserve]
        public static void UIButton_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// In the UIButton inequality stub, both operands are null, so the result is false.
        /// </summary>
        [Preserve]
        public static void UIButton_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIElement conversion stub gives true for a live object and false for the null used
        /// here.
        /// </summary>
        [Preserve]
        public static void UIElement_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIElement equality stub calls Unity's operator directly, then references the invoker
        /// with both arguments and with the target only.
        /// </summary>
        [Preserve]
        public static void UIElement_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIElement inequality stub has the same invoker type and argument order as its
        /// equality stub.
        /// </summary>
        [Preserve]
        public static void UIElement_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIManager conversion stub uses the two-type-argument invoker, which differs from the
        /// three-type-argument one in the comparison stubs.
        /// </summary>
        [Preserve]
        public static void UIManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIManager equality stub gives true for its two null operands.
        /// </summary>
        [Preserve]
        public static void UIManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The UIManager inequality stub gives false for its two null operands.
        /// </summary>
        [Preserve]
        public static void UIManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The Note conversion stub is the last of the twenty implicit stubs, with the same body as
        /// the first.
        /// </summary>
        [Preserve]
        public static void Note_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var value0 = (bool)arg0;
            invoker0.Invoke(null,arg0);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The Note equality stub traces to true, with both UnityEngine.Object operands null.
        /// </summary>
        [Preserve]
        public static void Note_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 == arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
        /// <summary>
        /// The Note inequality stub is the sixtieth method, completing three stubs for each of the
        /// twenty prefixes.
        /// </summary>
        [Preserve]
        public static void Note_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var value0 = arg0 != arg1;
            invoker0.Invoke(null,arg0,arg1);
            invoker0.Invoke(null);
        }
    }
}
