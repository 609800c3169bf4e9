/*
 * Each frame, maps the selected difficulty tier onto the shared GameParameter tuning values. It
 * also holds helpers that look up planet groups by type and toggle the ones lying well below the
 * player. Start creates the DifficultyLevels instance and finds the Player object before any
 * Update reads them.
 */
using UnityEngine;
using Assets.Scripts;

public class LevelController : MonoBehaviour
{
    [SerializeField]
    public Planets[] PlanetList;
    GameObject _player;

    public DifficultyLevels DifficultyLevels { get; set; }

    void Start()
    {
        DifficultyLevels = new DifficultyLevels();

        _player = GameObject.Find("Player");
        // Start-up values, so a new game does not keep the last game's tier; the first Update
        // overwrites them whenever a listed difficulty is selected.
        GameParameter.Acceleration = 0.008f;
        GameParameter.PlanetSpeed = 0.008f;
        GameParameter.PlanetMagneticForce = 0.25f;
    }
     
    void Update()
    {
        // Easy and Normal leave PlanetMagneticForce untouched, so it keeps 0.25 from Start, or
        // whatever Hard or HarderThanHard last set if the tier was lowered during play.
        if (DifficultyLevels.GetDifficultyLevel() == DifficultyLevelsType.Easy)
        {
            GameParameter.PlanetSpeed = 0.01f;
            GameParameter.Acceleration = 0.01f;
        }

        if (DifficultyLevels.GetDifficultyLevel() == DifficultyLevelsType.Normal)
        {
            GameParameter.PlanetSpeed = 0.04f;
            GameParameter.Acceleration = 0.012f;
        }

        if (DifficultyLevels.GetDifficultyLevel() == DifficultyLevelsType.Hard)
        {
            GameParameter.PlanetSpeed =  0.08f;
            GameParameter.Acceleration = 0.018f;
            GameParameter.PlanetMagneticForce = 0.35f;
        }

        if (DifficultyLevels.GetDifficultyLevel() == DifficultyLevelsType.HarderThanHard)
        {
            GameParameter.PlanetSpeed = 0.16f;
            GameParameter.Acceleration = 0.02f;
            GameParameter.PlanetMagneticForce = 0.45f;
        }
    }

    /// <summary>
    /// Returns the array of the first PlanetList entry whose type matches, or null when no entry
    /// matches.
    /// </summary>
    GameObject[] GetPlanetsByType(PlanetType planetType)
    {
        for (int i = 0; i < PlanetList.Length; i++)
        {
            if (PlanetList[i].PlanetType == planetType)
            {
                return PlanetList[i].PlanetArray;
            }
        }

        return null;
    }

    /// <summary>
    /// Only objects more than 4 units below the player change state; for example, with the player
    /// at y 10 an object at y 5 is switched while one at y 7 is left as it is.
    /// </summary>
    void Visible(GameObject[] gameObjects, bool isVisible)
    {
        for (int i = 0; i < gameObjects.Length; i++)
        {
            if (isVisible)
            {
                if (_player.transform.position.y - 4f > gameObjects[i].transform.position.y)
                {
                    gameObjects[i].SetActive(true);
                }
            }
            else
            {
                if (_player.transform.position.y - 4f > gameObjects[i].transform.position.y)
                {
                    gameObjects[i].SetActive(false);
                }
            }
        }
    }
}
