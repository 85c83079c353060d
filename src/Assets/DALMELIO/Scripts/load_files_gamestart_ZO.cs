/*
 * On Awake it restores saved data and three toggle settings. Each toggle is kept as a 0/1 int and
 * mirrored into the static Stuff flags.
 */
using System;
using UnityEngine;

[Serializable]
public class load_files_gamestart_ZO : MonoBehaviour
{
    public string current_date;
    public int autofire_on_INT;
    public int buttons180_INT;
    public int autobuyammo_INT;

    public virtual void Awake()
    {
        current_date = DateTime.Now.ToString("MM/dd/yyyy");
        if (PlayerPrefs.HasKey("data"))
            MasterSave.Load();
        // A missing key falls back to the current Stuff flag, so defaults survive a fresh install.
        // Any stored value other than 1 reads as false.
        autofire_on_INT = PlayerPrefs.HasKey("autofire_on_INT") ? PlayerPrefs.GetInt("autofire_on_INT") : (Stuff.autofire_on ? 1 : 0);
        buttons180_INT = PlayerPrefs.HasKey("buttons180_INT") ? PlayerPrefs.GetInt("buttons180_INT") : (Stuff.buttons_180 ? 1 : 0);
        autobuyammo_INT = PlayerPrefs.HasKey("autobuyammo_INT") ? PlayerPrefs.GetInt("autobuyammo_INT") : (Stuff.auto_buyammo ? 1 : 0);
        Stuff.autofire_on = autofire_on_INT == 1;
        Stuff.buttons_180 = buttons180_INT == 1;
        Stuff.auto_buyammo = autobuyammo_INT == 1;
    }
}
