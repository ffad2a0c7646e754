// Stand-in for the Unity engine (UnityEngine) media: audio (AudioListener, AudioSource, AudioClip, reverb, Audio.AudioMixerGroup), Material, Sprite, MeshRenderer, LensFlare, particles, GUI.Label, TextAsset and Resources; nothing renders or sounds, the values set are kept.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class AudioListener : Behaviour
    {
        public static float volume = 1f;
    }

    public class AudioClip : Object { }

    // Plays nothing; isPlaying tells whether the clip was set playing. As in Unity, a source plays its clip when it
    // comes on (enabled on an active object) with playOnAwake set, stops when it goes off, and cannot Play while off.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f, spatialBlend, minDistance = 1f;
        public bool loop, playOnAwake = true;
        public Audio.AudioMixerGroup outputAudioMixerGroup;
        bool wasOn, playing;
        bool Sync()
        {
            bool on = enabled && gameObject != null && gameObject.activeInHierarchy;
            if (on && !wasOn && playOnAwake && clip != null) playing = true;
            if (!on) playing = false;
            return wasOn = on;
        }
        public void Play() { if (Sync() && clip != null) playing = true; }
        public void Stop() { Sync(); playing = false; }
        public bool isPlaying => Sync() && playing;
    }

    public enum AudioReverbPreset { Off, Generic, PaddedCell, Room, Bathroom, Livingroom, Stoneroom, Auditorium, Concerthall, Cave, Arena, Hangar, CarpetedHallway, Hallway, StoneCorridor, Alley, Forest, City, Mountains, Quarry, Plain, ParkingLot, SewerPipe, Underwater, Drugged, Dizzy, Psychotic, User }

    public class AudioReverbZone : Behaviour
    {
        public AudioReverbPreset reverbPreset = AudioReverbPreset.Generic;
    }

    public class AudioReverbFilter : Behaviour { }

    public class Material : Object { }

    public class Sprite : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class MeshRenderer : Renderer { }

    public class LensFlare : Behaviour
    {
        public float brightness = 1f;
    }

    public class ParticleSystem : Component
    {
        public float startSpeed = 5f, startLifetime = 5f, startSize = 1f, emissionRate = 10f;
    }

    public class EllipsoidParticleEmitter : Component
    {
        public float maxSize = 1f;
    }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class GUIStyleState
    {
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public TextAnchor alignment;
        public int fontSize;
        public GUIStyleState normal = new GUIStyleState();
    }

    // Labels are not drawn: those of the last frame that drew any are kept in Labels.
    public static class GUI
    {
        public static readonly List<(Rect rect, string text)> Labels = new List<(Rect, string)>();
        static int frame = -1;
        public static void Label(Rect position, string text, GUIStyle style)
        {
            if (frame != Time.frameCount) { Labels.Clear(); frame = Time.frameCount; }
            Labels.Add((position, text));
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text) { this.text = text; }
        public string text { get; }
    }

    // The game's Resources folder ships beside the assembly (Resources/ in AppContext.BaseDirectory).
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            string file = Path.Combine(System.AppContext.BaseDirectory, "Resources", path + ".xml");
            return typeof(T) == typeof(TextAsset) && File.Exists(file) ? new TextAsset(File.ReadAllText(file)) { name = Path.GetFileName(path) } as T : null;
        }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixerGroup : Object { }
}

namespace UnityEngine.SocialPlatforms.Impl
{
    // The game imports this namespace but uses nothing in it.
    internal class Placeholder { }
}
