using UnityEngine;

/// <summary>
/// The game's enemy spawner. ObjectsNumber counts the enemies spawned in the current area;
/// GameManager.Mode2InUpdate resets it when the next area starts.
/// </summary>
public class EnemySpawner1 : MonoBehaviour
{
	public static int ObjectsNumber;
}
