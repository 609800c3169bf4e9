/*
 * Maps the shared static score to a difficulty tier and keeps no state of its own.
 */
using UnityEngine;

namespace Assets.Scripts
{
    public class DifficultyLevels
    {
        public DifficultyLevels()
        {

        }

        public DifficultyLevelsType GetDifficultyLevel()
        {


            // Each range excludes its lower bound and includes its upper bound: 100 gives Easy,
            // 101 gives Normal, 500 gives Hard and 501 gives HarderThanHard.
            if (DataKeys.Score > 50 && DataKeys.Score <= 100)
            {
                return DifficultyLevelsType.Easy;
            }
            if (DataKeys.Score > 100 && DataKeys.Score <= 250)
            {
                return DifficultyLevelsType.Normal;
            }
            if (DataKeys.Score > 250 && DataKeys.Score <= 500)
            {
                return DifficultyLevelsType.Hard;

            }
            if (DataKeys.Score > 500)
            {
                return DifficultyLevelsType.HarderThanHard;
            }

            // Reached for any score of 50 or below, including zero and negative scores.
            return DifficultyLevelsType.EasierThanEasy;
        }
    }
}
