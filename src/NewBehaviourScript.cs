/*
 * Drives a walking character from WASD each frame: holding W sets the Animator's walk flag and
 * builds a move vector from the input axes, and a press of D, S or A turns the object.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {

	public float speed = 6.0f;
	public float jumpSpeed = 8.0f;
	public float gravity = 20.0f;
	private Vector3 moveDirection = Vector3.zero;
	private Animator anim;
	private bool walk;
	public float orientation;

	// Use this for initialization
	void Start () {

		anim = GetComponent<Animator> ();

		walk = false;
		orientation = 0;

		CharacterController controller = GetComponent<CharacterController> ();
		controller.Move(moveDirection * Time.deltaTime);
	}

	// Update is called once per frame
	void Update () {

		if(Input.GetKey(KeyCode.W)) {
			transform.Rotate(0, 0, 0);
			orientation = 0.0f;
			if(!walk) {
				walk = true;
			}
			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis ("Vertical"));
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			moveDirection.y -= gravity * Time.deltaTime;
			anim.SetBool("walk", walk);
		}
		else if(Input.GetKeyDown(KeyCode.D)) {
			// Rotate adds to the current rotation, so orientation holds this turn's step, not the
			// resulting heading.
			transform.Rotate(0, 90, 0);
			orientation = 90.0f;
		}
		else if(Input.GetKeyDown(KeyCode.S)) {
			transform.Rotate(0, 180, 0);
			orientation = 180.0f;
		}
		else if(Input.GetKeyDown(KeyCode.A)) {
			transform.Rotate(0, 270, 0);
			orientation = 270.0f;
		}
		else {
			// This runs only when W is not held and no D, S or A press happened this frame, so a
			// turning frame leaves walk as it was.
			walk = false;
			anim.SetBool("walk", walk);
		}

	}
}
