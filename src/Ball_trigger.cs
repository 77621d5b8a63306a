using UnityEngine;

public class Ball_trigger : MonoBehaviour {

	Vector2 velocity;
	Vector2 lastPos;
	public float moveSpeed = 0.1f;
	public Transform feet;
	Vector3 mousePosition;
	
	
	void Start()
	{
		// The ball starts in a random direction at speed 1.
		GetComponent<Rigidbody2D>().velocity = Random.insideUnitCircle.normalized * 1f ;
	}
	void FixedUpdate ()
	{
		Vector3 currentPos = transform.position;
		Vector2 newPos = new Vector2(currentPos.x, currentPos.y);
		
		// Velocity is measured from the position change per physics step, not from the rigidbody.
		velocity = newPos - lastPos;
		lastPos = newPos;
	}
	void OnCollisionEnter2D(Collision2D col)
	{
		//get the normal at the point of contact
		Vector3 normal = col.contacts[0].normal;
		
		//get out current heading
		Vector3 out_vector = velocity.normalized;
		
		//get our new heading by reflecting our current one off the normal
		Vector3 new_vector = Vector3.Reflect(out_vector, normal).normalized;
		// On a collision, the measured heading is reflected off the contact normal, and the speed
		// is set to 1.5 regardless of the previous speed.
		GetComponent<Rigidbody2D>().velocity = new Vector2(new_vector.x, new_vector.y) * 1.5f;
	}
	/// <summary>
	/// This is called on click. It reflects the heading off the direction from the pointer to the
	/// ball, both taken in world space on the screen's plane.
	/// </summary>
	public void Ball(){
		//lors d'un click , ajoute une element de vecteur permettant de diriger la ballle du côté du click
		Vector2 ballPosition = transform.position;
		Vector2 pointerPosition = Camera.main.ScreenToWorldPoint(Input.mousePosition);
		
		Vector3 pointerNormal = (ballPosition - pointerPosition).normalized;
		//get out current heading
		Vector3 out_vector = velocity.normalized;
		
		//get our new heading by reflecting our current one off the normal
		Vector3 new_vector = Vector3.Reflect(out_vector, pointerNormal).normalized;
		// The vertical part is always increased by 1.25 and the horizontal part halved. The sign
		// of y is flipped only when it is negative, so the ball always goes up.
		if(new_vector.y < 0){
			GetComponent<Rigidbody2D>().velocity = new Vector2(new_vector.x/2, new_vector.y  * -1.25f );
		}else{
			GetComponent<Rigidbody2D>().velocity = new Vector2(new_vector.x/2, new_vector.y  * 1.25f );			
		}
		
	}
	
}
