// Stand-in for the Unity engine: sound, 2D contact and UI components. There is no sound device: a clip played is a
// printed line. Nothing is drawn: the UI components keep the values a player would see.
namespace UnityEngine
{
    public class AudioClip : Object
    {
    }

    public class AudioSource : MonoBehaviour
    {
        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            System.Console.WriteLine($"sound {clip.name} at {position}");
        }
    }

    public class Collider2D : MonoBehaviour
    {
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        public string text { get; set; }
        public Color color { get; set; }
    }

    public class Image : MonoBehaviour
    {
        private float fill = 1f;

        // Between 0 (empty) and 1 (full), as in Unity.
        public float fillAmount
        {
            get => fill;
            set => fill = System.Math.Clamp(value, 0f, 1f);
        }
    }

    public class Button : MonoBehaviour
    {
        public bool interactable { get; set; } = true;
    }
}
