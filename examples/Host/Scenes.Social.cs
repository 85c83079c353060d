// Scene objects: ads, rewarded video, Facebook/Google+/rate buttons, Google Play Games, the exit dialog, replays, promo code
// and daily gift on the war map; the title screen's exit dialog, sign-in and rate button.
using UnityEngine;

public static partial class Scenes
{
	const string SocialRoot = "UI_Root/Camera/Anchor/Window_Root";

	/// <summary>
	/// Makes a component-less object at SocialRoot/path and moves it to the caller's local offset,
	/// for example Panel_google to x 3000. The returned object is what the scripts' panel fields
	/// receive.
	/// </summary>
	static GameObject SocialPanel(string path, Vector3 hidden)
	{
		GameObject panel = Host.Make(SocialRoot + "/" + path, new string[0]);
		panel.transform.localPosition = hidden;
		return panel;
	}

	static void WarMapSocial()
	{
		// ads: the Tapjoy listener, the ad loader and its caches; the rate prompt after 20 missions
		Host.Make("Tapjoy_Listener_INIT", "TapjoySample_ZO");
		// The load_ad script sits on the same object as the two cache components, and its fields
		// are filled on the lines that follow.
		load_ad ad = Host.Make("load_ad", "load_ad", "cache_chartboost", "cache_admob").GetComponent<load_ad>();
		ad.panel_google = SocialPanel("Panel_google", new Vector3(3000, 0, -20));
		// Uses the Blocker under the root if FindAny already finds one, and makes a bare one only
		// otherwise. WarMapStore also makes an object at this same path (StRoot equals SocialRoot)
		// for its purchase animations.
		ad.blocker = Host.FindAny(SocialRoot + "/Blocker") ?? Host.Make(SocialRoot + "/Blocker", new string[0]);
		// The rate button is a child of Panel_google, so it moves with that panel's offset.
		Host.Make(SocialRoot + "/Panel_google/Button_rate", "button_rate");

		// rewarded video on the free-gold panel: the video button plays Tapjoy's direct-play video, the prize panel shows what it gave
		string free = SocialRoot + "/Panel_freegold", prize = SocialRoot + "/Panel_videoprize";
		// Video_control is added to the free-gold panel object itself, together with the
		// AudioSource that its audio field reaches.
		Video_control video = Host.Make(free, "AudioSource", "Video_control").GetComponent<Video_control>();
		video.audio.clip = new AudioClip("prize") { length = 1 };
		// With playOnAwake off, the one-second prize clip does not sound when the object wakes.
		video.audio.playOnAwake = false;
		UIButtonMessage play = Host.Make(free + "/Button_video", "UIButtonMessage").GetComponent<UIButtonMessage>();
		// The button's message goes to the listener made at the top of this method, so that object
		// has to exist before this lookup.
		play.target = Host.FindAny("Tapjoy_Listener_INIT");
		play.functionName = "ShowDirectPlay";
		// The same button object is also the video script's vungle_button.
		video.vungle_button = play.gameObject;
		video.group_ON = Host.Make(free + "/group_ON", new string[0]);
		video.group_OFF = Host.Make(free + "/group_OFF", new string[0]);
		// The no-video label lives under group_OFF, so it shows and hides with that group.
		video.no_video_descrip = Host.Make(free + "/group_OFF/Label_novideo", "UILabel").GetComponent<UILabel>();
		// Panel_videoprize sits at y 1900. The prize sprites, the amount label and the close
		// button below are built by path under it.
		video.video_ad_panel = SocialPanel("Panel_videoprize", new Vector3(0, 1900, -45));
		video.equip_sprite_obj = Host.Make(prize + "/equip_sprite", "UISprite");
		video.equip_sprite = video.equip_sprite_obj.GetComponent<UISprite>();
		video.currency_sprite_obj = Host.Make(prize + "/currency_sprite", "UISprite");
		video.currency_sprite = video.currency_sprite_obj.GetComponent<UISprite>();
		video.amount_label = Host.Make(prize + "/Label_amount", "UILabel").GetComponent<UILabel>();
		// The close button holds the same panel object as video_ad_panel.
		Host.Make(prize + "/Button_close", "close_tapjoypanel").GetComponent<close_tapjoypanel>().tapjoy_panel = video.video_ad_panel;
		// panel_freegold is found by path, so it is the object Video_control was added to above.
		Host.Make(SocialRoot + "/Panel_buttons/Button_tapjoymenu", "button_tapjoymenu").GetComponent<button_tapjoymenu>().panel_freegold = Host.FindAny(free);

		// Facebook and Google+: the map's button opens the page (or the offer panel), coming back pays the like once
		Transform facebook = SocialPanel("Panel_facebook", new Vector3(3300, -1700, -20)).transform;
		// The map button's open script and the close button at the end of this group hold the same
		// Panel_facebook transform.
		Host.Make(SocialRoot + "/Panel_buttons/Button_facebook", "facebook_button_open", "button_facebook").GetComponent<facebook_button_open>().facebook_panel = facebook;
		Host.Make(SocialRoot + "/Panel_facebook/Button_like", "button_facebook_like");
		Host.Make(SocialRoot + "/Panel_facebook/Button_googleplus", "button_googleplus");
		Host.Make(SocialRoot + "/Panel_facebook/Button_close", "facebook_closepanel").GetComponent<facebook_closepanel>().facebook_panel = facebook;
		money_gold_earn_animator_ZO chaChing = Host.Make(SocialRoot + "/Panel_topbar/money_gold", "AudioSource", "TweenColor", "money_gold_earn_animator_ZO").GetComponent<money_gold_earn_animator_ZO>();
		// colorflash is the TweenColor on the gold counter's own object.
		chaChing.colorflash = chaChing.GetComponent<TweenColor>();
		chaChing.audio.clip = new AudioClip("cha_ching") { length = 1 };
		chaChing.audio.playOnAwake = false;
		chaChing.money_background = Host.Make(SocialRoot + "/Panel_topbar/money_gold/money_background", "Animation");
		// The app-focus detector is handed the gold counter's animator.
		Host.Make("appfocus_detector", "appfocus_detector").GetComponent<appfocus_detector>().chaChing = chaChing;

		// replays: the map's button opens the Everyplay offer once, then the replays
		everyplay_closepanel closeReplays = Host.Make(SocialRoot + "/Panel_everyplay/Button_close", "everyplay_closepanel").GetComponent<everyplay_closepanel>();
		// The close script's field is named facebook_panel, yet it holds Panel_everyplay, which
		// has the same offset as Panel_facebook. The replays button gets this same transform two
		// lines down.
		closeReplays.facebook_panel = SocialPanel("Panel_everyplay", new Vector3(3300, -1700, -20)).transform;
		button_videoreplays_JS replays = Host.Make(SocialRoot + "/Panel_buttons/Button_videoreplays", "button_videoreplays_JS").GetComponent<button_videoreplays_JS>();
		replays.everyplay_panel = closeReplays.facebook_panel;
		replays.arrow_replay = Host.Make(SocialRoot + "/Panel_buttons/Button_videoreplays/arrow_replay", "UISprite");

		// promo code, daily gift
		Host.Make("import_code", "import_code").GetComponent<import_code>().filename = "codes";
		// Both the clear and enter buttons hold this one label, so they act on the same typed
		// code.
		UILabel code = Host.Make(SocialRoot + "/Panel_promo/Label_code", "UILabel").GetComponent<UILabel>();
		Host.Make(SocialRoot + "/Panel_promo/Button_clear", "clear_promo_code").GetComponent<clear_promo_code>().code_label = code;
		Host.Make(SocialRoot + "/Panel_promo/Button_enter", "button_promo_code").GetComponent<button_promo_code>().code_label = code;
		show_date date = Host.Make(SocialRoot + "/Daily_gift/Label_date", "UILabel", "show_date").GetComponent<show_date>();
		// date_label is the UILabel on show_date's own object.
		date.date_label = date.GetComponent<UILabel>();

		// Builds the exit dialog and sign-in under the war-map window root.
		SocialExitAndSignIn(SocialRoot);
		// When no localization object exists, `?.` yields null, and the exit labels are left
		// unwired.
		localization_map texts = Host.FindAny("UI_Root/Camera/Anchor/localization")?.GetComponent<localization_map>();
		if (texts == null) return;
		// Label_reallyexit is found rather than made, because SocialExitAndSignIn has just built
		// it; the two button labels are made here.
		texts.exit_reallyexit = Host.FindAny(SocialRoot + "/Panel_exit/Label_reallyexit").GetComponent<UILabel>();
		texts.exit_exit = Host.Make(SocialRoot + "/Panel_exit/Button_exit/Label", "UILabel").GetComponent<UILabel>();
		texts.exit_tryothergames = Host.Make(SocialRoot + "/Panel_exit/Button_other_game/Label", "UILabel").GetComponent<UILabel>();
	}

