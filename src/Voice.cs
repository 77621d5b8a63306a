using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Attached but has no behaviour; Start and Update are empty.
/// </summary>
public class Voice : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
}
