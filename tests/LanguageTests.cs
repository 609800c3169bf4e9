/*
 * Sets LANG to each machine language in turn and checks the three menu labels that
 * LanguageController fills. German, which has no pack, falls back to English, and Russian keeps
 * the English swipe text.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LanguageTests : SceneTest
{
    [Fact]
    public void MenuLabelsFollowTheMachineLanguageWithEnglishAsFallback()
    {
        var cases = new[]
        {
            ("tr_TR.UTF-8", "Oyna", "Gizlilik Söz.", "Dokun ve sağa sola kaydır"),
            ("ru_RU.UTF-8", "играть", "КОНФИДЕНЦИАЛЬНОСТЬ", "SWIPE TO MOVE"),
            ("de_DE.UTF-8", "PLAY", "PRIVACY", "SWIPE TO MOVE")
        };
        foreach (var (language, play, privacy, swipe) in cases)
        {
            Environment.SetEnvironmentVariable("LANG", language);
            var menu = Add<LanguageController>("Menu");
            menu._play = Add<Text>("Play").gameObject;
            menu._privacy = Add<Text>("Privacy").gameObject;
            menu._swipeText = Add<Text>("Swipe").gameObject;
            Scene.Step(0.1f);
            var labels = new[] { menu._play, menu._privacy, menu._swipeText }.Select(o => o.GetComponent<Text>().text);
            Assert.Equal(new[] { play, privacy, swipe }, labels);
        }
    }
}
