/*
 * Plays the narrated war map tutorial the first time. When no saved "data" key exists and the
 * tutorial isn't complete, Start launches Step_010. Step_010 lowers the music, plays five voice
 * clips in order with localized subtitles, highlights the store, loadout and skull icons in turn,
 * and then restores the music. Otherwise Start only fades the music to full volume when the music
 * volume setting is 1.
 */
using System.Collections;
using System;
using UnityScript.Lang;
[Serializable]
public class tutorial_warmap : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject music_player;
    public UnityEngine.GameObject arrow_store;
    public UnityEngine.GameObject arrow_loadout;
    public UnityEngine.GameObject arrow_skull;
    public UnityEngine.AudioClip A_warmap;
    public UnityEngine.AudioClip B_store;
    public UnityEngine.AudioClip C_loadout;
    public UnityEngine.AudioClip D_whenreadyzombies;
    public UnityEngine.AudioClip E_goodluck;
    public UILabel subtitle;
    public tutorial_warmap()
    {
    }
    public virtual void Awake()
    {
        // The store and loadout arrows start hidden. arrow_skull stays as the scene has it until
        // the fourth step.
        arrow_store.SetActive(((bool)false));
        arrow_loadout.SetActive(((bool)false));
        // music_player stays unset when no MusicPlayer exists, and Step_010 checks it before each
        // fade.
        if ((bool)UnityEngine.GameObject.Find("MusicPlayer"))
        {
            this.music_player = UnityEngine.GameObject.Find("MusicPlayer");
        }
    }
    public virtual void Start()
    {
        if (!UnityEngine.PlayerPrefs.HasKey("data") && !Stuff.tutorial_complete)
        {
            // StartCoroutine_Auto runs Step_010 across frames. The whole sequence waits
            // 0.5+2+4.5+4.5+6.3+3 = 20.8 seconds.
            StartCoroutine_Auto(Step_010());
        }
        else
        {
            if (Stuff.volume_music == 1)
            {
                iTween.AudioTo((UnityEngine.GameObject)this.music_player, ((float)1), ((float)1), ((float)1));
            }
        }
    }
    public virtual IEnumerator Step_010()
    {
        if ((bool)this.music_player)
        {
            // Fades the music to half volume over 1.5 seconds while the narration plays.
            iTween.AudioTo((UnityEngine.GameObject)this.music_player, ((float)0.5f), ((float)1), ((float)1.5f));
        }
        yield return new UnityEngine.WaitForSeconds((float)0.5f);
        ((UnityEngine.Component)this).audio.clip = A_warmap;
        subtitle.text = Language.Get("TUTORIAL_MAPCITY");
        // Every step sets new_subtitle right after changing the subtitle text.
        Stuff.new_subtitle = true;
        ((UnityEngine.Component)this).audio.Play();
        // Each step waits a fixed time and then swaps the clip on the same AudioSource. Play
        // starts the new clip from the beginning.
        yield return new UnityEngine.WaitForSeconds((float)2);
        ((UnityEngine.Component)this).audio.clip = B_store;
        subtitle.text = Language.Get("TUTORIAL_VISITSTORE");
        Stuff.new_subtitle = true;
        ((UnityEngine.Component)this).audio.Play();
        // Each arrow is shown only during the step that mentions its icon, and is hidden before
        // the next clip.
        arrow_store.SetActive(((bool)true));
        yield return new UnityEngine.WaitForSeconds((float)4.5f);
        arrow_store.SetActive(((bool)false));
        ((UnityEngine.Component)this).audio.clip = C_loadout;
        subtitle.text = Language.Get("TUTORIAL_EQUIPMENU");
        Stuff.new_subtitle = true;
        ((UnityEngine.Component)this).audio.Play();
        arrow_loadout.SetActive(((bool)true));
        yield return new UnityEngine.WaitForSeconds((float)4.5f);
        arrow_loadout.SetActive(((bool)false));
        ((UnityEngine.Component)this).audio.clip = D_whenreadyzombies;
        subtitle.text = Language.Get("TUTORIAL_ICONMAP");
        Stuff.new_subtitle = true;
        ((UnityEngine.Component)this).audio.Play();
        arrow_skull.SetActive(((bool)true));
        yield return new UnityEngine.WaitForSeconds((float)6.3f);
        arrow_skull.SetActive(((bool)false));
        ((UnityEngine.Component)this).audio.clip = E_goodluck;
        subtitle.text = Language.Get("TUTORIAL_THATSALL");
        Stuff.new_subtitle = true;
        ((UnityEngine.Component)this).audio.Play();
        yield return new UnityEngine.WaitForSeconds((float)3);
        if ((bool)this.music_player)
        {
            // The music returns to full volume over 3 seconds, after the closing clip's 3-second
            // wait.
            iTween.AudioTo((UnityEngine.GameObject)this.music_player, ((float)1), ((float)1), ((float)3));
        }
    }
    public virtual void Main()
    {
    }
}
