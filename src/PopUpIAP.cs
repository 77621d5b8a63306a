/*
 * Runs the same per-frame scale and fade animation for the IAP pop-up. With ExitIAP at 0 the panel
 * grows to full size; with 1 it shrinks and then destroys the object tagged "PopUpIAP".
 */
using UnityEngine;

public class PopUpIAP : MonoBehaviour {
//Simple Animation to get out a pop-up (Scale animation)

	public int ExitIAP;
	public UI2DSprite Trsp;
	public GameObject BG;
	public Transform Tag;
	
	void Awake(){
		BG = GameObject.Find("Menu - Pop Up IAP");
		Trsp = GameObject.Find("PopUpBG IAP").GetComponent<UI2DSprite>();
		Tag = GameObject.FindGameObjectWithTag("PopUpIAP").GetComponent<Transform>();
		Trsp.alpha = 0;
		BG.transform.localScale = new Vector3(1 * 1/100f ,1 * 1/100f  ,1 * 1/100f );
	}
	
	// Update is called once per frame
	void Update () {
		if(ExitIAP == 0){
			Trsp.alpha += 0.05f ;
			BG.transform.localScale += new Vector3(Mathf.Clamp(0.08f,1/100f ,0.3175f) , Mathf.Clamp(0.08f,1/100f  , 0.3175f) , Mathf.Clamp(0.08f,1/100f  ,0.3175f));
			if(BG.transform.localScale.x >= 1f){
				BG.transform.localScale = new Vector3(1f,1f,1f);
			}
		}if(ExitIAP == 1){
			BG.transform.localScale -= new Vector3(0.1f , 0.1f , 0.1f);
			Trsp.alpha += -0.5f;  
			// Starting from 1, ten steps of 0.1 bring the scale to about zero. That passes the
			// 0.01 test and destroys the object.
			if(BG.transform.localScale.x <= 1/100f ){
				Destroy(Tag.gameObject);
			}
		}
	}

}
