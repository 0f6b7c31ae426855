// Stand-in for the Unity engine: the objects of one scene (no hierarchy, no rendering), with only the members
// that the game's scripts, the example and the tests use.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go)
            {
                SceneManager.objects.Remove(go);
                go.SetActive(false);
            }
            else if (obj is Component component)
            {
                component.gameObject.components.Remove(component);
            }
        }

        // The copy of a prefab is in play whatever the prefab is, so the copy is active. The rotation is always
        // identity, so the copy starts unturned.
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            copy.transform.position = position;
            foreach (var component in original.components)
            {
                copy.components.Add(component.CopyTo(copy));
            }
            return copy;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (var go in SceneManager.objects)
            {
                if (go.activeSelf && go.GetComponent<T>() is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal Component CopyTo(GameObject to)
        {
            var copy = (Component)MemberwiseClone();
            copy.gameObject = to;
            return copy;
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            SceneManager.objects.Add(this);
        }

        public Transform transform { get; }
        public string tag { get; set; } = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        internal T GetComponent<T>()
        {
            foreach (var component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return default;
        }

        public void SendMessage(string methodName)
        {
            SendMessage(methodName, null);
        }

        // As the engine does: every script of an active object that has the method, public or private. Every component
        // in the list is a MonoBehaviour; the Transform is kept apart.
        public void SendMessage(string methodName, object value)
        {
            if (!activeSelf)
            {
                return;
            }
            foreach (var component in components.ToArray())
            {
                var method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
            }
        }
    }

    public class Transform : Component
    {
        private Vector3 angles;

        public Vector3 position { get; set; }

        // Read back between 0 and 360 degrees, as in Unity.
        public Vector3 eulerAngles
        {
            get => angles;
            set => angles = new Vector3(Wrap(value.x), Wrap(value.y), Wrap(value.z));
        }

        public void Rotate(Vector3 eulers)
        {
            eulerAngles = new Vector3(angles.x + eulers.x, angles.y + eulers.y, angles.z + eulers.z);
        }

        // Along the object's own axes (Unity's Space.Self); the game turns its objects about z alone.
        public void Translate(Vector3 translation)
        {
            double turn = angles.z * System.Math.PI / 180;
            float cos = (float)System.Math.Cos(turn), sin = (float)System.Math.Sin(turn);
            position = new Vector3(position.x + translation.x * cos - translation.y * sin,
                position.y + translation.x * sin + translation.y * cos, position.z + translation.z);
        }

        private static float Wrap(float degrees)
        {
            return (degrees % 360 + 360) % 360;
        }
    }
}
