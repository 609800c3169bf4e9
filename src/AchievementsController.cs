/*
 * On start, loads the stored diamond count and creates a DifficultyLevels. Each frame, it checks
 * the shared static score and reports an achievement while that score is above 100.
 */
using Assets.Scripts;
using UnityEngine;

public class AchievementsController : MonoBehaviour
{
    private int _diamondsCount;

    public DifficultyLevels DifficultyLevels { get; set; }

    void Start()
    {
        // GetInt returns 0 when the key has never been saved.
        _diamondsCount = PlayerPrefs.GetInt(DataKeys.DiamondKey);
        DifficultyLevels = new DifficultyLevels();
      
    }

    void Update()
    {
        if (DataKeys.Score > 100)
        {
            GoogleGameService.UnlockAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
        }
    }

}
