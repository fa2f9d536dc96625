/*
 * Stand-in for Unity's SceneManager: LoadScene takes effect at the end of the frame, when every
 * scene object goes and the host builds the named scene anew.
 */
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;
    }
}

