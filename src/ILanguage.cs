using UnityEngine;

/// <summary>
/// A language pack: the device language it serves, and Load, which sets every LanguageDefinition
/// text.
/// </summary>
public interface ILanguage
{
    SystemLanguage Language { get; }
    void Load();
}
