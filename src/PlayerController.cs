using UnityEngine;

/// <summary>
/// Marks the player object, named "Player".
/// </summary>
public class PlayerController : MonoBehaviour
{
}
