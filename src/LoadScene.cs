/*
 * Asks SceneManager to load the named scene, passing the name unchanged.
 */
using UnityEngine.SceneManagement;

public class LoadScene
{
	public static void LoadLevel(string name)
	{
		SceneManager.LoadScene(name);
	}
}
