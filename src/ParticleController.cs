/*
 * Each frame copies this sprite's colour into the child particle system's start colour, and does
 * nothing when no ParticleColor child exists.
 */
using UnityEngine;

public class ParticleController : MonoBehaviour
{
    SpriteRenderer _spriteRenderer;
    ParticleColor _particleColor;

    void Start()
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();
        _particleColor = GetComponentInChildren<ParticleColor>();
    }

    void Update()
    {

        if (_particleColor != null)
        {
            _particleColor.Change(_spriteRenderer.color);
        }


    }
}
