// Stand-in for the Unity components that the scripts drive: sound (AudioClip, AudioSource), light
// (Light, LensFlare), sprites (Sprite, SpriteRenderer) and texts (TextMesh, UnityEngine.UI.Text).
// They hold their state for the example to show; nothing is drawn or heard.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
        }
    }

    public class Light : Behaviour
    {
    }

    public class LensFlare : Behaviour
    {
        public float brightness { get; set; }
    }

    public class Sprite : Object
    {
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text { get; set; }
    }
}
