// Stand-in for Unity's UI (UnityEngine.RectTransform, UnityEngine.UI, TextMesh Pro's TMPro, UnityEngine.EventSystems,
// UnityEngine.Events.UnityEvent and the UnityEngine.UIElements components the scripts name): plain behaviour for
// running the game's scripts without the engine. Nothing is drawn: each element keeps its values (under the
// names Unity serializes them by, so that the host can set them as a scene file does); a slider keeps its value
// in its range; a slider, toggle or dropdown raises onValueChanged when its value changes; the event system's
// selection calls OnSelect and OnDeselect. Button clicks are not here: the host calls the method that the scene
// would wire to them. Written from the scripts' calls and Unity's documented behaviour.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;

namespace UnityEngine
{
    /// <summary>
    /// The layout rectangle of a UI element. In Unity it takes the place of the object's Transform; here it is
    /// a component beside it, and its transform is the object's Transform.
    /// </summary>
    public class RectTransform : Component
    {
    }
}

namespace UnityEngine.UI
{
    /// <summary>The base of everything drawn on a canvas: a colour (white by default).</summary>
    public abstract class Graphic : MonoBehaviour
    {
        [SerializeField] private Color m_Color = Color.white;

        public virtual Color color
        {
            get => m_Color;
            set => m_Color = value;
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        [SerializeField] private Sprite m_Sprite;
        [SerializeField] private float m_FillAmount = 1f;
        private Sprite m_OverrideSprite;

        public Sprite sprite
        {
            get => m_Sprite;
            set => m_Sprite = value;
        }

        /// <summary>Shown instead of sprite while set; reads back the sprite shown.</summary>
        public Sprite overrideSprite
        {
            get => m_OverrideSprite != null ? m_OverrideSprite : m_Sprite;
            set => m_OverrideSprite = value;
        }

        /// <summary>Kept within 0..1.</summary>
        public float fillAmount
        {
            get => m_FillAmount;
            set => m_FillAmount = Math.Clamp(value, 0f, 1f);
        }
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] private Font m_Font;
        [SerializeField] private int m_FontSize = 14;
        [SerializeField] private string m_Text = "";

        public Font font
        {
            get => m_Font;
            set => m_Font = value;
        }

        public int fontSize
        {
            get => m_FontSize;
            set => m_FontSize = value;
        }

        /// <summary>Never null: null is kept as an empty string.</summary>
        public virtual string text
        {
            get => m_Text;
            set => m_Text = value ?? "";
        }
    }

    public class RawImage : MaskableGraphic
    {
    }

    /// <summary>The base of the controls that can be selected.</summary>
    public class Selectable : MonoBehaviour
    {
        [SerializeField] private bool m_Interactable = true;

        internal bool interactable
        {
            get => m_Interactable;
            set => m_Interactable = value;
        }
    }

    public class Button : Selectable
    {
    }

    public class Toggle : Selectable
    {
        public class ToggleEvent : UnityEvent<bool>
        {
        }

        [SerializeField] private bool m_IsOn;

        public ToggleEvent onValueChanged { get; } = new ToggleEvent();

        public bool isOn
        {
            get => m_IsOn;
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class ToggleGroup : MonoBehaviour
    {
    }

    /// <summary>A value kept within minValue..maxValue (0..1 by default).</summary>
    public class Slider : Selectable
    {
        public class SliderEvent : UnityEvent<float>
        {
        }

        [SerializeField] private float m_MinValue;
        [SerializeField] private float m_MaxValue = 1f;
        [SerializeField] private float m_Value;

        public SliderEvent onValueChanged { get; } = new SliderEvent();

        /// <summary>The lower end (Unity's Slider.minValue); a new end brings the value into range.</summary>
        internal float minValue
        {
            get => m_MinValue;
            set
            {
                m_MinValue = value;
                this.value = m_Value;
            }
        }

        /// <summary>The upper end; a new end brings the value into range.</summary>
        public float maxValue
        {
            get => m_MaxValue;
            set
            {
                m_MaxValue = value;
                this.value = m_Value;
            }
        }

        public virtual float value
        {
            get => m_Value;
            set
            {
                // The ends may be given either way round, as in Unity.
                float low = Math.Min(m_MinValue, m_MaxValue);
                float high = Math.Max(m_MinValue, m_MaxValue);
                float old = m_Value;
                m_Value = Math.Clamp(value, low, high);
                if (m_Value != old) onValueChanged.Invoke(m_Value);
            }
        }
    }

    public class Scrollbar : Selectable
    {
        [SerializeField] private float m_Value;

        /// <summary>The scroll position, kept within 0..1.</summary>
        public float value
        {
            get => m_Value;
            set => m_Value = Math.Clamp(value, 0f, 1f);
        }
    }

    public class ScrollRect : MonoBehaviour
    {
        [SerializeField] private RectTransform m_Content;
        [SerializeField] private Scrollbar m_VerticalScrollbar;

        public RectTransform content
        {
            get => m_Content;
            set => m_Content = value;
        }

        public Scrollbar verticalScrollbar
        {
            get => m_VerticalScrollbar;
            set => m_VerticalScrollbar = value;
        }
    }

    public class Mask : MonoBehaviour
    {
    }

    public class RectMask2D : MonoBehaviour
    {
    }

    /// <summary>The base of the effects that change a graphic's mesh.</summary>
    public abstract class BaseMeshEffect : MonoBehaviour
    {
    }

    public class Shadow : BaseMeshEffect
    {
    }

    public class Outline : Shadow
    {
    }

    public class PositionAsUV1 : BaseMeshEffect
    {
    }

    public class VerticalLayoutGroup : MonoBehaviour
    {
    }
}

namespace TMPro
{
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>TextMesh Pro's text (abstract in TextMesh Pro; here the element itself).</summary>
    public class TMP_Text : MaskableGraphic
    {
        [SerializeField] private string m_text = "";

