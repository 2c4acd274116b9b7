// Stand-in for Unity's animation and timing components (UnityEngine.Animation, AnimationClip, Animator,
// UnityEngine.Playables.PlayableDirector, UnityEngine.Video.VideoClip and VideoPlayer): plain behaviour for
// running the game's scripts without the engine. Nothing is drawn or moved: a component keeps the time of
// what it plays, so it plays for its clip's length; the Animator keeps its parameters (there is no state
// machine: animation events are called by whoever plays the clip's part). Written from the scripts' calls
// and Unity's documented behaviour.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>An animation asset: a name and a length in seconds.</summary>
    public class AnimationClip : Object
    {
        internal AnimationClip()
        {
        }

        /// <summary>A clip of the given length (Unity loads clips from assets; here the host makes them).</summary>
        public AnimationClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }

        public float length { get; internal set; }
    }

    /// <summary>
    /// The legacy animation component: Play plays its clip for the clip's length in scaled time, while the
    /// component is active and enabled. With playAutomatically (on by default, as in Unity) the clip starts
    /// each time the component comes on.
    /// </summary>
    public class Animation : Behaviour
    {
        [SerializeField] private AnimationClip m_Animation;
        [SerializeField] private bool m_PlayAutomatically = true;
        private float position;

        /// <summary>Playing now (Unity's Animation.isPlaying).</summary>
        internal bool isPlaying { get; private set; }

        /// <summary>Seconds into the clip that plays.</summary>
        internal float time => position;

        internal bool playAutomatically
        {
            get => m_PlayAutomatically;
            set => m_PlayAutomatically = value;
        }

        public AnimationClip clip
        {
            get => m_Animation;
            set => m_Animation = value;
        }

        /// <summary>Plays the clip from its start; false when there is no clip.</summary>
        public bool Play()
        {
            if (m_Animation == null) return false;
            isPlaying = true;
            position = 0f;
            return true;
        }

        public void Stop()
        {
            isPlaying = false;
            position = 0f;
        }

        internal override void EngineEnable()
        {
            if (m_PlayAutomatically && m_Animation != null) Play();
        }

        internal override void EngineUpdate()
        {
            if (!isPlaying) return;
            position += Time.deltaTime;
            if (m_Animation == null || position >= m_Animation.length) Stop();
        }
    }

    /// <summary>
    /// Keeps the parameters that scripts set. A trigger stays set until reset, as a trigger with no
    /// transition to consume it does in Unity.
    /// </summary>
    public class Animator : Behaviour
    {
        private KeyedValues<string, bool> bools;
        private KeyedValues<string, float> floats;
        private KeyedValues<string, int> integers;
        private KeyedValues<string, bool> triggers;

        public float speed { get; set; } = 1f;

        public void SetBool(string name, bool value) => KeyedValues<string, bool>.Of(ref bools, this)[name] = value;
        public void SetFloat(string name, float value) => KeyedValues<string, float>.Of(ref floats, this)[name] = value;
        public void SetInteger(string name, int value) => KeyedValues<string, int>.Of(ref integers, this)[name] = value;
        public void SetTrigger(string name) => KeyedValues<string, bool>.Of(ref triggers, this)[name] = true;

        // Unity's readers (GetBool and the rest) are not used by the scripts; the engine and its host read
        // the values here. A parameter never set reads as its default.
        internal bool GetBool(string name) => KeyedValues<string, bool>.Of(ref bools, this).GetValueOrDefault(name);
        internal float GetFloat(string name) => KeyedValues<string, float>.Of(ref floats, this).GetValueOrDefault(name);
        internal bool GetTrigger(string name) => KeyedValues<string, bool>.Of(ref triggers, this).GetValueOrDefault(name);
    }

    /// <summary>
    /// Values a component or asset keeps by key. The engine copies a component's fields shallowly when it
    /// clones an object, so a table remembers its owner: a copy starts from the original's values and then
    /// keeps its own.
    /// </summary>
    internal sealed class KeyedValues<TKey, TValue>
    {
        private readonly object owner;
        private readonly Dictionary<TKey, TValue> values;

        private KeyedValues(object owner, Dictionary<TKey, TValue> values)
        {
            this.owner = owner;
            this.values = values;
        }

        internal static Dictionary<TKey, TValue> Of(ref KeyedValues<TKey, TValue> table, object owner)
        {
            if (table == null) table = new KeyedValues<TKey, TValue>(owner, new Dictionary<TKey, TValue>());
            else if (!ReferenceEquals(table.owner, owner))
                table = new KeyedValues<TKey, TValue>(owner, new Dictionary<TKey, TValue>(table.values));
            return table.values;
        }
    }
}

