// Stand-in for Unity's UnityEngine.SceneManagement: loading a scene names it the active one and ends the
// behaviours of the scene before; the host builds the new scene's objects.
namespace UnityEngine.SceneManagement {
	public struct Scene {
		public string name { get; internal set; }
	}

	public static class SceneManager {
		static Scene active;
		public static void LoadScene (string sceneName) {
			Engine.EndScene ();
			active.name = sceneName;
		}
		public static Scene GetActiveScene () { return active; }
	}
}
