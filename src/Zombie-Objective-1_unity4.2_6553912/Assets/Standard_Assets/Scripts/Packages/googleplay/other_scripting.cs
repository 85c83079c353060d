/*
 * Small UI behaviours for menus and in-game screens, most of them reading and writing static state
 * on Stuff. exit_control, cloudsync_notice and googleplay_signin poll Stuff on a timer with
 * InvokeRepeating rather than reacting to events, so their effects lag a flag change by up to one
 * interval. The Facebook and replay panels are hidden by moving them to (3300, -1700) and shown by
 * moving them to the origin. Two language buttons cycle through Language.GetLanguages and raise
 * Stuff change flags. localization_ingame picks a font per language and relabels the in-game
 * screens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class everyplay_closepanel : MonoBehaviour
{
	public everyplay_closepanel()
	{
	}
	public virtual void OnClick()
	{
		((Transform)facebook_panel).localPosition = new Vector3(3300, -1700, -20);
		// Besides closing the panel, it stores 1 in PlayerPrefs under the key watchreplays.
		PlayerPrefs.SetInt("watchreplays", 1);
	}
	public virtual void Main()
	{
	}
	public Transform facebook_panel;
}

[Serializable]
public class exit_control : MonoBehaviour
{
	public exit_control()
	{
	}
	public virtual void Start()
	{
		if (GameObject.Find("MusicPlayer"))
		{
			music_player = GameObject.Find("MusicPlayer");
		}
		// Polls shared Stuff flags every 0.2 seconds, starting 0.3 seconds after Start.
		InvokeRepeating("FreqInvoke", (float)0.3000, (float)0.2000);
	}
	public virtual void FreqInvoke()
	{
		// shutdown_started makes the coroutine start only once, even though the exit flags stay
		// set across later polls.
		if (Stuff.can_exit_safely && Stuff.exitbutton_pushed && this.shutdown_started == false)
		{
			this.shutdown_started = true;
			StartCoroutine(ShutDown());
		}
		// exit_scoresubmitted is set before anything is submitted, so the scores go out at most
		// once while it stays true, even though polling continues.
		if (Stuff.can_exit_safely && Stuff.GPGS_loggedin && Stuff.exit_scoresubmitted == false)
		{
			Stuff.exit_scoresubmitted = true;
			// Each leaderboard gets a score only when its mg_player_array entry is positive. The
			// value comes from Stuff.equip with integer division, e.g. equip[1] = 4500 gives 4500
			// / 3 - 1287 = 213.
			if (Stuff.mg_player_array[0] > 0)
			{
				Stuff.debug = RuntimeServices.op_Addition("submitting XP HIGH SCORE:  ", (Stuff.equip[1] / 3) - 1287);
				GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID_XP_HIGH_SCORE", (Stuff.equip[1] / 3) - 1287);
			}
			if (Stuff.mg_player_array[2] > 0)
			{
				// Division truncates: equip[55] = 218 gives (218 - 48) / 17 = 10. Stuff.debug
				// receives the same value that is submitted.
				Stuff.debug = RuntimeServices.op_Addition("submitting TOTAL ZOMBIES KILLED:  ", (Stuff.equip[55] - 48) / 17);
				GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID_ZOMBIES_KILLED", (Stuff.equip[55] - 48) / 17);
			}
			if (Stuff.mg_player_array[3] > 0)
			{
				Stuff.debug = RuntimeServices.op_Addition("submitting TOTAL ZOMBIE HEAD SHOTS:  ", (Stuff.equip[56] - 19) / 23);
				GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID_HEAD_SHOTS", (Stuff.equip[56] - 19) / 23);
			}
			if (Stuff.mg_player_array[4] > 0)
			{
				Stuff.debug = RuntimeServices.op_Addition("submitting Zombies Killed with Melee Weapons:  ", (Stuff.equip[54] - 93) / 12);
				GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID_MELEE_KILLS", (Stuff.equip[54] - 93) / 12);
			}
			if (Stuff.mg_player_array[9] > 0)
			{
				Stuff.debug = RuntimeServices.op_Addition("submitting TOTAL BOSS ZOMBIES KILLED:  ", (Stuff.equip[57] - 63) / 37);
				GoogleGPGS.Instance().SubmitScore("LEADERBOARD_ID_BOSS_KILLS", (Stuff.equip[57] - 63) / 37);
			}
		}
	}
	/// <summary>
	/// Fades the music object to volume 0 over 1.2 seconds. It hides the dialog controls at once
	/// and the background 0.2 seconds later, then quits after a further 1.3 seconds, so the 1.5
	/// second total outlasts the fade.
	/// </summary>
	public virtual IEnumerator ShutDown()
	{
		iTween.AudioTo(music_player, (float)0, 1f, (float)1.2000);
		button_exit.SetActive(false);
		button_no.SetActive(false);
		button_other.SetActive(false);
		label_reallyexit.SetActive(false);
		yield return new WaitForSeconds((float)0.2000);
		background_blue.SetActive(false);
		yield return new WaitForSeconds((float)1.3000);
		Application.Quit();
		yield break;
	}
	public virtual void Main()
	{
	}
	public bool shutdown_started;
	public GameObject button_exit;
	public GameObject button_no;
	public GameObject button_other;
	public GameObject label_reallyexit;
	public GameObject background_blue;
	public GameObject music_player;
}

[Serializable]
public class facebook_button_open : MonoBehaviour
{
	public facebook_button_open()
	{
	}
	/// <summary>
	/// Only when mg_bin_array[2] equals one of the four listed values does it keep the panel off
	/// screen and open the page. Otherwise it moves the panel to the origin, which shows it.
	/// </summary>
	public virtual void OnClick()
	{
		if (Stuff.mg_bin_array[2] == 6527314 || Stuff.mg_bin_array[2] == 4362631 || Stuff.mg_bin_array[2] == 8645354 || Stuff.mg_bin_array[2] == 4362622)
		{
			((Transform)facebook_panel).localPosition = new Vector3(3300, -1700, -20);
			Application.OpenURL("http://www.facebook.com/examplegamepage");
		}
		else
		{
			((Transform)facebook_panel).localPosition = new Vector3(0, 0, -20);
		}
	}
	public virtual void Main()
	{
	}
	public Transform facebook_panel;
}

[Serializable]
public class facebook_closepanel : MonoBehaviour
{
	public facebook_closepanel()
	{
	}
	public virtual void OnClick()
	{
		((Transform)facebook_panel).localPosition = new Vector3(3300, -1700, -20);
	}
	public virtual void Main()
	{
	}
	public Transform facebook_panel;
}

[Serializable]
public class cloudsync_notice : MonoBehaviour
{
	public cloudsync_notice()
	{
	}
	/// <summary>
	/// Start runs as a coroutine. It begins polling, then after 10 seconds clears
	/// Stuff.cloud_sync_notice, so the next poll hides the notice button.
	/// </summary>
	public virtual IEnumerator Start()
	{
		InvokeRepeating("FreqInvoke", (float)0.2000, (float)0.1000);
		yield return new WaitForSeconds(10);
		Stuff.cloud_sync_notice = false;
		yield break;
	}
	public virtual void FreqInvoke()
	{
		// While the flag is set, the label text and sprite are re-applied on every 0.1 second
		// poll.
		if (Stuff.cloud_sync_notice)
		{
			cloudsync_button.SetActive(true);
			cloudsync_label.text = RuntimeServices.op_Addition(Language.Get("GOOGLEPLAY_CLOUDSYNC"), "...");
			cloudsync_sprite.spriteName = "games_savedgames_green";
		}
		else
		{
			cloudsync_button.SetActive(false);
		}
	}
	public virtual void Main()
	{
	}
	public GameObject cloudsync_button;
	public UILabel cloudsync_label;
	public UISprite cloudsync_sprite;
}

[Serializable]
public class googleplay_signin : MonoBehaviour
{
	public googleplay_signin()
	{
	}
	public virtual void Start()
	{
		InvokeRepeating("FreqInvoke", (float)0.2000, (float)0.2000);
	}
	/// <summary>
	/// Re-applies every label every 0.2 seconds from Stuff.GPGS_loggedin, so the UI follows login
	/// changes made anywhere, including those started by OnClick.
	/// </summary>
	public virtual void FreqInvoke()
	{
		if (!Stuff.GPGS_loggedin)
		{
			buttontext.text = Language.Get("GOOGLEPLAY_SIGNIN");
			message.text = Language.Get("GOOGLEPLAY_MESSAGE");
			button_leaderboard.SetActive(false);
			leaderboardtext.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("GOOGLEPLAY_LEADERBOARDS"), " - "), Language.Get("SETTINGS_OFF"));
			cloudtext.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("GOOGLEPLAY_CLOUDSYNC"), " - "), Language.Get("SETTINGS_OFF"));
		}
		else
		{
			buttontext.text = Language.Get("GOOGLEPLAY_SIGNOUT");
			message.text = string.Empty;
			button_leaderboard.SetActive(true);
			leaderboardtext.text = Language.Get("GOOGLEPLAY_LEADERBOARDS");
			cloudtext.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("GOOGLEPLAY_CLOUDSYNC"), " - "), Language.Get("SETTINGS_ON"));
		}
	}
	public virtual void OnClick()
	{
		// Nothing happens until Stuff.GPGS_initialized is set. The message shows "..." until the
		// next poll rewrites it from the login state.
		if (Stuff.GPGS_initialized && !Stuff.GPGS_loggedin)
		{
			GoogleGPGS.Instance().Login();
			message.text = "...";
			Stuff.startup_cloud_checked = false;
		}
		if (Stuff.GPGS_initialized && Stuff.GPGS_loggedin)
		{
			GoogleGPGS.Instance().Logout();
			message.text = "...";
		}
	}
	public virtual void Main()
	{
	}
	public UILabel buttontext;
	public UILabel message;
	public GameObject button_leaderboard;
	public UILabel leaderboardtext;
	public UILabel cloudtext;
}

[Serializable]
public class levelup_test : MonoBehaviour
{
	public levelup_test()
	{
	}
	public virtual void Main()
	{
	}
	public xp_check xpcheck;
}

[Serializable]
public class change_language_button : MonoBehaviour
{
	public change_language_button()
	{
		// Holds at most ten language codes, filled in order by Start.
		language = new string[10];
	}
	public virtual void Start()
	{
		// Copies every language from Language.GetLanguages into the array, counting them in
		// language_amount, which bounds the cycle in SelectLanguage.
		var i = 0;
		var _languages_ = Language.GetLanguages();
		var _to = _languages_.Length;
		for (; i < _to; i++)
		{
			language[language_amount] = (string)_languages_[i];
			++language_amount;
		}
		// Concatenating with an empty string turns the current language code into the string that
		// is compared against "EN" and "ZH_CN".
		Stuff.current_language = RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage());
		if (Stuff.current_language == "EN")
		{
			button_english_sub.SetActive(false);
		}
		else
		{
			button_english_sub.SetActive(true);
		}
	}
	public virtual void OnClick()
	{
		SelectLanguage();
	}
	public virtual void SelectLanguage()
	{
		// language_select wraps to 0 once it reaches the count, so clicks cycle through the list.
		// It advances only after the switch, so the first click picks the first listed language.
		if (language_select >= language_amount)
		{
			language_select = 0;
		}
		Language.SwitchLanguage(language[language_select]);
		Stuff.current_language = RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage());
		debug_current_language = Stuff.current_language;
		language_text.text = Language.Get("LANGUAGE_NAME");
		++language_select;
		// These flags mark the language change for other scripts. The item database is then
		// rebuilt with whichever initializer Stuff.new_pricing selects.
		Stuff.user_changed_language = true;
		Stuff.language_has_changed = true;
		Stuff.language_has_changed_mapicons = true;
		Stuff.language_has_changed_equip = true;
		Stuff.language_has_changed_missiondescrip = true;
		Stuff.language_has_changed_dailydescrip = true;
		if (Stuff.new_pricing)
		{
			_itemDB_init.NewPricingDatabase();
		}
		else
		{
			_itemDB_init.InitDatabase();
		}
		// The chosen code persists in PlayerPrefs under current_language.
		PlayerPrefs.SetString("current_language", Stuff.current_language);
		CheckLanguage();
	}
	public virtual void CheckLanguage()
	{
		// Landing on ZH_CN immediately selects the next language, so that code is skipped: with
		// EN, ZH_CN, KO in that order, a click from EN moves the index to ZH_CN, then straight on
		// to KO.
		if (Stuff.current_language == "ZH_CN")
		{
			SelectLanguage();
		}
		// The English button is hidden only while English is active.
		if (Stuff.current_language == "EN")
		{
			button_english_sub.SetActive(false);
		}
		else
		{
			button_english_sub.SetActive(true);
		}
	}
	public virtual void Main()
	{
	}
	public UILabel language_text;
	public int language_amount;
	public int language_select;
	public string[] language;
	public string debug_current_language;
	public GameObject button_english_sub;
}

[Serializable]
public class debug_change_language : MonoBehaviour
{
	public debug_change_language()
	{
		language = new string[10];
	}
	public virtual void Start()
	{
		var i = 0;
		var _languages_ = Language.GetLanguages();
		var _to = _languages_.Length;
		for (; i < _to; i++)
		{
			language[language_amount] = (string)_languages_[i];
			++language_amount;
		}
	}
	/// <summary>
	/// Cycles languages the same way as change_language_button, but does not skip ZH_CN, rebuild
	/// the item database or save the choice. The button shows the raw language code on a second
	/// line.
	/// </summary>
	public virtual void OnClick()
	{
		if (language_select >= language_amount)
		{
			language_select = 0;
		}
		Language.SwitchLanguage(language[language_select]);
		Stuff.current_language = RuntimeServices.op_Addition(string.Empty, Language.CurrentLanguage());
		button_text.text = RuntimeServices.op_Addition("Language\n", Language.CurrentLanguage());
		++language_select;
		Stuff.user_changed_language = true;
		Stuff.language_has_changed = true;
		Stuff.language_has_changed_mapicons = true;
		Stuff.language_has_changed_equip = true;
		Stuff.language_has_changed_missiondescrip = true;
		Stuff.language_has_changed_dailydescrip = true;
	}
	public virtual void Main()
	{
	}
	public UILabel button_text;
	public int language_amount;
	public int language_select;
	public string[] language;
}

[Serializable]
public class localization_ingame : MonoBehaviour
{
	public localization_ingame()
	{
	}
	public virtual void Start()
	{
		RefreshLanguage();
	}
	public virtual void RefreshLanguage()
	{
		// Chooses one font per language code, and any code not listed here, EN included, uses
		// english_font.
		var _switch0 = Language.CurrentLanguage();
		if (_switch0 == LanguageCode.KO)
		{
			selected_font = korean_font;
		}
		else if (_switch0 == LanguageCode.JA)
		{
			selected_font = japanese_font;
		}
		else if (_switch0 == LanguageCode.RU)
		{
			selected_font = russian_font;
		}
		else if (_switch0 == LanguageCode.TH)
		{
			selected_font = thai_font;
		}
		else if (_switch0 == LanguageCode.ZH_CN)
		{
			selected_font = chinese_font;
		}
		else
		{
			selected_font = english_font;
		}
		// end_title, subtitle and SHARE_REPLAY_descrip receive the font, but their text is not set
		// here.
		INGAME_MISSIONCOMPLETE.font = selected_font;
		INGAME_MISSIONFAILED.font = selected_font;
		end_title.font = selected_font;
		end_zombiekills.font = selected_font;
		end_headshots.font = selected_font;
		end_xpearned.font = selected_font;
		end_reward.font = selected_font;
		end_next.font = selected_font;
		end_meleekills.font = selected_font;
		subtitle.font = selected_font;
		revive_title.font = selected_font;
		revive_yes.font = selected_font;
		revive_no.font = selected_font;
		INGAME_PAUSEMENU_TITLE.font = selected_font;
		INGAME_PAUSEMENU_ROTATESENS.font = selected_font;
		INGAME_PAUSEMENU_ROTATESMOOTH.font = selected_font;
		INGAME_PAUSEMENU_RESUME.font = selected_font;
		INGAME_PAUSEMENU_EXIT.font = selected_font;
		SETTINGS_MUSIC.font = selected_font;
		SETTINGS_VOICE.font = selected_font;
		SETTINGS_SUBTITLES.font = selected_font;
		SETTINGS_AUTOFIRE.font = selected_font;
		SETTINGS_AUTOBUYAMMO.font = selected_font;
		SETTINGS_180BUTTON.font = selected_font;
		SHARE_REPLAY.font = selected_font;
		SHARE_REPLAY_button.font = selected_font;
		SHARE_REPLAY_descrip.font = selected_font;
		SHARE_REPLAY_next.font = selected_font;
		INGAME_MISSIONCOMPLETE.text = Language.Get("INGAME_MISSIONCOMPLETE");
		INGAME_MISSIONFAILED.text = Language.Get("INGAME_MISSIONFAILED");
		end_zombiekills.text = Language.Get("END_ZOMBIESKILL");
		end_headshots.text = Language.Get("END_HEADSHOTS");
		end_xpearned.text = Language.Get("INGAME_XPEARNED");
		end_reward.text = Language.Get("INGAME_REWARD");
		end_next.text = Language.Get("INGAME_NEXTBUTTON");
		// The melee label joins two keys with " -\n", so it spans two lines.
		end_meleekills.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(Language.Get("END_ZOMBIESKILL"), " -\n"), Language.Get("STORE_MELEE"));
		revive_title.text = Language.Get("INGAME_REVIVEMENU");
		revive_yes.text = Language.Get("STRING_YES");
		revive_no.text = Language.Get("STRING_NO");
		INGAME_PAUSEMENU_TITLE.text = Language.Get("INGAME_PAUSEMENU_TITLE");
		INGAME_PAUSEMENU_ROTATESENS.text = Language.Get("PAUSE_ROTATESENS");
		INGAME_PAUSEMENU_ROTATESMOOTH.text = Language.Get("PAUSE_ROTATESMOOTH");
		INGAME_PAUSEMENU_RESUME.text = Language.Get("INGAME_PAUSEMENU_RESUME");
		INGAME_PAUSEMENU_EXIT.text = Language.Get("INGAME_PAUSEMENU_EXIT");
		SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		SETTINGS_AUTOFIRE.text = Language.Get("SETTINGS_AUTOFIRE");
		SETTINGS_AUTOBUYAMMO.text = Language.Get("SETTINGS_AUTOBUYAMMO");
		SETTINGS_180BUTTON.text = Language.Get("SETTINGS_180BUTTON");
		SHARE_REPLAY.text = Language.Get("SHARE_REPLAY");
		SHARE_REPLAY_button.text = Language.Get("SHARE_REPLAY");
		SHARE_REPLAY_next.text = Language.Get("INGAME_NEXTBUTTON");
	}
	public virtual void Main()
	{
	}
	public UILabel INGAME_MISSIONCOMPLETE;
	public UILabel INGAME_MISSIONFAILED;
	public UILabel end_title;
	public UILabel end_zombiekills;
	public UILabel end_headshots;
	public UILabel end_xpearned;
	public UILabel end_reward;
	public UILabel end_next;
	public UILabel end_meleekills;
	public UILabel subtitle;
	public UILabel revive_title;
	public UILabel revive_yes;
	public UILabel revive_no;
	public UILabel INGAME_PAUSEMENU_TITLE;
	public UILabel INGAME_PAUSEMENU_ROTATESENS;
	public UILabel INGAME_PAUSEMENU_ROTATESMOOTH;
	public UILabel INGAME_PAUSEMENU_RESUME;
	public UILabel INGAME_PAUSEMENU_EXIT;
	public UILabel SETTINGS_MUSIC;
	public UILabel SETTINGS_VOICE;
	public UILabel SETTINGS_SUBTITLES;
	public UILabel SETTINGS_AUTOFIRE;
	public UILabel SETTINGS_AUTOBUYAMMO;
	public UILabel SETTINGS_180BUTTON;
	public UILabel SHARE_REPLAY;
	public UILabel SHARE_REPLAY_button;
	public UILabel SHARE_REPLAY_descrip;
	public UILabel SHARE_REPLAY_next;
	public string _;
	/// <summary>
	/// Set by RefreshLanguage, which runs in Start; being private, it is not exposed like the other
	/// fields.
	/// </summary>
	UIFont selected_font;
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;
}
