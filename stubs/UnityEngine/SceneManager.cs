// Stand-in for the Unity engine's scene management, which no registry serves: not Unity's code.
// The host registers each scene by name with a builder that returns its root object; the build
// index is the order of registration. A load takes effect at the end of the frame.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal GameObject root;

        public string name { get; internal set; }

        public GameObject[] GetRootGameObjects() => root == null ? new GameObject[0] : new[] { root };
    }

    public static class SceneManager
    {
        static readonly List<(string name, Func<GameObject> build)> scenes = new List<(string, Func<GameObject>)>();
        static Scene active;
        static int? pending;
        static AsyncOperation loading;

        /// <summary>Host side: adds a scene to the build, at the next build index.</summary>
        public static void AddScene(string name, Func<GameObject> build) => scenes.Add((name, build));

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            int index = scenes.FindIndex(s => s.name == sceneName);
            if (index < 0) Debug.Log("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings");
            else pending = index;
        }

        public static void LoadScene(int sceneBuildIndex) => pending = sceneBuildIndex;

        /// <summary>The progress rises over three frames; the scene switches at the end of the fourth.</summary>
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
        {
            loading = new AsyncOperation { scene = sceneBuildIndex };
            return loading;
        }

        internal static IEnumerable<MonoBehaviour> Behaviours() =>
            active.root == null ? Enumerable.Empty<MonoBehaviour>() : Behaviours(active.root);

        static IEnumerable<MonoBehaviour> Behaviours(GameObject node)
        {
            foreach (var component in node.Components())
                if (component is MonoBehaviour behaviour) yield return behaviour;
            foreach (Transform child in node.transform)
                foreach (var behaviour in Behaviours(child.gameObject)) yield return behaviour;
        }

        internal static void EndOfFrame()
        {
            if (loading != null)
            {
                loading.frames++;
                loading.progress = Math.Min(0.9f, 0.3f * loading.frames);
                if (loading.frames > 3)
                {
                    loading.progress = 1f;
                    loading.isDone = true;
                    pending = loading.scene;
                    loading = null;
                }
            }
            if (pending is int index)
            {
                pending = null;
                Load(index);
            }
        }

        static void Load(int index)
        {
            Engine.StopAllCoroutines();
            if (active.root != null) Object.Destroy(active.root);
            active = new Scene { name = scenes[index].name };
            active.root = scenes[index].build();
        }

        internal static void Reset()
        {
            scenes.Clear();
            active = default;
            pending = null;
            loading = null;
        }
    }
}