namespace UnityEngine.Playables
{
    /// <summary>
    /// A timeline player: Play runs it for its duration in scaled time (the timeline itself is not here;
    /// the duration is the host's to set, 0 by default). Plays on awake by default, as in Unity.
    /// </summary>
    public class PlayableDirector : Behaviour
    {
        [SerializeField] private bool m_PlayOnAwake = true;

        /// <summary>The length of the timeline asset, in seconds (serialized, so the host can set it).</summary>
        [SerializeField] internal double duration = 0;

        /// <summary>Seconds into the timeline.</summary>
        internal double time;

        internal bool isPlaying { get; private set; }

        internal bool playOnAwake
        {
            get => m_PlayOnAwake;
            set => m_PlayOnAwake = value;
        }

        public void Play()
        {
            isPlaying = true;
            time = 0;
        }

        internal void Stop()
        {
            isPlaying = false;
            time = 0;
        }

        internal override void EngineEnable()
        {
            if (m_PlayOnAwake) Play();
        }

        internal override void EngineUpdate()
        {
            if (!isPlaying) return;
            time += Time.deltaTime;
            if (time >= duration) Stop();
        }
    }
}

namespace UnityEngine.Video
{
    /// <summary>A video asset: a name and a length in seconds.</summary>
    public class VideoClip : Object
    {
        internal VideoClip()
        {
        }

        /// <summary>A clip of the given length (Unity imports clips as assets; here the host makes them).</summary>
        public VideoClip(string name, double length)
        {
            this.name = name;
            this.length = length;
        }

        public double length { get; internal set; }
    }

    /// <summary>
    /// Plays its clip for the clip's length in unscaled time while active and enabled, then stops. Plays on
    /// awake by default, as in Unity; switched off, it stops.
    /// </summary>
    public class VideoPlayer : Behaviour
    {
        [SerializeField] private VideoClip m_VideoClip;
        [SerializeField] private bool m_PlayOnAwake = true;
        private bool woken;


        internal bool isPlaying { get; private set; }
        internal bool isPrepared { get; private set; }

        /// <summary>Seconds into the clip.</summary>
        internal double time { get; private set; }

        internal bool playOnAwake
        {
            get => m_PlayOnAwake;
            set => m_PlayOnAwake = value;
        }

        /// <summary>A new clip starts from its beginning and needs preparing again.</summary>
        public VideoClip clip
        {
            get => m_VideoClip;
            set
            {
                if (ReferenceEquals(value, m_VideoClip)) return;
                m_VideoClip = value;
                time = 0;
                isPrepared = false;
            }
        }

        public void Prepare()
        {
            if (m_VideoClip != null) isPrepared = true;
        }

        /// <summary>Plays from where it is (the start after Stop or a new clip).</summary>
        public void Play()
        {
            if (m_VideoClip == null) return;
            isPrepared = true;
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
            isPrepared = false;
            time = 0;
        }

        internal override void EngineEnable()
        {
            if (woken) Stop();
            woken = true;
            if (m_PlayOnAwake && m_VideoClip != null) Play();
        }

        internal override void EngineUpdate()
        {
            if (!isPlaying) return;
            if (m_VideoClip == null)
            {
                Stop();
                return;
            }
            time += Time.unscaledDeltaTime;
            if (time < m_VideoClip.length) return;
            isPlaying = false;
            time = 0;
        }
    }
}
