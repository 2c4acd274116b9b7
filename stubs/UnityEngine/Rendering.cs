// Stand-in for Unity's rendering (UnityEngine.Renderer and its kinds, Material, Light, Camera, Terrain, the
// asset types Texture2D, Sprite, Font and TextAsset, RenderSettings, Shader, ParticleSystem and its collision
// events, and URP's UnityEngine.Rendering Volume, VolumeProfile, VolumeComponent, VolumeParameter with
// UnityEngine.Rendering.Universal ColorAdjustments and DecalProjector): plain behaviour for running the
// game's scripts without the engine. Nothing is drawn: components and assets keep what is set on them.
// Written from the scripts' calls and Unity's documented behaviour.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Draws its object with its materials. As in Unity, material and materials hand back this renderer's
    /// own copies (made on first use from the shared materials), so changing them changes this object only;
    /// sharedMaterial is the asset itself.
    /// </summary>
    public class Renderer : Component
    {
        [SerializeField] private Material[] m_Materials = new Material[0];

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get => m_Materials.Length > 0 ? m_Materials[0] : null;
            set
            {
                Material[] list = m_Materials.Length > 0 ? (Material[])m_Materials.Clone() : new Material[1];
                list[0] = value;
                m_Materials = list;
            }
        }

        public Material material
        {
            get => m_Materials.Length > 0 ? Own(0) : null;
            set => sharedMaterial = value;
        }

        public Material[] materials
        {
            get
            {
                for (int i = 0; i < m_Materials.Length; i++) Own(i);
                return (Material[])m_Materials.Clone();
            }
            set => m_Materials = value == null ? new Material[0] : (Material[])value.Clone();
        }

        /// <summary>All the materials as assigned (Unity's sharedMaterials).</summary>
        internal Material[] sharedMaterials
        {
            get => (Material[])m_Materials.Clone();
            set => m_Materials = value == null ? new Material[0] : (Material[])value.Clone();
        }

        /// <summary>The material in a slot, copied first unless it is already this renderer's copy.</summary>
        private Material Own(int index)
        {
            Material m = m_Materials[index];
            if (m == null || ReferenceEquals(m.instanceOwner, this)) return m;
            Material copy = m.Copy();
            copy.name = m.name + " (Instance)";
            copy.instanceOwner = this;
            Material[] list = (Material[])m_Materials.Clone();
            list[index] = copy;
            m_Materials = list;
            return copy;
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        private KeyedValues<int, float> weights;

        public void SetBlendShapeWeight(int index, float value) => KeyedValues<int, float>.Of(ref weights, this)[index] = value;
    }

    /// <summary>Keeps its points and widths.</summary>
    public class LineRenderer : Renderer
    {
        // Replaced, never changed in place: a copy made by Instantiate may share the array.
        private Vector3[] positions = new Vector3[0];
        internal float startWidth = 1f;
        internal float endWidth = 1f;

        /// <summary>Growing adds points at the origin; shrinking drops the last ones.</summary>
        public int positionCount
        {
            get => positions.Length;
            set
            {
                var list = new Vector3[Math.Max(0, value)];
                Array.Copy(positions, list, Math.Min(positions.Length, list.Length));
                positions = list;
            }
        }

        /// <summary>Sets the first positionCount points from the array (as in Unity, the count stays).</summary>
        public void SetPositions(Vector3[] positions)
        {
            var list = (Vector3[])this.positions.Clone();
            Array.Copy(positions, list, Math.Min(positions.Length, list.Length));
            this.positions = list;
        }

        public void SetWidth(float start, float end)
        {
            startWidth = start;
            endWidth = end;
        }
    }

    /// <summary>Keeps its shader properties by name. color is the "_Color" property (white until set).</summary>
    public class Material : Object
    {
        private KeyedValues<string, float> floats;
        private KeyedValues<string, Color> colors;
        private KeyedValues<string, Vector4> vectors;

        /// <summary>The renderer this material is the own copy of (see Renderer.material).</summary>
        internal Renderer instanceOwner;

        /// <summary>In Unity a material is made from a shader or an asset; here the host makes one.</summary>
        public Material()
        {
        }

        public Color color
        {
            get => KeyedValues<string, Color>.Of(ref colors, this).TryGetValue("_Color", out Color c) ? c : Color.white;
            set => SetColor("_Color", value);
        }

        public void SetFloat(string name, float value) => KeyedValues<string, float>.Of(ref floats, this)[name] = value;
        public void SetColor(string name, Color value) => KeyedValues<string, Color>.Of(ref colors, this)[name] = value;
        public void SetVector(string name, Vector4 value) => KeyedValues<string, Vector4>.Of(ref vectors, this)[name] = value;

        /// <summary>The vector set for the name; a float set for it as (value, 0, 0, 0); zero when none was set.</summary>
        public Vector4 GetVector(string name) => KeyedValues<string, Vector4>.Of(ref vectors, this).TryGetValue(name, out Vector4 v) ? v
            : new Vector4(GetFloat(name), 0, 0, 0);

        internal float GetFloat(string name) => KeyedValues<string, float>.Of(ref floats, this).GetValueOrDefault(name);

        /// <summary>A copy with its own properties (Unity's new Material(source)).</summary>
        internal Material Copy()
        {
            var copy = (Material)ShallowCopy();
            copy.destroyPending = false;
            copy.instanceOwner = null;
            return copy;
        }
    }

    public class Light : Behaviour
    {
        public float intensity { get; set; } = 1f;
    }

    public class Camera : Behaviour
    {
        public float fieldOfView { get; set; } = 60f;
    }

    public class Terrain : Behaviour
    {
        public bool drawTreesAndFoliage { get; set; } = true;
    }

    public class Texture2D : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class Font : Object
    {
    }

    public class TextAsset : Object
    {
    }

    public static class RenderSettings
    {
        public static float fogDensity { get; set; } = 0.01f;

        internal static void Reset()
        {
            fogDensity = 0.01f;
        }
    }

    public sealed class Shader : Object
    {
        private Shader()
        {
        }

        /// <summary>Nothing to compile here.</summary>
        public static void WarmupAllShaders()
        {
        }
    }

    /// <summary>
    /// A particle system without particles: it keeps its settings and whether it plays. Play runs until Stop
    /// (Unity's default system loops). Plays on awake by default, as in Unity.
    /// </summary>
    public class ParticleSystem : Component
    {
        [SerializeField] internal bool playOnAwake = true;
        private bool playing;
        internal Color startColor = Color.white;

        /// <summary>Emission on or off (Unity's emission.enabled).</summary>
        public bool enableEmission { get; set; } = true;

        /// <summary>Particles a second (Unity's emission.rateOverTime).</summary>
        public float emissionRate { get; set; } = 10f;

        public bool isPlaying => playing;

        /// <summary>The main settings, a view onto this system as in Unity: setting through a copy sets the system.</summary>
        public MainModule main => new MainModule(this);

        public void Play()
        {
            playing = true;
        }

        public void Stop()
        {
            playing = false;
        }

        internal override void EngineEnable()
        {
            if (playOnAwake) playing = true;
        }

        public struct MainModule
        {
            private readonly ParticleSystem system;

            internal MainModule(ParticleSystem system)
            {
                this.system = system;
            }

            public MinMaxGradient startColor
            {
                get => new MinMaxGradient(system.startColor);
                set => system.startColor = value.color;
            }
        }

        /// <summary>A colour setting (only the single-colour form is here).</summary>
        public struct MinMaxGradient
        {
            internal Color color;

            internal MinMaxGradient(Color color)
            {
                this.color = color;
            }

            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
        }
    }

    /// <summary>One particle hitting a collider.</summary>
    public struct ParticleCollisionEvent
    {
        private readonly Component collider;

        internal ParticleCollisionEvent(Component collider)
        {
            this.collider = collider;
        }

        public Component colliderComponent => collider;
    }

    public static class ParticlePhysicsExtensions
    {
        /// <summary>
        /// The collisions of the system's particles with the object, refilled into the list; returns their
        /// count. With no particles here, a collision is what an OnParticleCollision(other) message says:
        /// one hit on the object's collider (none when it has no collider).
        /// </summary>
        public static int GetCollisionEvents(this ParticleSystem ps, GameObject go, List<ParticleCollisionEvent> collisionEvents)
        {
            if (ps == null) throw new ArgumentNullException(nameof(ps));
            if (go == null) throw new ArgumentNullException(nameof(go));
            if (collisionEvents == null) throw new ArgumentNullException(nameof(collisionEvents));
            collisionEvents.Clear();
            Collider collider = go.GetComponent<Collider>();
            if (collider != null) collisionEvents.Add(new ParticleCollisionEvent(collider));
            return collisionEvents.Count;
        }
    }
}

