/*
 * Loads the package that matches the device's system language, choosing from English, Turkish and
 * Russian and falling back to English. All of this work happens in the constructor.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class LanguagePackageManager
{
    private List<ILanguage> _languageList;

    public LanguagePackageManager()
    {
        _languageList = new List<ILanguage>
        {
            new English(),
            new Turkish(),
            new Russian()
        };
        var language =_languageList.FirstOrDefault(l => l.Language == Application.systemLanguage);
        if (language != null)
        {
            language.Load();
        }
        else
        {
            // Find cannot return null here, because English is always in the list.
            _languageList.Find(l => l.Language == SystemLanguage.English).Load();
        }
        
    }
}
