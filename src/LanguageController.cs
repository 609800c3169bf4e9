/*
 * Loads a language package on Awake, then in Start copies the play, privacy and swipe strings into
 * the assigned UI Text components.
 */
using UnityEngine;

public class LanguageController : MonoBehaviour
{
    [SerializeField] public GameObject _play;
    [SerializeField] public GameObject _privacy;
    [SerializeField] public GameObject _swipeText;

    void Awake()
    {
        // Constructed only for its side effect, which must happen before Start reads the
        // LanguageDefinition fields.
        new LanguagePackageManager();
    }

    void Start()
    {
        _play.GetComponent<UnityEngine.UI.Text>().text = LanguageDefinition.PlayText;
        _privacy.GetComponent<UnityEngine.UI.Text>().text = LanguageDefinition.PrivacyText;
        _swipeText.GetComponent<UnityEngine.UI.Text>().text = LanguageDefinition.SwipeText;
    }
}
