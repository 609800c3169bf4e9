/// <summary>
/// Groups planets in LevelController's PlanetList.
/// </summary>
public enum PlanetType
{
}
