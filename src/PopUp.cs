/*
 * Animates the "Menu - Pop Up" panel frame by frame according to the public Exit value. With 0 it
 * fades in and grows to full size; with 1 it shrinks and then destroys the whole "UI Root" object.
 */
using UnityEngine;

public class PopUp : MonoBehaviour {

	//Simple Animation to get out a pop-up (Scale animation)
	public int Exit;
	public UISprite Trsp;
	public GameObject BG;
	public Transform Tag;

	void Awake(){
		BG = GameObject.Find("Menu - Pop Up");
		Trsp = GameObject.Find("PopUpBG").GetComponent<UISprite>();
		Tag = GameObject.Find("UI Root").GetComponent<Transform>();
		Trsp.alpha = 0;
		BG.transform.localScale = new Vector3(1 * 1/100f ,1 * 1/100f  ,1 * 1/100f );
	}
	
	// Update is called once per frame
	void Update () {
		if(Exit == 0){
			Trsp.alpha += 0.05f ;
			// Clamping the constant 0.08 always returns 0.08. Starting from 0.01, the scale
			// reaches 1.05 on the 13th frame and is snapped to 1.
			BG.transform.localScale += new Vector3(Mathf.Clamp(0.08f,1/100f ,0.3175f) , Mathf.Clamp(0.08f,1/100f  , 0.3175f) , Mathf.Clamp(0.08f,1/100f  ,0.3175f));
			if(BG.transform.localScale.x >= 1f){
				BG.transform.localScale = new Vector3(1f,1f,1f);
			}
		}if(Exit == 1){
			BG.transform.localScale -= new Vector3(0.1f , 0.1f , 0.1f);
			Trsp.alpha += -0.5f;  
			if(BG.transform.localScale.x <= 1/100f ){
				Destroy(Tag.gameObject);
			}
		}
	}
}
