/*
 * Five difficulty tiers, easiest first, so their underlying values run 0 to 4.
 */
namespace Assets.Scripts
{
    public enum DifficultyLevelsType
    {
        EasierThanEasy,
        Easy,
        Normal,
        Hard,
        HarderThanHard
    }
}
