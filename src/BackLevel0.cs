/*
 * Loads the scene named "Level 0" whenever PlayGame is invoked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackLevel0: MonoBehaviour
{
	public void PlayGame(){
		Application.LoadLevel("Level 0");
	}
}
