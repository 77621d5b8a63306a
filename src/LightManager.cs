/*
 * Switches the scene between a day look and a night look. Start gathers the night overlay, the
 * tagged lamp and light objects, an effect object and a character animation object, and enters
 * night mode when the saved PlusSleep value is positive. Light flips the mode, moving the
 * character and effect object and tinting every tagged renderer and lamp sprite. LightOff applies
 * only the night half.
 */
using UnityEngine;

public class LightManager : MonoBehaviour {
	
	private UISprite nuit;
	
	private GameObject[] lamp;
	private UISprite[] lampSprites;

	private GameObject[] lightPLY;	

	private GameObject fx;
	private GameObject anim;
	
	/// <summary>
	/// Public flag set to 1 in night mode and 0 in day mode.
	/// </summary>
	public int lightAnim;

	// Use this for initialization
	void Start () {
		nuit = GameObject.Find ("Nuit").GetComponent<UISprite> ();
		
		lamp = GameObject.FindGameObjectsWithTag("Light");
		lampSprites = new UISprite[lamp.Length];		
		lightPLY = GameObject.FindGameObjectsWithTag("Light_PLY");

		fx = GameObject.Find("CFXM3_Snow");
		anim = GameObject.Find ("AnimationArthur");

		// Day position for the effect object; night mode moves it to x -115.
		fx.transform.localPosition = new Vector3(-1150, 150, -800);
		if(PlayerPrefs.GetFloat("PlusSleep") > 0) {
			anim.transform.localPosition = new Vector2(138f, 47f);
			anim.transform.localEulerAngles = new Vector3(0.0f, 0.0f, -72.0f);
			LightOff();
		}
	}
	
	void LightOff(){
		lightAnim = 1;
		fx.transform.localPosition = new Vector3(-115, 150, -800);
		nuit.enabled = true;
		foreach(GameObject child in lightPLY){
			child.GetComponent<Renderer>().material.color = new Color(0.235f, 0.137f, 0.392f);
		}
		// The lamp sprites are filled in here, so lampSprites holds nulls until night mode has
		// been entered once.
		for(int n = 0; n < lamp.Length; n++){
			lampSprites[n] = lamp[n].GetComponent<UISprite>();
		}
		foreach(UISprite child in lampSprites){
			child.color = new Color(0.235f, 0.137f, 0.392f);
		}
	}
	
	public void Light(){
		// The overlay's enabled state decides the mode: disabled means day, so this branch
		// switches to night.
		if(nuit.enabled == false){
			lightAnim = 1;
			anim.transform.localPosition = new Vector2(138f, 47f);
			anim.transform.localEulerAngles = new Vector3(0.0f, 0.0f, -72.0f);
			nuit.enabled = true;
			fx.transform.localPosition = new Vector3(-115, 150, -800);
			foreach(GameObject child in lightPLY){
				child.GetComponent<Renderer>().material.color = new Color(0.235f, 0.137f, 0.392f);
			}
			for(int n = 0; n < lamp.Length; n++){
				lampSprites[n] = lamp[n].GetComponent<UISprite>();
			}
			foreach(UISprite child in lampSprites){
				child.color = new Color(0.235f, 0.137f, 0.392f);
			}
		
		} else {			
			lightAnim = 0;
			// Day pose: the character is moved back and unrotated, undoing the night position and
			// its -72 degree tilt.
			anim.transform.localPosition = new Vector2(-65, 109);
			anim.transform.localEulerAngles = new Vector3(0.0f, 0.0f, 0.0f);
			nuit.enabled = false;
			fx.transform.localPosition = new Vector3(-1150, 150, -800);
			foreach(GameObject child in lightPLY){
				child.GetComponent<Renderer>().material.color = new Color(1, 1, 1);
			}
			// Daytime relies on lampSprites already holding sprites, which only night mode sets.
			foreach(UISprite child in lampSprites){
				child.color = new Color(1, 1, 1);
			}
		}
	}
}
