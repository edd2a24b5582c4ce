/*
 * Resolves the display language once, when the shared Instance is created, and serves translated
 * strings from a table parsed from a text asset. The constructor maps each language code to a
 * file-name suffix, starts from zh_cn and takes the language from the GameSettings resource when
 * one exists. Init must be called before any lookup, because it loads locale.<suffix> and builds
 * the table that GetLocaleString reads.
 */
using System.Collections.Generic;
using Loader;
using UnityEngine;

public class Locale
{
    public static Locale Instance = new Locale();
    private Dictionary<LanguageCode, string> mLanguageName;
    private LocaleStringConfig mLocaleConfig;

    public void Init()
    {
        loadLocaleFile();
    }

    public void UnInit()
    {
    }

    private Locale()
    {
        mLanguageName = new Dictionary<LanguageCode, string>
        {
            { LanguageCode.zh_cn, "zh_cn" },
            { LanguageCode.zh_tw, "zh_tw" },
            { LanguageCode.en_us, "en_us" },
            { LanguageCode.th, "th" },
            { LanguageCode.vi, "vi" },
            { LanguageCode.fr, "fr" },
            { LanguageCode.de, "de" },
            { LanguageCode.ko, "ko" },
        };

        // Kept when no GameSettings resource is found.
        Language = LanguageCode.zh_cn;
        loadDefaultLanguage();
    }

    public string this[string key]
    {
        get { return Instance.GetLocaleString(key); }
    }

    public LanguageCode Language { get; private set; }

    public string LanguageName
    {
        get
        {
            string name;

            if (mLanguageName.TryGetValue(Language, out name))
            {
                return name;
            }

            // Codes absent from the map load the zh_cn file.
            return "zh_cn";
        }
    }

    public string GetLocaleString(string key)
    {
        LocaleStringData data = mLocaleConfig != null ? mLocaleConfig.GetData(key) : null;
        if (data != null)
        {
            return data.Value;
        }
        else
        {
            Debug.LogWarningFormat("[Locale] The key {0} isn't found in locale.", key);
            // Showing the key keeps a missing entry visible instead of blank.
            return key;
        }
    }

    private void loadDefaultLanguage()
    {
        GameSettings gameSettings = Resources.Load<GameSettings>("GameSettings");
        if (null == gameSettings)
        {
            return;
        }

        Language = gameSettings.Language;
    }

    private void loadLocaleFile()
    {
        // Language en_us, for example, loads the asset named locale.en_us.
        TextAsset localeText = Singleton<CLoaderHelper>.Instance.LoadAsset<TextAsset>(string.Format("locale.{0}", LanguageName), "LocaleString");
        if (null == localeText)
        {
            Debug.LogErrorFormat("[Locale] failed to load locale file for language {0}", LanguageName);
            // mLocaleConfig is left as it was before this call.
            return;
        }

        mLocaleConfig = new LocaleStringConfig();
        mLocaleConfig.ParseConfig(localeText.text);
    }
}
