using UnityEngine;

public class ParticleController : MonoBehaviour
{
    SpriteRenderer _spriteRenderer;
    ParticleColor _particleController;

    void Start()
    {
        _spriteRenderer = GetComponent<SpriteRenderer>();
        _particleController = GetComponentInChildren<ParticleColor>();
    }

    /// <summary>
    /// Copies the sprite colour every frame, so particle colour follows any colour change to the
    /// sprite.
    /// </summary>
    void Update()
    {

        if (_particleController != null)
        {
            _particleController.Change(_spriteRenderer.color);
        }


    }
}
