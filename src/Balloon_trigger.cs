/*
 * Plays the attached particles, then 0.1 s later jumps to a random local spot with negative y;
 * Update repeats that jump once y exceeds 510.
 */
using UnityEngine;
using System;
using UnityEngine.SceneManagement;

public class Balloon_trigger : MonoBehaviour {

	public void Balloon(){
		GetComponent<ParticleSystem>().Play();
		Invoke ("Position", 0.1f);
	}
	void Position(){
		transform.localPosition = new Vector3(UnityEngine.Random.Range (-315,315),UnityEngine.Random.Range (-530,-1000),0f);
	}
		
	// Update is called once per frame
	void Update () {
		if (this.transform.localPosition.y > 510) {
			Position ();
		}
	}
}
