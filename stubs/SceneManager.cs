// Plain stand-in for Unity's scene manager.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int loadedScene;

    public static void LoadScene(int sceneBuildIndex)
    {
        loadedScene = sceneBuildIndex;
    }
}
