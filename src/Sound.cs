/*
 * Exposes nine public AudioClip fields for Editor assignment; the empty Start gives it no
 * behaviour of its own.
 */
using UnityEngine;

public class Sound : MonoBehaviour {
	public AudioClip Bonus;
	public AudioClip Poo;
	public AudioClip PetBath;
	public AudioClip Sleep;
	public AudioClip Eat;
	public AudioClip Dress;
	public AudioClip FlapGameOver;
	public AudioClip GameOver;
	public AudioClip Play;
	// Use this for initialization
	void Start () {
		
	}
}
