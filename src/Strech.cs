/*
 * Replaces the main camera's projection with a fixed orthographic box, so every screen shows the
 * same world area, stretched to fit. Each box keeps a 3:4 width-to-height ratio, such as 7.5 by 10
 * or 367.5 by 490. Clip planes come from the camera on this object.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Strech : MonoBehaviour {
//Can be change for FallDown , Flappy and CarRacing RATIO
	void Start () {
		Camera.main.projectionMatrix = Matrix4x4.Ortho(-0.75f, 0.75f, -1f, 1f, GetComponent<Camera>().nearClipPlane, GetComponent<Camera>().farClipPlane);
		if(SceneManager.GetActiveScene().name == "CarRacing" || SceneManager.GetActiveScene().name == "Flappy"){
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-6f, 6f, -8f , 8f, GetComponent<Camera>().nearClipPlane, GetComponent<Camera>().farClipPlane);
		}
		if(SceneManager.GetActiveScene().name == "Bubble"){
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-367.5f, 367.5f, -490f, 490f, GetComponent<Camera>().nearClipPlane, GetComponent<Camera>().farClipPlane);
		}
		if(SceneManager.GetActiveScene().name == "FallDown" || SceneManager.GetActiveScene().name == "Jumper"){
			Camera.main.projectionMatrix = Matrix4x4.Ortho(-7.5f, 7.5f, -10f, 10f, GetComponent<Camera>().nearClipPlane, GetComponent<Camera>().farClipPlane);
		}		
	}
}