	// The exit dialog (Android back), Google Play Games sign-in and the cloud-save notice, as on the title screen and the map.
	static void SocialExitAndSignIn(string root)
	{
		string exit = root + "/Panel_exit";
		// One object carries both exit_control and the listener that receives the dialog.
		exit_control control = Host.Make("exit_control", "exit_control", "exit_panel_listener_ZO").GetComponent<exit_control>();
		control.GetComponent<exit_panel_listener_ZO>().exit_panel = Host.Make(exit, new string[0]);
		control.button_exit = Host.Make(exit + "/Button_exit", "button_exit");
		control.button_no = Host.Make(exit + "/Button_no", "button_exit_no");
		control.button_other = Host.Make(exit + "/Button_other_game", "button_other_game");
		control.label_reallyexit = Host.Make(exit + "/Label_reallyexit", "UILabel");
		control.background_blue = Host.Make(exit + "/background_blue", "UISprite");
		// The panel is switched off only after all its children are made and wired.
		Host.FindAny(exit).SetActive(false);

		Host.Make("GoogleGPGS", "GoogleGPGSListener_ZO");
		string gp = root + "/Panel_googleplay";
		googleplay_signin signin = Host.Make(gp + "/Button_signin", "googleplay_signin").GetComponent<googleplay_signin>();
		signin.buttontext = Host.Make(gp + "/Button_signin/Label", "UILabel").GetComponent<UILabel>();
		signin.message = Host.Make(gp + "/Label_message", "UILabel").GetComponent<UILabel>();
		signin.button_leaderboard = Host.Make(gp + "/Button_leaderboard", new string[0]);
		signin.leaderboardtext = Host.Make(gp + "/Label_leaderboards", "UILabel").GetComponent<UILabel>();
		signin.cloudtext = Host.Make(gp + "/Label_cloud", "UILabel").GetComponent<UILabel>();
		// The cloud-sync notice's button, label and sprite are children of the notice object.
		cloudsync_notice notice = Host.Make(gp + "/cloudsync", "cloudsync_notice").GetComponent<cloudsync_notice>();
		notice.cloudsync_button = Host.Make(gp + "/cloudsync/Button_cloudsync", new string[0]);
		notice.cloudsync_label = Host.Make(gp + "/cloudsync/Button_cloudsync/Label", "UILabel").GetComponent<UILabel>();
		notice.cloudsync_sprite = Host.Make(gp + "/cloudsync/Button_cloudsync/Sprite", "UISprite").GetComponent<UISprite>();
	}

	// The title screen: exit dialog, Google Play Games sign-in, rate button.
	static void TitleSocial()
	{
		// Here the root is the anchor, so the dialog and sign-in sit one level higher than on the
		// war map.
		SocialExitAndSignIn("UI_Root/Camera/Anchor");
		// On the title screen the rate button sits directly under the anchor, not inside a
		// Panel_google.
		Host.Make("UI_Root/Camera/Anchor/Button_rate", "button_rate");
	}
}
