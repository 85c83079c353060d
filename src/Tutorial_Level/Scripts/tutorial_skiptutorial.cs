/*
 * Click handler that skips the tutorial. It marks the tutorial complete, stops the music, shows a
 * loading label, sets default equipped weapons and loads the title screen.
 */
using System;
[Serializable]
public class tutorial_skiptutorial : UnityEngine.MonoBehaviour
{
    public UILabel label;
    public UnityEngine.GameObject music_player;
    public tutorial_skiptutorial()
    {
    }
    public virtual void Start()
    {
        this.music_player = UnityEngine.GameObject.Find("MusicPlayer");
    }
    public virtual void OnClick()
    {
        Stuff.tutorial_complete = true;
        iTween.AudioTo((UnityEngine.GameObject)this.music_player, ((float)1), ((float)1), ((float)1));
        this.music_player.audio.Stop();
        label.text = "Loading...";
        // The first two equipment slots receive fixed weapon ids.
        Stuff.weapons_equipped[0] = "3454370";
        Stuff.weapons_equipped[1] = "15143";
        UnityEngine.Application.LoadLevel("title_screen");
    }
    public virtual void Main()
    {
    }
}
