/*
 * While play is on, counts down a timer and, when it runs out, takes a spare obstacle from the
 * shared pool and places it at a random x, 30 units above the player.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts;

public class PlanetsController : MonoBehaviour
{
    GameObject _player;
    PlayerController _playerController;
    float _timePeriod = 6f;

    void Start()
    {
        _player = GameObject.Find("Player");
        _playerController = _player.GetComponent<PlayerController>();
    }

    void Update()
    {
        if (GameParameter.IsPlay)
        {
            _timePeriod -= Time.deltaTime;
            // The first spawn waits the initial 6 seconds and later ones 0.5 to 3 seconds; the
            // countdown pauses while play is off.
            if (_timePeriod <= 0)
            {
                StartCoroutine(Spawn());
                _timePeriod = UnityEngine.Random.Range(0.5f, 3f);
            }
        }


    }

    IEnumerator Spawn()
    {

        GameObject planet = ObjectPooler.Instance.GetPooledObject(ObjectPooler.ObjectType.Obstacle);

        if (planet == null)
        {
            // An exhausted pool skips this spawn instead of creating new objects.
            yield break;
        }

        planet.transform.position = new Vector2(UnityEngine.Random.Range(-4f, 4f), _player.transform.position.y + 30f);
        planet.SetActive(true);

        yield return new WaitForSeconds(UnityEngine.Random.Range(2f, 4f));

    }
}
