// Stand-in for the Unity engine (UnityEngine): the value types, assets, components and static
// helpers that src/ calls. Sound is not played and nothing is drawn; this machine has no device.
using System;
using System.Collections.Generic;
using System.Text.Json;
using UnityEngine.SocialPlatforms;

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

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y, 0);
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public override string ToString()
        {
            return string.Format("RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;

        /// <summary>Moves the object to the end of its parent's children, where Unity UI draws it last.</summary>
        public void SetAsLastSibling()
        {
            // There are no parents here, so the object goes to the end of the whole Engine.objects
            // list; Unity changes only its place among its siblings.
            Engine.objects.Remove(gameObject);
            Engine.objects.Add(gameObject);
        }
    }

    public class RectTransform : Transform
    {
    }

    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool mute;
        public bool isPlaying;

        public void Play()
        {
            // isPlaying stays true once set; in Unity it turns false when a clip that does not
            // loop ends.
            isPlaying = true;
        }
    }

    public class Animator : Behaviour
    {
        public Dictionary<string, bool> parameters = new Dictionary<string, bool>();

        public void SetBool(string name, bool value)
        {
            parameters[name] = value;
        }
    }

    public static class Mathf
    {
        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }

        public static int RoundToInt(float f)
        {
            return (int)Math.Round(f);
        }

        public static float Pow(float f, float p)
        {
            return (float)Math.Pow(f, p);
        }

        public static float Min(float a, float b)
        {
            return Math.Min(a, b);
        }

        public static float Max(float a, float b)
        {
            return Math.Max(a, b);
        }

        public static int Clamp(int value, int min, int max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// <summary>An integer from min up to, not including, max.</summary>
        public static int Range(int min, int max)
        {
            return max <= min ? min : generator.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }
    }

    public enum RuntimePlatform
    {
        Android
    }

    /// <summary>The phone that the game is built for.</summary>
    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed width; Unity reports the device's screen.
        /// </summary>
        public static int width = 1080;
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj)
        {
            // Writes public properties too and skips private serialized fields, unlike Unity's
            // JsonUtility, which writes only serializable fields.
            return JsonSerializer.Serialize(obj, obj.GetType(), new JsonSerializerOptions { IncludeFields = true });
        }
    }

    /// <summary>Nobody is signed in on this machine.</summary>
    public static class Social
    {
        public static ILocalUser localUser = new LocalUser();
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
    }

    public class LocalUser : ILocalUser
    {
        public bool authenticated
        {
            get { return false; }
        }
    }
}

namespace UnityEngine.EventSystems
{
    /// <summary>Namespace only: src/ imports it and calls nothing in it.</summary>
    internal static class EventSystemsNamespace
    {
    }
}
