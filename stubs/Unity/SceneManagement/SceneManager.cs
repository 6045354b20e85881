// Stand-in for Unity's SceneManager: not the engine; only what the game's code calls. Scenes are
// the ones the host registers with EngineHost.RegisterScene; a load applies at the next frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        public static Scene GetActiveScene() => new Scene { name = EngineHost.ActiveSceneName };
        public static void LoadScene(string sceneName) => EngineHost.LoadScene(sceneName);
    }
}