namespace UnityEngine.Rendering
{
    /// <summary>A post-processing volume: holds the profile it applies.</summary>
    public class Volume : MonoBehaviour
    {
        [SerializeField] private VolumeProfile m_Profile;

        public VolumeProfile profile
        {
            get => m_Profile;
            set => m_Profile = value;
        }
    }

    /// <summary>An asset holding volume components, at most one of each type (serialized, as in Unity, so the host can fill it).</summary>
    public class VolumeProfile : ScriptableObject
    {
        [SerializeField] internal List<VolumeComponent> components = new List<VolumeComponent>();

        /// <summary>In Unity a profile is an asset; here the host makes one.</summary>
        public VolumeProfile()
        {
        }

        /// <summary>The component of exactly type T in the profile; false when there is none.</summary>
        public bool TryGet<T>(out T component) where T : VolumeComponent
        {
            foreach (VolumeComponent c in components)
                if (c != null && c.GetType() == typeof(T))
                {
                    component = (T)c;
                    return true;
                }
            component = null;
            return false;
        }

        /// <summary>Adds a new component of type T (Unity's VolumeProfile.Add); one of a type at most.</summary>
        internal T Add<T>(bool overrides = false) where T : VolumeComponent, new()
        {
            if (components.Any(c => c != null && c.GetType() == typeof(T)))
                throw new InvalidOperationException("Component already exists in the volume");
            var component = new T { name = typeof(T).Name };
            if (overrides) component.SetAllOverridesTo(true);
            components.Add(component);
            return component;
        }
    }

