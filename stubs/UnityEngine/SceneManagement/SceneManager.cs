// Stand-in for UnityEngine.SceneManagement. The scripts only import the namespace and load scenes
// through Application.LoadLevel, so it holds no members; the host registers scenes with Host.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager { }
}
