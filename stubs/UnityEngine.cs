// Stand-in for the Unity engine, which can't run here: only the members the scripts use.
namespace UnityEngine {

	public class MonoBehaviour {
	}

	public class AudioClip {
	}

	public static class Application {

		public static string loadedLevelName = string.Empty;

		// Records the level asked for instead of opening its scene.
		public static void LoadLevel(string name){
			loadedLevelName = name;
		}
	}
}
