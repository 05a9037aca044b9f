/*
 * Connects Unity's scene system and JSON serializer to the Tapjoy UnityDependency layer the first
 * time any instance wakes. It installs the Android API binding, then forwards scene events and
 * scene queries as SceneCompat values built by Wrap.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using TapjoyUnity.Internal.UnityCompat;

namespace TapjoyUnity.Internal
{
    public sealed class TapjoyUnityInit : MonoBehaviour
    {
        /// <summary>
        /// Static, so later instances and reloaded scenes skip setup and each handler is subscribed
        /// once.
        /// </summary>
        static bool initialized = false;

        void Awake()
        {
            if (!initialized)
            {
                initialized = true;

                ApiBindingAndroid.Install();

                SceneManager.activeSceneChanged += (oldScene, newScene) => UnityDependency.OnActiveSceneChanged(Wrap(oldScene), Wrap(newScene));
                SceneManager.sceneLoaded += (scene, mode) => UnityDependency.OnSceneLoaded(Wrap(scene), (int)mode);
                SceneManager.sceneUnloaded += (scene) => UnityDependency.OnSceneUnloaded(Wrap(scene));
                UnityDependency.sceneCount = () => SceneManager.sceneCount;
                UnityDependency.GetActiveScene = () => Wrap(SceneManager.GetActiveScene());
                UnityDependency.GetSceneAt = (index) => Wrap(SceneManager.GetSceneAt(index));

                UnityDependency.ToJson = JsonUtility.ToJson;
            }
        }

        /// <summary>
        /// Every forwarding lambda goes through this, so handlers receive SceneCompat values rather
        /// than Unity Scene structs.
        /// </summary>
        static SceneCompat Wrap(Scene scene)
        {
            return new SceneCompat(scene, scene.IsValid(), scene.buildIndex, scene.name, scene.path);
        }
    }
}
