// Stand-in for the Unity engine: UnityEngine.SceneManagement (scene loads queued to the end of the frame).
using UnityEngine.StandIn;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.QueueLoad(sceneName, new AsyncOperation());

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var op = new AsyncOperation();
            Engine.QueueLoad(sceneName, op);
            return op;
        }

        public static Scene GetActiveScene() => new Scene { name = Engine.ActiveScene };
    }
}
