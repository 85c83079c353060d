/*
 * Controls the music and survives scene loads. Every 0.33 seconds it re-checks the current scene
 * and the static Stuff flags to decide which clip plays. The war map and the tutorial loop
 * warmap_song. Mission scenes play a random entry of game_songs at half the music volume and avoid
 * repeating the previous pick. At mission end, PlayMissionComplete, PlayMissionFailed and the
 * mission_end check switch to the complete or war-map clip.
 */
using System;
using UnityEngine;

[Serializable]
public class music_player : MonoBehaviour
{
    /// <summary>
    /// The redraw loop in FreqInvoke only ends on an index different from last_song_selected, so
    /// this array needs at least two clips.
    /// </summary>
    public AudioClip[] game_songs = new AudioClip[2];
    public int select;
    public int last_song_selected;
    public AudioClip warmap_song;
    public AudioClip mission_complete_song;
    public AudioClip battle_sounds;
    public bool end_mission;
    public bool tutorial_checked;

    public virtual void Awake()
    {
        // Keeps this object, and with it the playing clip, alive across Application.LoadLevel
        // calls.
        GameObject.DontDestroyOnLoad(this);
        // Polling starts 0.1 s after Awake and repeats every 0.33 s rather than every frame.
        InvokeRepeating("FreqInvoke", 0.1f, 0.33f);
    }

    public virtual void FreqInvoke()
    {
        if (Stuff.mission_complete || Stuff.mission_failed)
            if ((audio.clip != mission_complete_song || audio.clip != warmap_song))
                if (! end_mission)
                    end_mission = true;
        // Leaving a mission for the war map restarts warmap_song at full music volume.
        // Stuff.exit_mission is consumed so this runs once.
        if ((Application.loadedLevelName == "war_map" && Stuff.exit_mission))
        {
            Stuff.exit_mission = false;
            audio.Stop();
            audio.loop = true;
            audio.volume = Stuff.volume_music * 1;
            audio.clip = warmap_song;
            audio.Play();
        }
        // Restarts the war-map loop whenever nothing is playing there, for example after the
        // non-looping mission_complete_song ends. It also clears Stuff.mission_complete.
        if ((Application.loadedLevelName == "war_map" && ! audio.isPlaying))
        {
            Stuff.mission_complete = false;
            end_mission = false;
            audio.loop = true;
            audio.volume = Stuff.volume_music * 1;
            audio.clip = warmap_song;
            audio.Play();
        }
        // On mission_end, only a failed mission switches to warmap_song. audio.loop is left as it
        // was.
        if (Application.loadedLevelName == "mission_end")
            if ((audio.clip != warmap_song || ! audio.isPlaying))
                if (Stuff.mission_failed)
                {
                    end_mission = false;
                    audio.Stop();
                    audio.volume = Stuff.volume_music * 1;
                    audio.clip = warmap_song;
                    audio.Play();
                }
        // Runs when a mission scene still has the war-map or complete clip set. It swaps in a
        // random game song, and once that song is set the test fails, so it picks once per
        // mission.
        if ((((audio.clip == warmap_song || audio.clip == mission_complete_song) && ! Stuff.mission_complete) && ! Stuff.mission_failed) && ! Stuff.paused)
            if (Application.loadedLevelName == "level_sewer_A" || Application.loadedLevelName == "level_factory_B" || Application.loadedLevelName == "level_factory_C" || Application.loadedLevelName == "level_highway_A" || Application.loadedLevelName == "level_camp_A" || Application.loadedLevelName == "level_city_street_A" || Application.loadedLevelName == "level_lab_A")
            {
                audio.Stop();
                // Redraws until the index differs from the previous pick. With two songs and
                // last_song_selected at 0, only a draw of 1 ends the loop. The integer
                // Random.Range never returns its upper bound.
                for (; ; )
                {
                    select = UnityEngine.Random.Range(0, game_songs.Length);
                    if (select != last_song_selected)
                    {
                        break;
                    }
                }
                last_song_selected = select;
                audio.clip = game_songs[select];
                // Half the music setting: a volume_music of 0.8 plays at 0.4.
                audio.volume = Stuff.volume_music * 0.5f;
                audio.Play();
            }
        // If playback stopped during an unpaused mission, restarts the current game song without a
        // new draw.
        if (! audio.isPlaying && ! Stuff.mission_complete && ! Stuff.mission_failed && ! Stuff.paused)
            if (Application.loadedLevelName == "level_sewer_A" || Application.loadedLevelName == "level_factory_B" || Application.loadedLevelName == "level_factory_C" || Application.loadedLevelName == "level_highway_A" || Application.loadedLevelName == "level_camp_A" || Application.loadedLevelName == "level_city_street_A" || Application.loadedLevelName == "level_lab_A")
            {
                audio.Stop();
                audio.clip = game_songs[select];
                audio.volume = Stuff.volume_music * 0.5f;
                audio.Play();
            }
        // The tutorial uses a fixed volume of 0.5 regardless of Stuff.volume_music, and loops
        // warmap_song.
        if (Application.loadedLevelName == "tutorial" && ! Stuff.paused)
        {
            if (audio.volume != 0.5f)
                audio.volume = 0.5f;
            if (! audio.isPlaying)
            {
                audio.loop = true;
                audio.clip = warmap_song;
                audio.Play();
            }
        }
    }

    /// <summary>
    /// Plays without looping. When it ends in the war_map scene, FreqInvoke restarts warmap_song.
    /// </summary>
    public virtual void PlayMissionComplete()
    {
        audio.Stop();
        audio.clip = mission_complete_song;
        audio.volume = Stuff.volume_music * 1;
        audio.loop = false;
        audio.Play();
    }

    /// <summary>
    /// Switches straight to warmap_song at full music volume and leaves audio.loop unchanged.
    /// </summary>
    public virtual void PlayMissionFailed()
    {
        audio.Stop();
        audio.volume = Stuff.volume_music * 1;
        audio.clip = warmap_song;
        audio.Play();
    }
}
