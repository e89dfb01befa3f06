/*
 * Loads scenes by name for UI events.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class UIEvents : MonoBehaviour {

	public void LoadMainScene () {
		SceneManager.LoadScene("Main");
	}

	public void LoadMissionsScene () {
		SceneManager.LoadScene("Missions");
	}

	/// <summary>
	/// The object's name is used as the scene name, so the object must be named exactly like a
	/// scene.
	/// </summary>
	public void MissionButtonEvent (Object mission) {
		SceneManager.LoadScene(mission.name);
	}
}
