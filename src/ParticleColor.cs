/*
 * Sets the start colour of this object's particle system, so new particles use the given colour.
 */
using UnityEngine;

public class ParticleColor : MonoBehaviour
{
    public ParticleSystem _particleSystem;
    void Start()
    {
        _particleSystem = GetComponent<ParticleSystem>();
    }
     
    public void Change(Color color)
    {
        var main = _particleSystem.main;
        main.startColor = color;
    }
}
