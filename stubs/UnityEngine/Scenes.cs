// Stand-in for Unity's scene manager (UnityEngine.SceneManagement): scenes are the build actions that the
// host registers with EngineHost.AddScene, in build order. Loading happens at the start of the next frame.
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() =>
            new Scene { name = Engine.ActiveScene, buildIndex = Engine.Scenes.FindIndex(s => s.Name == Engine.ActiveScene) };

        public static void LoadScene(string sceneName) => Engine.RequestLoad(sceneName);

        public static void LoadScene(int sceneBuildIndex) => Engine.RequestLoad(Engine.Scenes[sceneBuildIndex].Name);

        public static AsyncOperation LoadSceneAsync(string sceneName) => Engine.RequestLoad(sceneName);
    }
}
