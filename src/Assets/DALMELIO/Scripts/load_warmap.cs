/*
 * Sets the UI language before the title screen loads. A string stored under the PlayerPrefs key
 * current_language wins. Otherwise the device's system language picks one of twelve codes, and any
 * system language not listed falls back to English. Awake does the language work, and Start, which
 * Unity runs after Awake, waits 1.5 seconds and loads the title_screen scene. From then on
 * Stuff.current_language holds the active code.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class load_warmap : MonoBehaviour
{
    public virtual IEnumerator Start()
    {
        // Keeps this scene on screen for 1.5 s. LoadLevel then replaces it, and this object goes
        // with it.
        yield return new WaitForSeconds(1.5f);
        Application.LoadLevel("title_screen");
    }

    /// <summary>
    /// Runs before Start, so the language is switched before the title screen is loaded.
    /// </summary>
    public virtual new void Awake()
    {
        // Neither path writes the preference back. Without a stored key, the system-language check
        // below runs on every launch.
        if (PlayerPrefs.HasKey("current_language"))
        {
            // The stored string is used as-is: it is copied to Stuff.current_language and passed
            // to SwitchLanguage without being matched against the twelve codes.
            Stuff.current_language = PlayerPrefs.GetString("current_language");
            Language.SwitchLanguage(Stuff.current_language);
        }
        else
        {
            // Each branch switches first and then reads the code back from
            // Language.CurrentLanguage(). Stuff.current_language therefore holds what
            // CurrentLanguage() returns after the switch, not the literal. For example, a French
            // device runs SwitchLanguage("FR") and stores that return value.
            if (Application.systemLanguage == UnityEngine.SystemLanguage.English)
            {
                // English has its own branch but gives the same result as the final fallback.
                Language.SwitchLanguage("EN");
                // Boo's RuntimeServices.op_Addition concatenates string.Empty with the returned
                // value, and the as-cast types the result as a string.
                Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
            }
            else
            {
                // Each test compares against one SystemLanguage value. Only one can match, so the
                // order of the chain does not change the result.
                if (Application.systemLanguage == UnityEngine.SystemLanguage.Chinese)
                {
                    // Only SystemLanguage.Chinese is tested. Any other value reaches the English
                    // fallback.
                    Language.SwitchLanguage("ZH");
                    Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                }
                else
                {
                    if (Application.systemLanguage == UnityEngine.SystemLanguage.French)
                    {
                        Language.SwitchLanguage("FR");
                        Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                    }
                    else
                    {
                        if (Application.systemLanguage == UnityEngine.SystemLanguage.German)
                        {
                            Language.SwitchLanguage("DE");
                            Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                        }
                        else
                        {
                            if (Application.systemLanguage == UnityEngine.SystemLanguage.Indonesian)
                            {
                                Language.SwitchLanguage("ID");
                                Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                            }
                            else
                            {
                                if (Application.systemLanguage == UnityEngine.SystemLanguage.Italian)
                                {
                                    Language.SwitchLanguage("IT");
                                    Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                }
                                else
                                {
                                    if (Application.systemLanguage == UnityEngine.SystemLanguage.Japanese)
                                    {
                                        Language.SwitchLanguage("JA");
                                        Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                    }
                                    else
                                    {
                                        if (Application.systemLanguage == UnityEngine.SystemLanguage.Korean)
                                        {
                                            Language.SwitchLanguage("KO");
                                            Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                        }
                                        else
                                        {
                                            if (Application.systemLanguage == UnityEngine.SystemLanguage.Portuguese)
                                            {
                                                // Only SystemLanguage.Portuguese is tested, with no
                                                // separate regional variant.
                                                Language.SwitchLanguage("PT");
                                                Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                            }
                                            else
                                            {
                                                if (Application.systemLanguage == UnityEngine.SystemLanguage.Russian)
                                                {
                                                    Language.SwitchLanguage("RU");
                                                    Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                                }
                                                else
                                                {
                                                    if (Application.systemLanguage == UnityEngine.SystemLanguage.Spanish)
                                                    {
                                                        Language.SwitchLanguage("ES");
                                                        Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                                    }
                                                    else
                                                    {
                                                        if (Application.systemLanguage == UnityEngine.SystemLanguage.Thai)
                                                        {
                                                            Language.SwitchLanguage("TH");
                                                            Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                                        }
                                                        else
                                                        {
                                                            // Fallback for every system language not tested
                                                            // above, for example Dutch, Polish or Unknown.
                                                            Language.SwitchLanguage("EN");
                                                            Stuff.current_language = (RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage()) as string);
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
