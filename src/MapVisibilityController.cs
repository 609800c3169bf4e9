/*
 * Drives one scene object each frame while play is on: it pulls the object toward the player and,
 * once the object falls behind, can rescale or deactivate it and move non-planets ahead for reuse.
 * The tag decides which shared GameParameter force applies. Start caches the player and the Star
 * objects, which NegativeMagnet pulls toward this object.
 */
using UnityEngine;
using Assets.Scripts;
using System;

public class MapVisibilityController : MonoBehaviour
{
    GameObject _player;
    [SerializeField] float _distance = 4f;
    [SerializeField] float _regenerateDistance = 15f;

    [SerializeField] float _startPoint = 4f;
    [SerializeField] float _endPoint = -4f;

    [SerializeField] bool IsDeactivate;
    [SerializeField] bool IsResize;

    PlayerController _playerController;
    GameObject[] _stars;

    void Start()
    {
        _player = GameObject.Find("Player");
        _playerController = _player.GetComponent<PlayerController>();
        // FindGameObjectsWithTag returns only active objects, so stars activated later are not in
        // this list.
        _stars = GameObject.FindGameObjectsWithTag("Star");
    }

    void Update()
    {
        if (GameParameter.IsPlay)
        {
            if (gameObject.tag == "Planeta")
                transform.position = Vector3.MoveTowards(transform.position, _player.transform.position, GameParameter.PlanetMagneticForce * Time.deltaTime);
            

            if (gameObject.tag == "Star")
            {
                transform.position = Vector3.MoveTowards(transform.position, _player.transform.position, GameParameter.MagneticForce * Time.deltaTime);
            }
               


            // With the player at y 10 and the default distance of 4, this fires once the object is
            // below y 6.
            if (_player.transform.position.y - _distance > transform.position.y)
            {
                if (IsResize)
                {
                    var minScaler = UnityEngine.Random.Range(1f, 1.2f);
                    var maxScaler = UnityEngine.Random.Range(0.3f, 0.6f);
                    // The rescale keeps the size swinging around 1: a scale of 1.5 against a
                    // minScaler of 1.1 is multiplied by maxScaler, say 0.5, giving 0.75; the next
                    // time, 0.75 is below minScaler and grows by it to 0.825.
                    if (this.transform.localScale.x > minScaler)
                    {
                        this.transform.localScale = new Vector3(this.transform.localScale.x * maxScaler, this.transform.localScale.y * maxScaler, this.transform.localScale.z * maxScaler);
                    }
                    else
                    {
                        this.transform.localScale = new Vector3(this.transform.localScale.x * minScaler, this.transform.localScale.y * minScaler, this.transform.localScale.z * minScaler);
                    }
                }
                if (IsDeactivate)
                {
                    gameObject.SetActive(false);
                }
                if (gameObject.tag != "Planeta")
                {
                    // With the default bounds the new x lies between -4 and 4, and the object
                    // reappears 15 units above the player; planets are not moved here.
                    transform.position = new Vector2(UnityEngine.Random.Range(_startPoint, _endPoint), _player.transform.position.y + _regenerateDistance);
                }
            }
        }
    }

    public void NegativeMagnet()
    {
        for (int i = 0; i < _stars.Length; i++)
        {
            // Instance IDs are compared so that the object running this does not pull itself.
            if (gameObject.GetInstanceID() != _stars[i].GetInstanceID())
            {
                // Each other star steps 0.06 units a second toward this object.
                _stars[i].gameObject.transform.position = Vector3.MoveTowards(_stars[i].transform.position, gameObject.transform.position, 0.06f * Time.deltaTime);
            }
        }
    }
}
