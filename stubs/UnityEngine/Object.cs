// Stands in for the Unity engine's Object, which can't run here: cloning and finding scene objects.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Clones a GameObject with all its components. Each copy gets the original's field values,
        /// with references to the original object or its components pointed at the clone's own.
        /// The clone keeps the original's active state and, when active, wakes as a new object.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = (GameObject)(Object)original;
            var clone = new GameObject();
            clone.tag = source.tag;
            var copies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance)
            {
                [source] = clone,
                [source.transform] = clone.transform
            };
            foreach (var part in source.components.Skip(1))
            {
                var copy = (Component)Activator.CreateInstance(part.GetType(), true);
                copy.gameObject = clone;
                clone.components.Add(copy);
                copies[part] = copy;
            }
            foreach (var part in source.components.Skip(1))
            {
                for (var type = part.GetType(); type != typeof(Component); type = type.BaseType)
                {
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var value = field.GetValue(part);
                        if (value != null && copies.TryGetValue(value, out var own))
                        {
                            value = own;
                        }
                        field.SetValue(copies[part], value);
                    }
                }
            }
            clone.transform.position = position;
            clone.SetActive(source.activeSelf);
            return (T)(Object)clone;
        }

        /// <summary>
        /// The components of type T in the scene, on inactive objects too when includeInactive is set.
        /// </summary>
        public static T[] FindObjectsOfType<T>(bool includeInactive) where T : Component
        {
            return Engine.objects.Where(o => includeInactive || o.activeSelf).SelectMany(o => o.components.OfType<T>()).ToArray();
        }
    }
}
