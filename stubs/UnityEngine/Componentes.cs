// Stand-in for the Unity engine (UnityEngine): components, values and services that src/, the
// example and the tests use. What a person would see or hear is printed, one line a change.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Vector3 posicion;
        public Vector3 position { get => posicion; set => Cambiar(ref posicion, value, "position"); }
    }

    public class Rigidbody2D : Component
    {
        Vector2 velocidad;
        /// <summary>
        /// No physics runs in this stub: velocity changes only when set, where Unity's gravity and
        /// collisions would change it at each physics step.
        /// </summary>
        public Vector2 velocity { get => velocidad; set => Cambiar(ref velocidad, value, "velocity"); }
    }

    public class Collider2D : Component
    {
    }

    public class TextMesh : Component
    {
        string texto;
        public string text { get => texto; set => Cambiar(ref texto, value, "text"); }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }

        /// <summary>
        /// isPlaying stays true here until Stop or Pause, whatever the clip's length, while in
        /// Unity it turns false once a non-looping clip ends.
        /// </summary>
        public void Play()
        {
            isPlaying = true;
            Console.WriteLine(gameObject.name + ": sound played");
        }

        public void Stop() => Parar("stopped");

        public void Pause() => Parar("paused");

        void Parar(string como)
        {
            if (!isPlaying) return;
            isPlaying = false;
            Console.WriteLine(gameObject.name + ": sound " + como);
        }
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream)
        {
            return new AudioClip { name = name, length = (float)lengthSamples / frequency };
        }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => FormattableString.Invariant($"({x}, {y})");
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public override string ToString() => FormattableString.Invariant($"({x}, {y}, {z})");
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public class WaitForSeconds
    {
        internal float segundos;
        public WaitForSeconds(float seconds) { segundos = seconds; }
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// A fixed sixtieth of a second, where Unity gives each frame's measured real time.
        /// </summary>
        public static float unscaledDeltaTime => 1 / 60f;
    }

    public static class Random
    {
        static System.Random azar = new System.Random();
        public static int Range(int minInclusive, int maxExclusive) => azar.Next(minInclusive, maxExclusive);
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (float)azar.NextDouble() * (maxInclusive - minInclusive);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("Debug: " + message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
    }

    public static class Application
    {
        public static void OpenURL(string url) => Console.WriteLine("URL opened: " + url);
    }

    /// <summary>
    /// Kept in memory: it carries over scene loads and ends with the process.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> valores = new Dictionary<string, int>();

        public static int GetInt(string key, int defaultValue = 0) => valores.TryGetValue(key, out int valor) ? valor : defaultValue;

        public static void SetInt(string key, int value)
        {
            valores[key] = value;
            Console.WriteLine("PlayerPrefs " + key + " = " + value);
        }

        public static void DeleteAll() => valores.Clear();
    }
}
