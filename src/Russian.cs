/*
 * Assigns all thirteen LanguageDefinition strings in one Load call; like the other packages, it
 * only overwrites static fields and returns nothing.
 */
using UnityEngine;

/// <summary>
/// Chosen when the device language is Russian; {0} takes the count.
/// </summary>
public class Russian : ILanguage
{
    /// <summary>
    /// LanguagePackageManager compares this value with Application.systemLanguage to choose a
    /// package.
    /// </summary>
    public SystemLanguage Language { get { return SystemLanguage.Russian; } }
    public void Load()
    {
        LanguageDefinition.BestScoreText = "Лучший результат";
        LanguageDefinition.StartText = "Погнали";
        LanguageDefinition.PlayText = "играть";
        LanguageDefinition.NewBestScoreText = "Ваш новый лучший результат";
        // The {0} slots here and in GreatMessageText must stay in place when the text is reworded,
        // because the count is inserted there.
        LanguageDefinition.DiamondsWinText = "GREAT! YOU WON {0} DIAMONDS.";
        LanguageDefinition.PrivacyText = "КОНФИДЕНЦИАЛЬНОСТЬ";
        LanguageDefinition.OptionsText = "OPTIONS";
        LanguageDefinition.MagnetActiveText = "MAGNETIC FORSE ACTIVE !!";
        LanguageDefinition.Score2xText = "2x SCORE ACTIVE !";
        LanguageDefinition.ScoreText = "SCORE";
        LanguageDefinition.SwipeText = "SWIPE TO MOVE";
        LanguageDefinition.GreatMessageText = "GREAT! YOU CAUGHT {0}";
        LanguageDefinition.Diamonds = "Diamond";
    }
}