    /// <summary>The base of the effects that a profile holds.</summary>
    public class VolumeComponent : ScriptableObject
    {
        internal virtual void SetAllOverridesTo(bool state)
        {
        }
    }

    /// <summary>One setting of a volume component, with whether it overrides the default.</summary>
    public class VolumeParameter<T>
    {
        private T m_Value;

        internal VolumeParameter(T value, bool overrideState)
        {
            m_Value = value;
            this.overrideState = overrideState;
        }

        internal bool overrideState;

        public virtual T value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>Sets the value and marks it as overriding.</summary>
        public void Override(T x)
        {
            overrideState = true;
            value = x;
        }
    }

    public class FloatParameter : VolumeParameter<float>
    {
        internal FloatParameter(float value, bool overrideState = false) : base(value, overrideState)
        {
        }
    }
}

namespace UnityEngine.Rendering.Universal
{
    /// <summary>URP's colour adjustments effect (only exposure is here).</summary>
    public sealed class ColorAdjustments : VolumeComponent
    {
        public FloatParameter postExposure = new FloatParameter(0f);

        internal override void SetAllOverridesTo(bool state)
        {
            postExposure.overrideState = state;
        }
    }

    /// <summary>A decal: holds the material it projects.</summary>
    public class DecalProjector : MonoBehaviour
    {
        [SerializeField] private Material m_Material;

        public Material material
        {
            get => m_Material;
            set => m_Material = value;
        }
    }
}
