/*
 * Fills the shared LanguageDefinition text fields with English strings. LanguagePackageManager
 * calls it for an English device, and also as the fallback when no listed language matches.
 */
using UnityEngine;

public class English : ILanguage
{
    public SystemLanguage Language { get { return SystemLanguage.English; } }
    /// <summary>
    /// Load only assigns static fields, so the most recent Load wins; each of the three packages
    /// sets the same thirteen fields.
    /// </summary>
    public void Load()
    {
        
        LanguageDefinition.StartText = "LETS GO !";
        LanguageDefinition.BestScoreText = "BEST SCORE";
        LanguageDefinition.NewBestScoreText = "YOUR NEW BEST SCORE";
        LanguageDefinition.PlayText = "PLAY";
        LanguageDefinition.NewBestScoreText = "YOUR NEW BEST SCORE";
        LanguageDefinition.DiamondsWinText = "GREAT! YOU WON {0} DIAMONDS.";
        LanguageDefinition.PrivacyText = "PRIVACY";
        LanguageDefinition.OptionsText = "OPTIONS";
        LanguageDefinition.MagnetActiveText = "MAGNETIC FORSE ACTIVE !!";
        LanguageDefinition.Score2xText = "2x SCORE ACTIVE !";
        LanguageDefinition.ScoreText = "SCORE";
        LanguageDefinition.SwipeText = "SWIPE TO MOVE";
        LanguageDefinition.GreatMessageText = "GREAT! YOU CAUGHT {0}";
        LanguageDefinition.Diamonds = "Diamond";
        
    }
}
