/*
 * Walks a character toward pickPoint while the static Player_Collision_Scrip.isPicked flag is
 * true. Reaching a CharIn trigger hides this walker, shows SittingCharacter in its place, destroys
 * the trigger object and clears isPicked so the walk ends.
 */
using UnityEngine;

public class Pick : MonoBehaviour 
{
	public AnimatorController cc;
	public static AnimatorController animatorScript { get; set; }
	public GameObject pickPoint;
	public GameObject SittingCharacter;
	public Animator anim;
	bool isWalk;

	// Use this for initialization
	void Start () 
	{
		anim = GetComponent<Animator> ();
	}

	// Update is called once per frame
	void Update () 
	{
		if (Player_Collision_Scrip.isPicked == true) 
		{
			walk ();
			transform.LookAt (pickPoint.transform);
			transform.position += transform.forward * 0.5f * Time.deltaTime;
			transform.rotation = Quaternion.Slerp (transform.rotation,
			Quaternion.LookRotation (pickPoint.transform.localPosition - transform.position),
			0.5f * Time.deltaTime);
		}
	}
	void walk()
	{
		// Sets the booleans only when isWalk is off, so calling this every frame leaves the
		// animator unchanged after the first switch.
		if (anim.GetBool ("isWalk") == false) 
		{
			anim.SetBool ("isIdle", false);
			anim.SetBool ("isWalk", true);
		}
	}
	void OnTriggerEnter(Collider col)
	{
		if (col.gameObject.tag == "CharIn") 
		{
			transform.gameObject.SetActive (false);
			SittingCharacter.SetActive (true);
			Destroy (col.gameObject);
			anim.SetBool ("isIdle", true);
			anim.SetBool ("isWalk", false);
			Player_Collision_Scrip.isPicked = false;

		}

	}
}
