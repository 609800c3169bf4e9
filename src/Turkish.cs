/*
 * Supplies Turkish strings for every LanguageDefinition field and is selected when the system
 * language is Turkish.
 */
using UnityEngine;

public class Turkish : ILanguage
{
    public SystemLanguage Language { get { return SystemLanguage.Turkish; } }
    /// <summary>
    /// Calling Load replaces whichever language was loaded before, because all of the fields are
    /// shared statics.
    /// </summary>
    public void Load()
    {
        LanguageDefinition.StartText = "Hadi Başla Gezegenlerden Kaç Yıldızları Yakala";
        LanguageDefinition.BestScoreText = "En İyi Puan";
        LanguageDefinition.NewBestScoreText = "Yeni Rekor";
        LanguageDefinition.PlayText = "Oyna";
        // The trailing space is part of the stored string, and {0} marks where the count is
        // inserted.
        LanguageDefinition.DiamondsWinText = "Mükemmel {0} Elmas Kazandın ";
        LanguageDefinition.PrivacyText = "Gizlilik Söz.";
        LanguageDefinition.OptionsText = "Ayarlar";
        LanguageDefinition.MagnetActiveText = "Mıknatıs Gücü Aktif";
        LanguageDefinition.Score2xText = "Çift puan gücü !";
        LanguageDefinition.ScoreText = "Puan";
        LanguageDefinition.SwipeText = "Dokun ve sağa sola kaydır";
        LanguageDefinition.GreatMessageText = "Mükemmel {0} yakaladın !";
        LanguageDefinition.Diamonds = "elmas";

    }
}
