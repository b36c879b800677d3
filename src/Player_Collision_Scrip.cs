/*
 * Holds two static flags that Example raises before each walk.
 */
using UnityEngine;

public class Player_Collision_Scrip : MonoBehaviour 
{
	public static bool isPicked;
	public static bool isParked;
}
