/*
 * Decides on each scene start whether to show a full-screen ad, using counters and flags held in
 * the static Stuff class. Awake finds the ad listener and the music object by name. Start counts
 * its own runs in Stuff.mg_player_array[19] and adjusts Stuff.show_ad_counter. It shows an ad only
 * when the counter is 1, neither listed bin value is present and no level-up is pending.
 * Stuff.chartboost_ad_toggle makes the Chartboost rewarded video alternate with the other ad
 * types.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class load_ad_ES1 : MonoBehaviour
{
    public GameObject panel_google;
    public GameObject blocker;
    public TapjoySample_ZO tapjoy_control;
    public GameObject music_player;

    /// <summary>
    /// If a named object is missing, the lookup is skipped and the Inspector-assigned value stays
    /// in place.
    /// </summary>
    public virtual new void Awake()
    {
        if (GameObject.Find("Tapjoy_Listener_INIT"))
            tapjoy_control = ((GameObject.Find("Tapjoy_Listener_INIT").GetComponent(typeof(TapjoySample_ZO))) as TapjoySample_ZO);
        if (GameObject.Find("MusicPlayer"))
            music_player = GameObject.Find("MusicPlayer");
    }

    public virtual IEnumerator Start()
    {
        // Incremented before the check, so the panel first moves on the 20th run (count 20 > 19)
        // on which no ad is due. Storing 900 in slot 18 stops later moves.
        Stuff.mg_player_array[19] = Stuff.mg_player_array[19] + 1;
        if (Stuff.mg_player_array[19] > 19 && Stuff.mg_player_array[18] != 900 && Stuff.show_ad_counter != 1)
        {
            Stuff.mg_player_array[18] = 900;
            panel_google.transform.localPosition = new Vector3(150, 0, -20);
        }
        // Counter reset rules. Between 5001 and 16499 a counter above 1 drops to 0; at 16500 or
        // more it is 1 on every run except the first after boot; otherwise a counter above 2 drops
        // to 0.
        if ((Stuff.mg_player_array[0] > 5000) && (Stuff.mg_player_array[0] < 16500) && (Stuff.show_ad_counter > 1))
        {
            Stuff.show_ad_counter = 0;
        }
        else
        {
            if (Stuff.mg_player_array[0] >= 16500)
                if (Stuff.just_booted_up)
                {
                    Stuff.show_ad_counter = 0;
                    Stuff.just_booted_up = false;
                }
                else
                {
                    Stuff.show_ad_counter = 1;
                }
            else
                if (Stuff.show_ad_counter > 2)
                Stuff.show_ad_counter = 0;
        }
        // A level-up or either bin value blocks the ad even when the counter is 1, and the else
        // branch then advances the counter.
        if ((Stuff.show_ad_counter == 1) && (Stuff.mg_bin_array[1] != 73896123) && (Stuff.mg_bin_array[1] != 7123)
            && (Stuff.is_levelup == false))
        {
            Stuff.ad_shown = true;
            Stuff.show_ad_counter++;
            // The toggle alternates: a rewarded video sets it to true, so the next due ad falls
            // through to the interstitial, Tapjoy or AdMob, each of which sets it back to false.
            if (ChartboostAndroid.hasCachedRewardedVideo("Map") && Stuff.chartboost_ad_toggle == false)
            {
                yield return new WaitForSeconds(0.5f);
                ChartboostAndroid.showRewardedVideo("Map");
                // The blocker is moved to local (0,0,-25) while the ad runs.
                blocker.transform.localPosition = new Vector3(0, 0, -25);
                Stuff.ad_showing = true;
                Stuff.chartboost_ad_toggle = true;
                // Fades the music object's volume to 0 over one second.
                iTween.AudioTo(music_player, 0, 1, 1);
            }
            else
            {
                if (ChartboostAndroid.hasCachedInterstitial("Map"))
                {
                    yield return new WaitForSeconds(0.5f);
                    ChartboostAndroid.showInterstitial("Map");
                    blocker.transform.localPosition = new Vector3(0, 0, -25);
                    Stuff.chartboost_ad_toggle = false;
                }
                else
                {
                    if (Stuff.tapjoy_ad_ready)
                    {
                        Stuff.tapjoy_OFF_buffer = false;
                        tapjoy_control.FullAdEvent.Show();
                        Stuff.tapjoy_ad_ready = false;
                        Stuff.chartboost_ad_toggle = false;
                    }
                    else
                    {
                        if (AdMobAndroid.isInterstitalReady())
                        {
                            AdMobAndroid.displayInterstital();
                            Stuff.chartboost_ad_toggle = false;
                        }
                    }
                }
            }
        }
        else
        {
            // No ad this run. After 0.3 s the counter advances, so 0 becomes 1 and an ad is due on
            // the next run.
            Stuff.ad_shown = false;
            yield return new WaitForSeconds(0.3f);
            Stuff.show_ad_counter++;
        }
    }
}
