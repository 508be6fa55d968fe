// Stand-in for the Unity engine: small components (CanvasGroup, Canvas, Animator, SpriteRenderer, AudioSource,
// ParticleSystem, Camera), assets (Sprite, AudioClip), static services (Random, Debug, Resources, Application,
// Screen, QualitySettings) and attributes.
using System;
using System.Collections.Generic;
using UnityEngine.StandIn;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1;
        public bool blocksRaycasts { get; set; } = true;
    }

    public sealed class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }
    }

    public sealed class Animator : Behaviour
    {
    }

    public sealed class SpriteRenderer : Component
    {
        public Color color { get; set; } = new Color(1, 1, 1, 1);
        public Sprite sprite { get; set; }
    }

    // No sound: it only keeps whether it is playing.
    public sealed class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;
        public void Stop() => isPlaying = false;
        /// <summary>
        /// Unlike Unity, which plays the given clip once, this ignores its argument and does
        /// nothing.
        /// </summary>
        public void PlayOneShot(AudioClip clip) { }
    }

    public sealed class ParticleSystem : Component
    {
        /// <summary>
        /// Unity starts the particle system here; this stub does nothing.
        /// </summary>
        public void Play() { }
    }

    public sealed class Camera : Behaviour
    {
        // The first active camera tagged "MainCamera" in the loaded scene.
        public static Camera main
        {
            get
            {
                foreach (Transform root in Engine._roots.ToArray())
                    foreach (GameObject go in Engine.Subtree(root.gameObject))
                        if (go.tag == "MainCamera" && go.GetComponent<Camera>() is Camera c && c.IsActiveAndEnabled) return c;
                return null;
            }
        }

        // Nothing is drawn: screen points are world points (the stand-in's pointer positions are world positions).
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    // One seedable generator for the whole game.
    public static class Random
    {
        static System.Random _rng = new System.Random();

        public static void InitState(int seed) => _rng = new System.Random(seed);

        // The upper bound is excluded.
        public static int Range(int minInclusive, int maxExclusive)
        {
            if (minInclusive == maxExclusive) return minInclusive;
            if (minInclusive > maxExclusive) return _rng.Next(maxExclusive + 1, minInclusive + 1);
            return _rng.Next(minInclusive, maxExclusive);
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Sprite> _sprites = new Dictionary<string, Sprite>();

        // The art is missing: a blank placeholder named after the path's last part, one per path.
        public static T Load<T>(string path) where T : Object
        {
            // Unity loads any requested asset type from a Resources folder; here every type but
            // Sprite gives null.
            if (typeof(T) != typeof(Sprite)) return null;
            if (!_sprites.TryGetValue(path, out Sprite s))
            {
                s = new Sprite { name = path.Substring(path.LastIndexOf('/') + 1) };
                _sprites[path] = s;
            }
            return (T)(Object)s;
        }
    }

    public enum SystemLanguage
    {
        English = 10,
        Japanese = 22,
    }

    public static class Application
    {
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>
        /// Fixed to Japanese here, whereas Unity reports the language of the running system.
        /// </summary>
        public static SystemLanguage systemLanguage => SystemLanguage.Japanese;

        /// <summary>
        /// Unity gives a platform-specific folder for each application; here it is the
        /// GAME_DATA_DIR environment variable when set and non-empty, else the current directory.
        /// </summary>
        public static string persistentDataPath
            => Environment.GetEnvironmentVariable("GAME_DATA_DIR") is string dir && dir.Length > 0 ? dir : Environment.CurrentDirectory;

        public static void OpenURL(string url)
        {
            Console.WriteLine("OpenURL: " + url);
            Engine.OpenedUrls.Add(url);
        }

        public static void Quit() => Engine.QuitRequested = true;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; set; } = true;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public sealed class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }
}

namespace UnityEngine.Scripting
{
    public sealed class PreserveAttribute : Attribute
    {
    }
}
