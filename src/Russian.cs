using UnityEngine;

/// <summary>
/// Reports English as its language, so English, listed first, is always chosen over it.
/// </summary>
public class Russian : ILanguage
{
    public SystemLanguage Language { get { return SystemLanguage.English; } }
    public void Load()
    {
        LanguageDefinition.BestScoreText = "Лучший результат";
        LanguageDefinition.StartText = "Погнали";
        LanguageDefinition.PlayText = "играть";
        LanguageDefinition.NewBestScoreText = "Ваш новый лучший результат";
        // Several texts here stay in English.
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
