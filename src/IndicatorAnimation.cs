using UnityEngine;

/// <summary>
/// Spins the object about its z axis at 600 degrees per second.
/// </summary>
public class IndicatorAnimation : MonoBehaviour
{

    // Update is called once per frame
    void Update()
    {
        transform.Rotate(Vector3.forward * 600 * Time.deltaTime);
    }
}
