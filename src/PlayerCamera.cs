/*
 * Each frame, eases the camera so the target sits at the screen centre, keeping x at zero and
 * moving only when that raises the camera.
 */
using UnityEngine;

public class PlayerCamera : MonoBehaviour {

	public Transform target;
	/// <summary>
	/// Roughly how many seconds SmoothDamp takes to catch up.
	/// </summary>
	private float dampTime = 1;
	private Vector3 velocity = Vector3.zero;
	
	void Start () {
		
	}
	
	void Update () {
        if (target)
		{
			Vector3 z = GetComponent<Camera>().WorldToViewportPoint(target.position);
			Vector3 posSpring = target.position - Camera.main.ViewportToWorldPoint (new Vector3(.5f, .5f, z.z));

            Vector3 targetPosition = transform.position + posSpring;
            targetPosition.x = 0;

            // Downward moves are skipped, so the view never descends.
            if (targetPosition.y > transform.position.y)
            {
                transform.position = Vector3.SmoothDamp(transform.position, targetPosition, ref velocity, dampTime);
            }
        }
    }
}
