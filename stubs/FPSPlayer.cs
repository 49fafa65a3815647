// Stand-in for the player controller's FPSPlayer: only its hit points, which GameManager reads.
using UnityEngine;

public class FPSPlayer : MonoBehaviour
{
	public float hitPoints = 100;
}
