using UnityEngine;

/// <summary>
/// Shows age and level from PlayerPrefs and saves the pet name.
/// </summary>
public class StatsManager : MonoBehaviour {
	//Can be Change. This is used for statistics (not available now)
	internal UILabel age;
	internal UIInput nom;
	internal UILabel level;

	// Use this for initialization
	void Start () {
		age = GameObject.Find("Character - Age").GetComponent<UILabel>();
		nom = GameObject.Find("Control - Name Input Field").GetComponent<UIInput>();
		level = GameObject.Find("Character - Level").GetComponent<UILabel>();
		nom.value = PlayerPrefs.GetString("Name");
	}
	
	// Update is called once per frame
	void Update () {
		// Reread every frame, so other scripts' PlayerPrefs changes show immediately.
		age.text = PlayerPrefs.GetInt("Age").ToString();
		level.text = PlayerPrefs.GetInt("Level").ToString();
	}

	/// <summary>
	/// Meant to be hooked to the input field's change event; it saves on every edit.
	/// </summary>
	public void OnChange(){
		PlayerPrefs.SetString("Name" , nom.value);
	}
}
