// Stands in for the Unity engine's camera, sound, drawing, physics and UI components: they hold
// what the game sets on them, and nothing is drawn or heard.
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public float aspect;

        /// <summary>The scene's first enabled camera tagged "MainCamera".</summary>
        public static Camera main => FindObjectsOfType<Camera>(false).FirstOrDefault(c => c.enabled && c.tag == "MainCamera");
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public int sortingOrder;
    }

    public class Canvas : Behaviour { }

    public class Collider2D : Behaviour { }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text;
    }

    public class Slider : Behaviour
    {
        public float value;
        public float maxValue;
    }
}
