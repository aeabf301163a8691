// Stands in for the Unity engine's value types, random numbers and saved preferences.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one => new Vector3(1, 1, 1);
        public static Vector3 right => new Vector3(1, 0, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public static class Random
    {
        private static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        /// <summary>An int from min up to max, with max left out.</summary>
        public static int Range(int min, int max) => generator.Next(min, max);

        /// <summary>A float from min to max, both bounds in.</summary>
        public static float Range(float min, float max) => min + (max - min) * (generator.Next(0x1000001) / 16777216f);
    }

    /// <summary>Saved numbers, kept in memory; a key never set reads 0.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> saved = new Dictionary<string, int>();

        public static int GetInt(string key) => saved.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => saved[key] = value;
        public static void Save() { }
        public static void DeleteAll() => saved.Clear();
    }
}
