// Stand-in for the Tapjoy SDK (Tapjoy, TapjoyUnity): the Tapjoy namespace, which src/ imports
// and calls nothing in, and the SDK internals that TapjoyUnityInit and TapjoyCallbacksSample
// call. No native binding exists here: Install counts installs, and UnityDependency keeps and logs
// the scene events it receives.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace Tapjoy
{
    internal static class TapjoyNamespace
    {
    }
}

namespace TapjoyUnity
{
    public class TapjoyRuntimeCallbacks
    {
        public virtual string GetFyberUserId()
        {
            return null;
        }
    }
}

namespace TapjoyUnity.Internal
{
    public static class ApiBindingAndroid
    {
        public static int installs;

        public static void Install()
        {
            installs++;
            Debug.Log("Tapjoy: Android API binding installed");
        }
    }
}

namespace TapjoyUnity.Internal.UnityCompat
{
    public struct SceneCompat
    {
        public object scene;
        public bool valid;
        public int buildIndex;
        public string name;
        public string path;

        public SceneCompat(Scene scene, bool valid, int buildIndex, string name, string path)
        {
            this.scene = scene;
            this.valid = valid;
            this.buildIndex = buildIndex;
            this.name = name;
            this.path = path;
        }
    }

    public static class UnityDependency
    {
        public static Func<int> sceneCount;
        public static Func<SceneCompat> GetActiveScene;
        public static Func<int, SceneCompat> GetSceneAt;
        public static Func<object, string> ToJson;

        public static List<string> sceneEvents = new List<string>();

        static void Receive(string sceneEvent)
        {
            sceneEvents.Add(sceneEvent);
            Debug.Log("Tapjoy: " + sceneEvent);
        }

        public static void OnActiveSceneChanged(SceneCompat oldScene, SceneCompat newScene)
        {
            Receive("activeSceneChanged " + newScene.name);
        }

        public static void OnSceneLoaded(SceneCompat scene, int mode)
        {
            Receive("sceneLoaded " + scene.name);
        }

        public static void OnSceneUnloaded(SceneCompat scene)
        {
            Receive("sceneUnloaded " + scene.name);
        }
    }
}
