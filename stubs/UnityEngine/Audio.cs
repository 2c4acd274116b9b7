// Stand-in for Unity's audio (UnityEngine.AudioClip, AudioSource, AudioListener, UnityEngine.Audio.AudioMixer):
// plain behaviour for running the game's scripts without the engine. No sound is made; a source keeps the
// time of what it plays, so isPlaying answers as Unity's does. Written from the scripts' calls and Unity's
// documented behaviour.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>An audio asset: a name and a length in seconds.</summary>
    public class AudioClip : Object
    {
        internal AudioClip()
        {
        }

        /// <summary>A clip of the given length (Unity loads clips from assets; here the host makes them).</summary>
        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }

        public float length { get; internal set; }
    }

    /// <summary>
    /// A source plays its clip (Play) and any number of one-shots alongside it (PlayOneShot). Time runs in
    /// unscaled frame time while the source is active and enabled, not paused, and not held by
    /// AudioListener.pause (unless ignoreListenerPause); pitch scales it. isPlaying is true while anything the
    /// source started is still sounding (the main clip until its length has passed, never for loop; each
    /// one-shot until its own length has passed), as Unity documents. Stop ends everything, Pause holds
    /// everything until UnPause or Play.
    /// </summary>
    public class AudioSource : Behaviour
    {
        private struct Voice
        {
            internal AudioClip Clip;
            internal float Position;
        }

        private AudioClip clipValue;
        private float volumeValue = 1f;
        private float pitchValue = 1f;
        private float spatialBlendValue;
        private bool mainPlaying;
        private float mainPosition;
        // Replaced, never changed in place: a copy made by Instantiate may share the array.
        private Voice[] oneShots = new Voice[0];
        private bool paused;
        private bool woken;

        /// <summary>The clip last started on this source, by Play or PlayOneShot.</summary>
        internal AudioClip lastPlayed;

        public AudioClip clip
        {
            get => clipValue;
            set
            {
                // A new clip ends the one that was playing; one-shots go on.
                if (!ReferenceEquals(value, clipValue)) mainPlaying = false;
                clipValue = value;
            }
        }

        public bool loop { get; set; }
        public bool mute { get; set; }
        public bool playOnAwake { get; set; } = true;
        public bool ignoreListenerPause { get; set; }

        public float volume
        {
            get => volumeValue;
            set => volumeValue = Math.Clamp(value, 0f, 1f);
        }

        public float pitch
        {
            get => pitchValue;
            set => pitchValue = Math.Clamp(value, -3f, 3f);
        }

        public float spatialBlend
        {
            get => spatialBlendValue;
            set => spatialBlendValue = Math.Clamp(value, 0f, 1f);
        }

        public bool isPlaying => ActiveAndEnabled && !paused && (mainPlaying || oneShots.Length > 0);

        /// <summary>What is sounding now: the main clip first (while it plays), then the one-shots.</summary>
        /// <summary>Seconds into the main clip.</summary>
        internal float time => mainPosition;

        internal bool isPaused => paused;

        private bool ActiveAndEnabled => gameObject != null && enabled && gameObject.activeInHierarchy;

        /// <summary>Starts the clip from its beginning (a disabled source does not play, as in Unity).</summary>
        public void Play()
        {
            if (!ActiveAndEnabled || clipValue == null) return;
            paused = false;
            mainPlaying = true;
            mainPosition = 0f;
            lastPlayed = clipValue;
        }

        /// <summary>Plays the clip alongside whatever the source is already playing.</summary>
        public void PlayOneShot(AudioClip clip)
        {
            if (clip == null)
            {
                Engine.Log("PlayOneShot was called with a null AudioClip.");
                return;
            }
            if (!ActiveAndEnabled) return;
            Voice[] more = new Voice[oneShots.Length + 1];
            oneShots.CopyTo(more, 0);
            more[oneShots.Length] = new Voice { Clip = clip, Position = 0f };
            oneShots = more;
            lastPlayed = clip;
        }

        public void Stop()
        {
            mainPlaying = false;
            mainPosition = 0f;
            oneShots = new Voice[0];
            paused = false;
        }

        public void Pause()
        {
            if (mainPlaying || oneShots.Length > 0) paused = true;
        }

        public void UnPause()
        {
            paused = false;
        }

        internal override void EngineEnable()
        {
            // A source that was switched off stops (a fresh copy from Instantiate starts clean too); each time
            // it comes on, playOnAwake starts its clip.
            if (woken) Stop();
            woken = true;
            if (playOnAwake && clipValue != null && !mainPlaying) Play();
        }

        internal override void EngineUpdate()
        {
            if (paused || (AudioListener.pause && !ignoreListenerPause)) return;
            float step = Time.unscaledDeltaTime * Math.Abs(pitchValue);
            if (mainPlaying)
            {
                mainPosition += step;
                float length = clipValue != null ? clipValue.length : 0f;
                if (clipValue == null) mainPlaying = false;
                else if (loop) mainPosition = length > 0f ? mainPosition % length : 0f;
                else if (mainPosition >= length) mainPlaying = false;
            }
            if (oneShots.Length > 0)
                oneShots = oneShots
                    .Select(v => new Voice { Clip = v.Clip, Position = v.Position + step })
                    .Where(v => v.Clip != null && v.Position < v.Clip.length)
                    .ToArray();
        }
    }

    /// <summary>The ears of the scene. Its global pause holds every source, except those that ignore it.</summary>
    public class AudioListener : Behaviour
    {
        public static bool pause { get; set; }

        internal static void Reset()
        {
            pause = false;
        }
    }
}

namespace UnityEngine.Audio
{
    /// <summary>A mixer asset: exposed parameters set by name and kept.</summary>
    public class AudioMixer : Object
    {
        private readonly Dictionary<string, float> values = new Dictionary<string, float>();

        /// <summary>In Unity a mixer is an asset; here the host makes one.</summary>
        public AudioMixer()
        {
        }

        /// <summary>Every parameter counts as exposed here, so the value is always taken.</summary>
        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            return true;
        }

        /// <summary>The value last set for the parameter; false when none was set.</summary>
        internal bool GetFloat(string name, out float value) => values.TryGetValue(name, out value);
    }
}
