// Stands in for the Unity engine's GameObject and components, which can't run here.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// A scene object: a new one joins the scene, active, with its own Transform as its first
    /// component. Each component wakes once, when it is added to an active object or when its
    /// object is first activated.
    /// </summary>
    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public string tag;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }

        public GameObject()
        {
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Engine.objects.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            Wake();
        }

        private void Wake()
        {
            foreach (var part in components.ToArray())
            {
                if (activeSelf && !part.awake)
                {
                    part.awake = true;
                    Engine.Call(part, "Awake");
                }
            }
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var part = new T { gameObject = this };
            components.Add(part);
            Wake();
            return part;
        }

        /// <summary>
        /// Calls the named method, private ones too, on each component that has one.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var part in components.ToArray())
            {
                Engine.Call(part, methodName, value);
            }
        }
    }

    public class Component : Object
    {
        internal bool awake;

        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>
        /// Calls the named method, private ones too, once, after time seconds of scaled game time.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Engine.clock + time));
        }
    }
}
