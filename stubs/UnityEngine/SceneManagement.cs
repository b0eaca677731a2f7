// Stand-in for the Unity engine's scene loading (not the engine itself): a scene is built by the
// builder registered under its name in Engine.scenes, at the end of the frame.
namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static Scene active;

        public static Scene GetActiveScene()
        {
            return active;
        }

        public static void LoadScene(string sceneName)
        {
            if (Engine.scenes.ContainsKey(sceneName))
            {
                Engine.loading = sceneName;
            }
            else
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded: no scene has that name");
            }
        }
    }
}
