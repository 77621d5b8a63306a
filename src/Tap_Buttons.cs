/*
 * Reacts to taps on the tap game's items: Bonus adds 1 point, Pet adds 2, Diamond adds 1 point
 * plus 1 saved coin, and Malus takes 5 seconds off the clock. Each handler flashes the particle
 * system named after the parent object, yellow for gains and black for Malus. It then replays its
 * own animation from the start and plays a sound.
 */
using UnityEngine;

public class Tap_Buttons : MonoBehaviour {

	public void Bonus(){
		Tap.score ++;
		Games.scoreLabel.text = Tap.score.ToString();
		ParticleSystem particle = GameObject.Find("Particle "+transform.parent.name).GetComponent<ParticleSystem>();
		particle.startColor = Color.yellow;
		particle.Play();
		// Rewind, Play, Sample and Stop leave the animation posed at its first frame and no longer
		// playing, which is the state Tap_Timer.Pipes checks before it reuses a pipe's buttons.
		transform.GetComponent<Animation>().Rewind ();
		transform.GetComponent<Animation>().Play ();
		transform.GetComponent<Animation>().Sample ();
		transform.GetComponent<Animation>().Stop ();
		LoaderInGame.clip.clip = LoaderInGame.son.Bonus;
		LoaderInGame.clip.Play();
	}

	public void Malus(){
		
		// Clamp(5, 0, 99) is 5. With 3 seconds left the timer drops to -2, and the next Timer tick
		// ends the game because the value is not above 0.
		Tap.timer.timer -= Mathf.Clamp(5, 0, 99);
		ParticleSystem particle = GameObject.Find("Particle "+transform.parent.name).GetComponent<ParticleSystem>();
		particle.startColor = Color.black;
		particle.Play();
		transform.GetComponent<Animation>().Rewind ();
		transform.GetComponent<Animation>().Play ();
		transform.GetComponent<Animation>().Sample ();
		transform.GetComponent<Animation>().Stop ();
		LoaderInGame.clip.clip = LoaderInGame.son.Poo;
		LoaderInGame.clip.Play();
	}

	public void Diamond(){
		Tap.score ++;
		Games.scoreLabel.text = Tap.score.ToString();
		PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")+1);
		ParticleSystem particle = GameObject.Find("Particle "+transform.parent.name).GetComponent<ParticleSystem>();
		particle.startColor = Color.yellow;
		particle.Play();
		transform.GetComponent<Animation>().Rewind ();
		transform.GetComponent<Animation>().Play ();
		transform.GetComponent<Animation>().Sample ();
		transform.GetComponent<Animation>().Stop ();
		LoaderInGame.clip.clip = LoaderInGame.son.Bonus;
		LoaderInGame.clip.Play();
	}

	public void Pet(){
		Tap.score += 2;
		Games.scoreLabel.text = Tap.score.ToString();
		ParticleSystem particle = GameObject.Find("Particle "+transform.parent.name).GetComponent<ParticleSystem>();
		particle.startColor = Color.yellow;
		particle.Play();
		transform.GetComponent<Animation>().Rewind ();
		transform.GetComponent<Animation>().Play ();
		transform.GetComponent<Animation>().Sample ();
		transform.GetComponent<Animation>().Stop ();
		LoaderInGame.clip.clip = LoaderInGame.son.Bonus;
		LoaderInGame.clip.Play();
	}
}
