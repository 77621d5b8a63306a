using UnityEngine;

public class LoopPlan : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// Only triggers tagged InstantiatePlan are matched here.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other)
	{
		if (other.tag == "InstantiatePlan") {

		}
	}
}
