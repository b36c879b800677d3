/*
 * Walks a character toward DropPoint while the shared static Player_Collision_Scrip.isParked flag
 * is true, and holds it idle otherwise, switching the isWalk and isIdle animator booleans.
 * Touching a CharOut trigger removes the character and clears isParked.
 */
using UnityEngine;

public class Drop : MonoBehaviour 
{
	public AnimatorController cc;
	public static AnimatorController animatorScript { get; set; }
	public GameObject DropPoint;
	public GameObject SittingCharacter;
	public Animator anim;

	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Player_Collision_Scrip.isParked == true) 
		{
			walk ();
			transform.LookAt (DropPoint.transform);
			// Moves forward at 0.5 units per second, scaled by frame time so speed does not depend
			// on frame rate.
			transform.position += transform.forward * 0.5f * Time.deltaTime;
			transform.rotation = Quaternion.Slerp (transform.rotation,
				Quaternion.LookRotation (DropPoint.transform.localPosition - transform.position),
				0.5f * Time.deltaTime);
		}

		if (Player_Collision_Scrip.isParked == false) 
		{
			Idle ();
		}
	}
	void walk()
	{
		if (anim.GetBool ("isWalk") == false) 
		{
			anim.SetBool ("isIdle", false);
			anim.SetBool ("isWalk", true);
		}
	}
	void Idle()
	{
		if (anim.GetBool ("isIdle") == false) 
		{
			anim.SetBool ("isIdle", true);
			anim.SetBool ("isWalk", false);
		}

	}
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "CharOut") 
		{
			Destroy (transform.gameObject);
			Idle ();
			Player_Collision_Scrip.isParked = false;
		}

	}
}
