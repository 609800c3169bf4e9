/// <summary>
/// The menu texts of the loaded language pack.
/// </summary>
public static class LanguageDefinition
{
    /// <summary>
    /// Each text stays null until a language pack assigns it, and because these are static, every
    /// reader shares them, so the last pack loaded wins.
    /// </summary>
    public static string StartText;
    public static string BestScoreText;
    public static string NewBestScoreText;
    public static string PlayText;
    public static string DiamondsWinText;
    public static string PrivacyText;
    public static string OptionsText;
    public static string MagnetActiveText;
    public static string Score2xText;
    public static string ScoreText;
    public static string SwipeText;
    public static string GreatMessageText;
    public static string Diamonds;
}
