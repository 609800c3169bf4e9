// Stands in for the Unity engine so the game's scripts run without it: values, time, settings,
// the device's language and the log.
using System;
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

        public Vector3(float x, float y, float z = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward => new Vector3(0, 0, 1);

        public float magnitude => MathF.Sqrt(x * x + y * y + z * z);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y);

        /// <summary>
        /// Moves current toward target by at most maxDistanceDelta, never past it.
        /// </summary>
        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            var way = target - current;
            var length = way.magnitude;
            return length <= maxDistanceDelta || length == 0 ? target : current + way * (maxDistanceDelta / length);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a = 1)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color black => new Color(0, 0, 0);

        public override string ToString() => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";

        public static Color Lerp(Color from, Color to, float t)
        {
            t = Math.Clamp(t, 0, 1);
            return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
        }
    }

    public static class Mathf
    {
        /// <summary>
        /// Goes from 0 up to length and back down as t grows.
        /// </summary>
        public static float PingPong(float t, float length)
        {
            var cycle = t - MathF.Floor(t / (2 * length)) * 2 * length;
            return length - Math.Abs(cycle - length);
        }
    }

    public static class Random
    {
        static readonly System.Random _random = new System.Random();

        /// <summary>
        /// The result never reaches max, since NextDouble stays below 1; Unity's float Range can
        /// return max itself.
        /// </summary>
        public static float Range(float min, float max) => min + (float)_random.NextDouble() * (max - min);

        public static int Range(int min, int max) => _random.Next(min, max);
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float time { get; internal set; }
    }

    /// <summary>
    /// Kept for the run only.
    /// </summary>
    public static class PlayerPrefs
    {
        /// <summary>
        /// Ints and floats share one store of doubles, so a key set with SetInt also reads back
        /// through GetFloat; Unity keeps the types apart and returns the default for the other
        /// type.
        /// </summary>
        static readonly Dictionary<string, double> _values = new Dictionary<string, double>();

        public static int GetInt(string key) => (int)_values.GetValueOrDefault(key);

        public static float GetFloat(string key) => (float)_values.GetValueOrDefault(key);

        public static void SetInt(string key, int value) => _values[key] = value;

        public static void SetFloat(string key, float value) => _values[key] = value;
    }

    public enum SystemLanguage
    {
        English,
        Russian,
        Turkish,
        Unknown
    }

    public static class Application
    {
        /// <summary>
        /// The machine's language, read from LANG each time.
        /// </summary>
        public static SystemLanguage systemLanguage
        {
            get
            {
                var lang = Environment.GetEnvironmentVariable("LANG") ?? "";
                return lang.StartsWith("tr_") ? SystemLanguage.Turkish
                    : lang.StartsWith("ru_") ? SystemLanguage.Russian
                    : lang.StartsWith("en_") ? SystemLanguage.English
                    : SystemLanguage.Unknown;
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public class SerializeField : Attribute
    {
    }

    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }
}
