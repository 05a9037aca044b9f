// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): one scene at a time, whose
// load wakes and starts the scene's behaviours and fires the scene events.
using System;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        public string name;
        public string path;
        public int buildIndex;
        bool valid;

        public Scene(string name, int buildIndex)
        {
            this.name = name;
            this.buildIndex = buildIndex;
            path = "Assets/Scenes/" + name + ".unity";
            valid = true;
        }

        public bool IsValid()
        {
            return valid;
        }
    }

    public static class SceneManager
    {
        static Scene active;
        static int loads;

        public static event Action<Scene, Scene> activeSceneChanged;
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;

        public static int sceneCount
        {
            get { return active.IsValid() ? 1 : 0; }
        }

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static Scene GetSceneAt(int index)
        {
            return active;
        }

        /// <summary>
        /// Loads the objects that are in the scene now: Awake on each new behaviour, the scene
        /// events, then Start.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Scene old = active;
            active = new Scene(sceneName, loads++);
            Engine.Load(() =>
            {
                if (old.IsValid())
                {
                    sceneUnloaded?.Invoke(old);
                }
                activeSceneChanged?.Invoke(old, active);
                sceneLoaded?.Invoke(active, LoadSceneMode.Single);
            });
        }
    }
}