        /// <summary>Never null: null is kept as an empty string.</summary>
        public virtual string text
        {
            get => m_text;
            set => m_text = value ?? "";
        }
    }

    public class TMP_InputField : Selectable
    {
        [SerializeField] private string m_Text = "";

        public string text
        {
            get => m_Text;
            set => m_Text = value ?? "";
        }
    }

    /// <summary>A dropdown: its options and the index of the chosen one, kept within the options.</summary>
    public class TMP_Dropdown : Selectable
    {
        public class DropdownEvent : UnityEvent<int>
        {
        }

        [SerializeField] private List<OptionData> m_Options = new List<OptionData>();
        [SerializeField] private int m_Value;

        public DropdownEvent onValueChanged { get; } = new DropdownEvent();

        public List<OptionData> options
        {
            get => m_Options;
            set => m_Options = value ?? new List<OptionData>();
        }

        /// <summary>As in TextMesh Pro, ignored while there are no options, else kept within them.</summary>
        public int value
        {
            get => m_Value;
            set
            {
                if (value == m_Value || m_Options.Count == 0) return;
                m_Value = Math.Clamp(value, 0, m_Options.Count - 1);
                onValueChanged.Invoke(m_Value);
            }
        }

        [Serializable]
        public class OptionData
        {
            [SerializeField] private string m_Text;
            [SerializeField] private Sprite m_Image;

            public OptionData()
            {
            }

            public string text
            {
                get => m_Text;
                set => m_Text = value;
            }

            public Sprite image
            {
                get => m_Image;
                set => m_Image = value;
            }
        }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface ISelectHandler : IEventSystemHandler
    {
        void OnSelect(BaseEventData eventData);
    }

    public interface IDeselectHandler : IEventSystemHandler
    {
        void OnDeselect(BaseEventData eventData);
    }

    public interface IPointerEnterHandler : IEventSystemHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler : IEventSystemHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }

    public interface IDragHandler : IEventSystemHandler
    {
        void OnDrag(PointerEventData eventData);
    }

    /// <summary>What an event handler is told: the event system that sent it.</summary>
    public class BaseEventData
    {
        internal readonly EventSystem eventSystem;

        internal BaseEventData(EventSystem eventSystem)
        {
            this.eventSystem = eventSystem;
        }
    }

    public class PointerEventData : BaseEventData
    {
        public PointerEventData(EventSystem eventSystem) : base(eventSystem)
        {
        }

        /// <summary>The pointer's movement since the last event.</summary>
        public Vector2 delta { get; set; }
    }

    /// <summary>
    /// Keeps the selected object. current is the first event system enabled that is still enabled, as in
    /// Unity. Selecting another object calls OnDeselect on the old one's handlers, then OnSelect on the new
    /// one's (the handlers on that object that are active and enabled).
    /// </summary>
    public class EventSystem : MonoBehaviour
    {
        private static readonly List<EventSystem> enabledSystems = new List<EventSystem>();

        private GameObject selected;
        private bool selecting;

        public static EventSystem current
        {
            get
            {
                enabledSystems.RemoveAll(s => s == null || !s.enabled || !s.gameObject.activeInHierarchy);
                return enabledSystems.Count > 0 ? enabledSystems[0] : null;
            }
        }

        public GameObject currentSelectedGameObject => selected;

        public void SetSelectedGameObject(GameObject selected)
        {
            if (selecting)
            {
                Debug.LogError("Attempting to select " + selected + " while already selecting an object.");
                return;
            }
            selecting = true;
            try
            {
                if (selected == this.selected) return;
                var data = new BaseEventData(this);
                Send<IDeselectHandler>(this.selected, h => h.OnDeselect(data));
                this.selected = selected;
                Send<ISelectHandler>(selected, h => h.OnSelect(data));
            }
            finally
            {
                selecting = false;
            }
        }

        private static void Send<T>(GameObject target, Action<T> call) where T : class
        {
            if (target == null) return;
            foreach (T handler in target.GetComponents<T>())
            {
                if (handler is Behaviour b && !(b.enabled && b.gameObject.activeInHierarchy)) continue;
                try
                {
                    call(handler);
                }
                catch (Exception e)
                {
                    Engine.LogException(e);
                }
            }
        }

        // Called by the engine as Unity calls them on every behaviour.
        private void OnEnable()
        {
            enabledSystems.Remove(this);
            enabledSystems.Add(this);
        }

        private void OnDisable()
        {
            enabledSystems.Remove(this);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    /// <summary>An event with one argument: Invoke calls the listeners added, in the order they were added.</summary>
    public abstract class UnityEvent<T0>
    {
        private readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call) => listeners.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> listener in listeners.ToList()) listener(arg0);
        }
    }
}

namespace UnityEngine.UIElements
{
    public class PanelEventHandler : MonoBehaviour
    {
    }

    public class PanelRaycaster : MonoBehaviour
    {
    }
}
