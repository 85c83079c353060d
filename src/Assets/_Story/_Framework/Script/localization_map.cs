/*
 * Sets the font and text of the map screen's UI labels to match the current game language. Start
 * runs RefreshLanguage once, and Update runs it again whenever the shared
 * Stuff.language_has_changed flag is raised, clearing the flag first. RefreshLanguage chooses one
 * of six inspector-assigned fonts from Language.CurrentLanguage and gives that font to every label
 * field. It then sets most labels' text from Language.Get keys, some with a fixed suffix and one
 * joined from two keys. Every label field is expected to be assigned in the inspector, because
 * none is checked for null before use.
 */
using System;
using UnityEngine;

[Serializable]
public class localization_map : MonoBehaviour
{
	/// <summary>
	/// Side-menu labels, this one through sidemenu_moregames; on every refresh each gets the
	/// selected font and its MAP_SIDEBAR_* string.
	/// </summary>
	public UILabel sidemenu_store;

	public UILabel sidemenu_equip;

	public UILabel sidemenu_bank;

	public UILabel sidemenu_stats;

	public UILabel sidemenu_moregames;

	/// <summary>
	/// Map header labels; MAP_TOP_LEVEL, the key for maptop_level, is also used for LEVELUP_LEVEL,
	/// so both show the same text.
	/// </summary>
	public UILabel maptop_free;

	public UILabel maptop_level;

	/// <summary>
	/// Store front labels. storefront_inapps borrows BANK_INAPP and storefront_equipment borrows
	/// EQUIP_TITLE, so editing those keys also changes the bank and equipment labels.
	/// </summary>
	public UILabel storefront_selectcategory;

	public UILabel storefront_inapps;

	public UILabel storefront_weapons;

	public UILabel storefront_armor;

	public UILabel storefront_equipment;

	public UILabel store_combopacks;

	/// <summary>
	/// store_bank is texted from MAP_SIDEBAR_BANK, the same key as sidemenu_bank.
	/// </summary>
	public UILabel store_bank;

	/// <summary>
	/// Weapon and gear category tabs, one key each; store_powerups is texted from STORE_BOOSTS, not
	/// from a key matching its name.
	/// </summary>
	public UILabel store_smallguns;

	public UILabel store_longguns;

	public UILabel store_heavyguns;

	public UILabel store_melee;

	public UILabel store_armor;

	public UILabel store_helmets;

	public UILabel store_shoes;

	public UILabel store_equipment;

	public UILabel store_powerups;

	/// <summary>
	/// store_title and store_gundescrip get only the selected font in RefreshLanguage; their text
	/// is not touched there.
	/// </summary>
	public UILabel store_title;

	public UILabel store_gundescrip;

	/// <summary>
	/// Weapon stat captions; only store_ammo gets a ": " suffix, and the other stats show the bare
	/// looked-up string.
	/// </summary>
	public UILabel store_ammo;

	public UILabel store_damage;

	public UILabel store_accuracy;

	public UILabel store_range;

	public UILabel store_firerate;

	public UILabel store_clipcap;

	public UILabel store_reloadspeed;

	public UILabel store_weight;

	/// <summary>
	/// Weapon purchase-state labels. store_requires shows STORE_REQUIRESLEVEL with no level number
	/// appended, unlike the map lock notices.
	/// </summary>
	public UILabel store_buy;

	public UILabel store_locked;

	public UILabel store_requires;

	public UILabel store_unlock;

	public UILabel store_buyammo;

	public UILabel STORE_MAXED;

	/// <summary>
	/// Armor panel labels; store_armor_title and store_armor_unlock get only the font, while the
	/// three stat captions get a ":" suffix.
	/// </summary>
	public UILabel store_armor_title;

	public UILabel store_armor_reloadspeed;

	public UILabel store_armor_health;

	public UILabel store_armor_runspeed;

	public UILabel store_armor_buy;

	public UILabel store_armor_unlock;

	public UILabel store_armor_locked;

	public UILabel store_armor_requires;

	/// <summary>
	/// STORE_OWNED is texted from its own key; store_accboost is declared here but is texted and
	/// given its font alongside the armor stats.
	/// </summary>
	public UILabel STORE_OWNED;

	public UILabel store_accboost;

	/// <summary>
	/// Tech panel labels. Only store_buytech gets text (STORE_BUY); the title, description and
	/// owned labels get only the font.
	/// </summary>
	public UILabel store_tech_title;

	public UILabel store_techdescrip;

	public UILabel store_techyouown;

	public UILabel store_buytech;

	/// <summary>
	/// Purchase-confirmation labels. The two buy_screen_text_* labels get only the font, and the
	/// yes/no pairs for money and gold share STRING_YES and STRING_NO.
	/// </summary>
	public UILabel buy_screen_text_money;

	public UILabel buy_screen_text_gold;

	public UILabel moneybuy_yes;

	public UILabel moneybuy_no;

	public UILabel goldbuy_yes;

	public UILabel goldbuy_no;

	/// <summary>
	/// Currency top-up buttons; both add buttons show STORE_BUY and both okay buttons show
	/// STORE_OKAY.
	/// </summary>
	public UILabel store_add_gold;

	public UILabel store_okay_gold;

	public UILabel store_add_money;

	public UILabel store_okay_money;

	/// <summary>
	/// Bank and in-app panel labels. bank_removead and combopk_removeads share
	/// IAP_REMOVESADSBETWEEN, and inapp_selectitem borrows EQUIP_SELECT.
	/// </summary>
	public UILabel bank_inapp;

	public UILabel bank_removead;

	public UILabel inapp_selectitem;

	public UILabel inapp_moneygold;

	public UILabel inapp_combopacks;

	/// <summary>
	/// First-purchase bonus caption and description, texted from IAP_FIRSTBONUS and
	/// IAP_FIRSTBONUS_DESCRIP.
	/// </summary>
	public UILabel firstpurchase;

	public UILabel firstpurchase_descrip;

	public UILabel combopk_title;

	public UILabel combopk_removeads;

	/// <summary>
	/// Ten combo-pack buy buttons, a to j.
	/// </summary>
	public UILabel combopk_buy_a;

	public UILabel combopk_buy_b;

	public UILabel combopk_buy_c;

	public UILabel combopk_buy_d;

	public UILabel combopk_buy_e;

	public UILabel combopk_buy_f;

	public UILabel combopk_buy_g;

	public UILabel combopk_buy_h;

	public UILabel combopk_buy_i;

	public UILabel combopk_buy_j;

	/// <summary>
	/// Ten combo-pack titles, a to j, each with its own COMBOPACK_* key.
	/// </summary>
	public UILabel combopk_title_a;

	public UILabel combopk_title_b;

	public UILabel combopk_title_c;

	public UILabel combopk_title_d;

	public UILabel combopk_title_e;

	public UILabel combopk_title_f;

	public UILabel combopk_title_g;

	public UILabel combopk_title_h;

	public UILabel combopk_title_i;

	public UILabel combopk_title_j;

	/// <summary>
	/// COMBOPK_YOUOWN is texted from TECH_YOUOWN rather than from a combo-pack key.
	/// </summary>
	public UILabel COMBOPK_YOUOWN;

	/// <summary>
	/// Five equipment-slot notes; all of them show the EQUIP_1PERSLOT string.
	/// </summary>
	public UILabel equip_1perslot_1;

	public UILabel equip_1perslot_2;

	public UILabel equip_1perslot_3;

	public UILabel equip_1perslot_4;

	public UILabel equip_1perslot_5;

	/// <summary>
	/// Player stat captions. total_kills uses STATS_ZOMBIESKILL, and melee_kills is built from two
	/// keys in RefreshLanguage.
	/// </summary>
	public UILabel STATS_PLAYERLEVEL;

	public UILabel STATS_TOTALXP;

	public UILabel STATS_MISSIONSPLAYED;

	public UILabel STATS_MISSIONSCOMPLETED;

	public UILabel STATS_PLAYERSTATS;

	public UILabel total_kills;

	public UILabel total_headshots;

	public UILabel boss_kills;

	public UILabel melee_kills;

	/// <summary>
	/// FACEBOOK_DESCRIP and facebook_panel_descrip both show FACEBOOK_DESCRIP_2, and
	/// GOOGLEPLUS_THANKS uses the generic MISC_THANKYOU key.
	/// </summary>
	public UILabel FACEBOOK_DESCRIP;

	public UILabel FACEBOOK_BUTTON;

	public UILabel FACEBOOK_THANKS;

	public UILabel GOOGLEPLUS_DESCRIP;

	public UILabel GOOGLEPLUS_THANKS;

	/// <summary>
	/// Settings screen labels; settings_title borrows MAP_SIDEBAR_SETTINGS.
	/// </summary>
	public UILabel settings_title;

	public UILabel SETTINGS_MUSIC;

	public UILabel SETTINGS_VOICE;

	public UILabel SETTINGS_SUBTITLES;

	public UILabel SETTINGS_AUTOFIRE;

	public UILabel SETTINGS_AUTOBUYAMMO;

	public UILabel SETTINGS_180BUTTON;

	/// <summary>
	/// LANGUAGE_NAME is re-read from its key on every refresh, so after a language change it shows
	/// the new language's entry; language_button uses SETTINGS_SELECTLANGUAGE.
	/// </summary>
	public UILabel LANGUAGE_NAME;

	public UILabel language_button;

	/// <summary>
	/// Exit dialog labels; exit_no reuses STRING_NO.
	/// </summary>
	public UILabel exit_tryothergames;

	public UILabel exit_reallyexit;

	public UILabel exit_exit;

	public UILabel exit_no;

	/// <summary>
	/// The title and description here use the *_2 keys, and the TAPJOY_YOUEARNED key is also shown
	/// by VIDEOAD_YOUEARNED.
	/// </summary>
	public UILabel TAPJOY_TITLE;

	public UILabel TAPJOY_DESCRIP;

	public UILabel TAPJOY_BUTTON;

	public UILabel TAPJOY_AWARD;

	public UILabel TAPJOY_YOUEARNED;

	/// <summary>
	/// VIDEOAD_BUTTON shows VIDEO_TITLE, the same string as VIDEOAD_TITLE.
	/// </summary>
	public UILabel VIDEOAD_TITLE;

	public UILabel VIDEOAD_WATCH_DESCRIP;

	public UILabel VIDEOAD_NOVIDEO;

	public UILabel VIDEOAD_BUTTON;

	public UILabel VIDEOAD_YOUEARNED;

	/// <summary>
	/// MENU_RATE_* labels; MENU_RATE_WEBPAGE is texted from the MENU_GOOGLEPLUS_WEBPAGE key.
	/// </summary>
	public UILabel MENU_RATE_TITLE;

	public UILabel MENU_RATE_DESCRIP;

	public UILabel MENU_RATE_WEBPAGE;

	/// <summary>
	/// Level-up labels; LEVELUP_UNLOCKED and LEVELUP_CLICKITEM use LEVELUP_UNLOCK and
	/// LEVELUP_CLICK.
	/// </summary>
	public UILabel LEVELUP_LEVEL;

	public UILabel LEVELUP_UNLOCKED;

	public UILabel LEVELUP_CLICKITEM;

	/// <summary>
	/// mission_title and mission_descrip get only the font here; their text is left untouched.
	/// </summary>
	public UILabel mission_title;

	public UILabel mission_descrip;

	public UILabel MISSION_BEGIN_BUTTON;

	/// <summary>
	/// MISSION_1GUNS is texted from the MISSION_1GUN key.
	/// </summary>
	public UILabel MISSION_1GUNS;

	/// <summary>
	/// mission_store and mission_equip reuse the side-menu keys, so they always match
	/// sidemenu_store and sidemenu_equip.
	/// </summary>
	public UILabel mission_store;

	public UILabel mission_equip;

	public UILabel mission_difficulty;

	public UILabel mission_rec_weapon;

	/// <summary>
	/// Map lock notices whose level numbers are literals appended in RefreshLanguage.
	/// </summary>
	public UILabel MAP_REQUIRESLVL_10;

	public UILabel MAP_REQUIRESLVL_17;

	/// <summary>
	/// Only GOOGLEPLAY_CLOUDNOTICE gets text, the LOAD_SCREEN_LOADING string; the other four labels
	/// in this group and tutorial_subtitles get only the font.
	/// </summary>
	public UILabel GOOGLEPLAY_CLOUDNOTICE;

	public UILabel GOOGLEPLAY_LEADERBOARDS;

   public UILabel GOOGLEPLAY_CLOUDSYNC;

   public UILabel GOOGLEPLAY_MESSAGE;

   public UILabel GOOGLEPLAY_BUTTONLOGIN;

	public UILabel tutorial_subtitles;

	public UILabel facebook_panel_descrip;

	public UILabel facebook_panel_button;

	/// <summary>
	/// Replay labels; WATCH_REPLAYS and its button share one key.
	/// </summary>
	public UILabel WATCH_REPLAYS;

	public UILabel WATCH_REPLAYS_button;

	public UILabel NEW_FEATURE;

	public UILabel REPLAY_DESCRIP;

	public UILabel REPLAY_NOTE;

	public UILabel VIDEO_REPLAY;

	public UILabel VIDEO_REPLAY_small;

	public UILabel VIDEO_REPLAY_toggle;

	public string _;

	/// <summary>
	/// Font chosen by the last RefreshLanguage call. It is public but is overwritten on every
	/// refresh, so a value set in the inspector is replaced at Start.
	/// </summary>
	public UIFont selected_font;

	/// <summary>
	/// Candidate fonts, one per handled language, assigned in the inspector; english_font serves
	/// every language code that has no branch of its own.
	/// </summary>
	public UIFont english_font;

	public UIFont korean_font;

	public UIFont japanese_font;

	public UIFont russian_font;

	public UIFont thai_font;

	public UIFont chinese_font;

	/// <summary>
	/// Applies the current language once when the component starts, without waiting for the change
	/// flag.
	/// </summary>
	public virtual void Start()
	{
		this.RefreshLanguage();
	}

	/// <summary>
	/// Polls the shared Stuff.language_has_changed flag every frame while the component is enabled,
	/// so a language switch made elsewhere reaches these labels on the next Update.
	/// </summary>
	public virtual void Update()
	{
		if (Stuff.language_has_changed)
		{
			// The flag is cleared before refreshing so one raised flag causes one refresh, not one
			// per frame; any other reader of the same flag that runs later in this frame sees it
			// already false.
			Stuff.language_has_changed = false;
			this.RefreshLanguage();
		}
	}

	/// <summary>
	/// Chooses the font for the current language, applies it to every label field, then sets the
	/// text of most labels from Language.Get. Every label field must be assigned, since each is
	/// used without a null check.
	/// </summary>
	public virtual void RefreshLanguage()
	{
		// The code is compared against five languages in turn, and the first match picks the font.
		LanguageCode languageCode = Language.CurrentLanguage();
		if (languageCode == LanguageCode.KOREAN)
		{
			this.selected_font = this.korean_font;
		}
		else
		{
			if (languageCode == LanguageCode.JAPANESE)
			{
				this.selected_font = this.japanese_font;
			}
			else
			{
				if (languageCode == LanguageCode.RUSSIAN)
				{
					this.selected_font = this.russian_font;
				}
				else
				{
					if (languageCode == LanguageCode.THAI)
					{
						this.selected_font = this.thai_font;
					}
					else
					{
						if (languageCode == LanguageCode.CHINESE)
						{
							this.selected_font = this.chinese_font;
						}
						else
						{
							// Fallback for every language code other than the five above. If the
							// chosen font field is unassigned, selected_font becomes null and the
							// labels receive null.
							this.selected_font = this.english_font;
						}
					}
				}
			}
		}
		// Font pass: every label field gets selected_font, including those whose text is never set
		// below, so all labels switch fonts together.
		this.sidemenu_store.font = this.selected_font;
		this.sidemenu_equip.font = this.selected_font;
		this.sidemenu_bank.font = this.selected_font;
		this.sidemenu_stats.font = this.selected_font;
		this.sidemenu_moregames.font = this.selected_font;
		this.maptop_free.font = this.selected_font;
		this.maptop_level.font = this.selected_font;
		this.storefront_selectcategory.font = this.selected_font;
		this.storefront_inapps.font = this.selected_font;
		this.storefront_weapons.font = this.selected_font;
		this.storefront_armor.font = this.selected_font;
		this.storefront_equipment.font = this.selected_font;
		this.store_combopacks.font = this.selected_font;
		this.store_bank.font = this.selected_font;
		this.store_smallguns.font = this.selected_font;
		this.store_longguns.font = this.selected_font;
		this.store_heavyguns.font = this.selected_font;
		this.store_melee.font = this.selected_font;
		this.store_armor.font = this.selected_font;
		this.store_helmets.font = this.selected_font;
		this.store_shoes.font = this.selected_font;
		this.store_equipment.font = this.selected_font;
		this.store_powerups.font = this.selected_font;
		this.store_title.font = this.selected_font;
		this.store_gundescrip.font = this.selected_font;
		this.store_ammo.font = this.selected_font;
		this.store_damage.font = this.selected_font;
		this.store_accuracy.font = this.selected_font;
		this.store_range.font = this.selected_font;
		this.store_firerate.font = this.selected_font;
		this.store_clipcap.font = this.selected_font;
		this.store_reloadspeed.font = this.selected_font;
		this.store_weight.font = this.selected_font;
		this.store_buy.font = this.selected_font;
		this.store_locked.font = this.selected_font;
		this.store_requires.font = this.selected_font;
		this.store_unlock.font = this.selected_font;
		this.store_buyammo.font = this.selected_font;
		this.STORE_MAXED.font = this.selected_font;
		this.store_armor_title.font = this.selected_font;
		this.store_armor_reloadspeed.font = this.selected_font;
		this.store_armor_health.font = this.selected_font;
		this.store_armor_runspeed.font = this.selected_font;
		this.store_accboost.font = this.selected_font;
		this.store_armor_buy.font = this.selected_font;
		this.store_armor_unlock.font = this.selected_font;
		this.store_armor_locked.font = this.selected_font;
		this.store_armor_requires.font = this.selected_font;
		this.STORE_OWNED.font = this.selected_font;
		this.store_tech_title.font = this.selected_font;
		this.store_techdescrip.font = this.selected_font;
		this.store_techyouown.font = this.selected_font;
		this.store_buytech.font = this.selected_font;
		this.buy_screen_text_money.font = this.selected_font;
		this.buy_screen_text_gold.font = this.selected_font;
		this.moneybuy_yes.font = this.selected_font;
		this.moneybuy_no.font = this.selected_font;
		this.goldbuy_yes.font = this.selected_font;
		this.goldbuy_no.font = this.selected_font;
		this.store_add_gold.font = this.selected_font;
		this.store_okay_gold.font = this.selected_font;
		this.store_add_money.font = this.selected_font;
		this.store_okay_money.font = this.selected_font;
		this.bank_inapp.font = this.selected_font;
		this.bank_removead.font = this.selected_font;
		this.inapp_selectitem.font = this.selected_font;
		this.inapp_moneygold.font = this.selected_font;
		this.inapp_combopacks.font = this.selected_font;
		this.firstpurchase.font = this.selected_font;
		this.firstpurchase_descrip.font = this.selected_font;
		this.combopk_title.font = this.selected_font;
		this.combopk_removeads.font = this.selected_font;
		this.combopk_buy_a.font = this.selected_font;
		this.combopk_buy_b.font = this.selected_font;
		this.combopk_buy_c.font = this.selected_font;
		this.combopk_buy_d.font = this.selected_font;
		this.combopk_buy_e.font = this.selected_font;
		this.combopk_buy_f.font = this.selected_font;
		this.combopk_buy_g.font = this.selected_font;
		this.combopk_buy_h.font = this.selected_font;
		this.combopk_buy_i.font = this.selected_font;
		this.combopk_buy_j.font = this.selected_font;
		this.combopk_title_a.font = this.selected_font;
		this.combopk_title_b.font = this.selected_font;
		this.combopk_title_c.font = this.selected_font;
		this.combopk_title_d.font = this.selected_font;
		this.combopk_title_e.font = this.selected_font;
		this.combopk_title_f.font = this.selected_font;
		this.combopk_title_g.font = this.selected_font;
		this.combopk_title_h.font = this.selected_font;
		this.combopk_title_i.font = this.selected_font;
		this.combopk_title_j.font = this.selected_font;
		this.COMBOPK_YOUOWN.font = this.selected_font;
		this.equip_1perslot_1.font = this.selected_font;
		this.equip_1perslot_2.font = this.selected_font;
		this.equip_1perslot_3.font = this.selected_font;
		this.equip_1perslot_4.font = this.selected_font;
		this.equip_1perslot_5.font = this.selected_font;
		this.STATS_PLAYERLEVEL.font = this.selected_font;
		this.STATS_TOTALXP.font = this.selected_font;
		this.STATS_MISSIONSPLAYED.font = this.selected_font;
		this.STATS_MISSIONSCOMPLETED.font = this.selected_font;
		this.STATS_PLAYERSTATS.font = this.selected_font;
		this.total_kills.font = this.selected_font;
		this.total_headshots.font = this.selected_font;
		this.boss_kills.font = this.selected_font;
		this.melee_kills.font = this.selected_font;
		this.FACEBOOK_DESCRIP.font = this.selected_font;
		this.FACEBOOK_BUTTON.font = this.selected_font;
		this.FACEBOOK_THANKS.font = this.selected_font;
		this.GOOGLEPLUS_DESCRIP.font = this.selected_font;
		this.GOOGLEPLUS_THANKS.font = this.selected_font;
		this.settings_title.font = this.selected_font;
		this.SETTINGS_MUSIC.font = this.selected_font;
		this.SETTINGS_VOICE.font = this.selected_font;
		this.SETTINGS_SUBTITLES.font = this.selected_font;
		this.SETTINGS_AUTOFIRE.font = this.selected_font;
		this.SETTINGS_AUTOBUYAMMO.font = this.selected_font;
		this.SETTINGS_180BUTTON.font = this.selected_font;
		this.LANGUAGE_NAME.font = this.selected_font;
		this.language_button.font = this.selected_font;
		this.exit_tryothergames.font = this.selected_font;
		this.exit_reallyexit.font = this.selected_font;
		this.exit_exit.font = this.selected_font;
		this.exit_no.font = this.selected_font;
		this.TAPJOY_TITLE.font = this.selected_font;
		this.TAPJOY_DESCRIP.font = this.selected_font;
		this.TAPJOY_BUTTON.font = this.selected_font;
		this.TAPJOY_AWARD.font = this.selected_font;
		this.TAPJOY_YOUEARNED.font = this.selected_font;
		this.VIDEOAD_TITLE.font = this.selected_font;
		this.VIDEOAD_WATCH_DESCRIP.font = this.selected_font;
		this.VIDEOAD_NOVIDEO.font = this.selected_font;
		this.VIDEOAD_BUTTON.font = this.selected_font;
		this.VIDEOAD_YOUEARNED.font = this.selected_font;
		this.MENU_RATE_TITLE.font = this.selected_font;
		this.MENU_RATE_DESCRIP.font = this.selected_font;
		this.MENU_RATE_WEBPAGE.font = this.selected_font;
		this.LEVELUP_LEVEL.font = this.selected_font;
		this.LEVELUP_UNLOCKED.font = this.selected_font;
		this.LEVELUP_CLICKITEM.font = this.selected_font;
		this.mission_title.font = this.selected_font;
		this.mission_descrip.font = this.selected_font;
		this.MISSION_BEGIN_BUTTON.font = this.selected_font;
		this.MISSION_1GUNS.font = this.selected_font;
		this.mission_store.font = this.selected_font;
		this.mission_equip.font = this.selected_font;
		this.mission_difficulty.font = this.selected_font;
		this.mission_rec_weapon.font = this.selected_font;
		this.MAP_REQUIRESLVL_10.font = this.selected_font;
		this.MAP_REQUIRESLVL_17.font = this.selected_font;
		this.GOOGLEPLAY_CLOUDNOTICE.font = this.selected_font;
		this.GOOGLEPLAY_LEADERBOARDS.font = this.selected_font;
		this.GOOGLEPLAY_CLOUDSYNC.font = this.selected_font;
		this.GOOGLEPLAY_MESSAGE.font = this.selected_font;
		this.GOOGLEPLAY_BUTTONLOGIN.font = this.selected_font;
		this.tutorial_subtitles.font = this.selected_font;
		this.facebook_panel_descrip.font = this.selected_font;
		this.facebook_panel_button.font = this.selected_font;
		this.WATCH_REPLAYS.font = this.selected_font;
		this.WATCH_REPLAYS_button.font = this.selected_font;
		this.NEW_FEATURE.font = this.selected_font;
		this.REPLAY_DESCRIP.font = this.selected_font;
		this.REPLAY_NOTE.font = this.selected_font;
		this.VIDEO_REPLAY.font = this.selected_font;
		this.VIDEO_REPLAY_small.font = this.selected_font;
		this.VIDEO_REPLAY_toggle.font = this.selected_font;
		// Text pass. It skips some labels, which keep their current text, and each line looks up
		// one key through Language.Get.
		this.sidemenu_store.text = Language.Get("MAP_SIDEBAR_STORE");
		this.sidemenu_equip.text = Language.Get("MAP_SIDEBAR_EQUIP");
		this.sidemenu_bank.text = Language.Get("MAP_SIDEBAR_BANK");
		this.sidemenu_stats.text = Language.Get("MAP_SIDEBAR_STATS");
		this.sidemenu_moregames.text = Language.Get("MAP_SIDEBAR_MOREGAMES");
		this.maptop_free.text = Language.Get("MAP_TOP_FREE");
		this.maptop_level.text = Language.Get("MAP_TOP_LEVEL");
		this.storefront_selectcategory.text = Language.Get("STORE_SELECTCATEGORY");
		this.storefront_inapps.text = Language.Get("BANK_INAPP");
		this.storefront_weapons.text = Language.Get("STORE_WEAPONS");
		this.storefront_armor.text = Language.Get("STORE_ARMOR");
		this.storefront_equipment.text = Language.Get("EQUIP_TITLE");
		this.store_combopacks.text = Language.Get("IAP_COMBOPACK");
		this.store_bank.text = Language.Get("MAP_SIDEBAR_BANK");
		this.store_smallguns.text = Language.Get("STORE_SMALLGUNS");
		this.store_longguns.text = Language.Get("STORE_LONGGUNS");
		this.store_heavyguns.text = Language.Get("STORE_HEAVYGUNS");
		this.store_melee.text = Language.Get("STORE_MELEE");
		this.store_armor.text = Language.Get("STORE_ARMOR");
		this.store_helmets.text = Language.Get("STORE_HELMETS");
		this.store_shoes.text = Language.Get("STORE_SHOES");
		this.store_equipment.text = Language.Get("EQUIP_TITLE");
		this.store_powerups.text = Language.Get("STORE_BOOSTS");
		// The looked-up string gets ": " appended; for example, a result of "Ammo" becomes "Ammo:
		// ".
		this.store_ammo.text = Language.Get("STORE_AMMO") + ": ";
		this.store_damage.text = Language.Get("STORE_DAMAGE");
		this.store_accuracy.text = Language.Get("STORE_ACCURACY");
		this.store_range.text = Language.Get("STORE_RANGE");
		this.store_firerate.text = Language.Get("STORE_FIRERATE");
		this.store_clipcap.text = Language.Get("STORE_CLIPCAPACITY");
		this.store_reloadspeed.text = Language.Get("STORE_RELOADSPEED");
		this.store_weight.text = Language.Get("STORE_WEIGHT");
		this.store_buy.text = Language.Get("STORE_BUY");
		this.store_unlock.text = Language.Get("STORE_UNLOCK");
		this.store_buyammo.text = Language.Get("STORE_BUYAMMO");
		this.store_locked.text = Language.Get("STORE_LOCKED");
		this.store_requires.text = Language.Get("STORE_REQUIRESLEVEL");
		this.STORE_MAXED.text = Language.Get("STORE_MAXED");
		// Armor and boost stat captions get ":" with no trailing space; for example, "Health"
		// becomes "Health:", unlike the ": " on store_ammo.
		this.store_armor_reloadspeed.text = Language.Get("STORE_RELOADSPEED") + ":";
		this.store_armor_health.text = Language.Get("STORE_HEALTH") + ":";
		this.store_armor_runspeed.text = Language.Get("STORE_RUNSPEED") + ":";
		this.store_accboost.text = Language.Get("STORE_ACCBOOST") + ":";
		this.store_armor_buy.text = Language.Get("STORE_BUY");
		this.store_armor_locked.text = Language.Get("STORE_LOCKED");
		this.store_armor_requires.text = Language.Get("STORE_REQUIRESLEVEL");
		this.STORE_OWNED.text = Language.Get("STORE_OWNED");
		this.store_buytech.text = Language.Get("STORE_BUY");
		// The money and gold confirmation dialogs use the same yes/no keys.
		this.moneybuy_yes.text = Language.Get("STRING_YES");
		this.moneybuy_no.text = Language.Get("STRING_NO");
		this.goldbuy_yes.text = Language.Get("STRING_YES");
		this.goldbuy_no.text = Language.Get("STRING_NO");
		this.store_add_gold.text = Language.Get("STORE_BUY");
		this.store_okay_gold.text = Language.Get("STORE_OKAY");
		this.store_add_money.text = Language.Get("STORE_BUY");
		this.store_okay_money.text = Language.Get("STORE_OKAY");
		this.bank_inapp.text = Language.Get("BANK_INAPP");
		this.bank_removead.text = Language.Get("IAP_REMOVESADSBETWEEN");
		this.inapp_selectitem.text = Language.Get("EQUIP_SELECT");
		this.inapp_moneygold.text = Language.Get("IAP_MONEYGOLD");
		this.inapp_combopacks.text = Language.Get("IAP_COMBOPACK");
		this.firstpurchase.text = Language.Get("IAP_FIRSTBONUS");
		this.firstpurchase_descrip.text = Language.Get("IAP_FIRSTBONUS_DESCRIP");
		this.combopk_title.text = Language.Get("IAP_COMBOPACK");
		this.combopk_removeads.text = Language.Get("IAP_REMOVESADSBETWEEN");
		// All ten buy buttons show one shared string, so they cannot be worded differently without
		// new keys.
		this.combopk_buy_a.text = Language.Get("STORE_BUY");
		this.combopk_buy_b.text = Language.Get("STORE_BUY");
		this.combopk_buy_c.text = Language.Get("STORE_BUY");
		this.combopk_buy_d.text = Language.Get("STORE_BUY");
		this.combopk_buy_e.text = Language.Get("STORE_BUY");
		this.combopk_buy_f.text = Language.Get("STORE_BUY");
		this.combopk_buy_g.text = Language.Get("STORE_BUY");
		this.combopk_buy_h.text = Language.Get("STORE_BUY");
		this.combopk_buy_i.text = Language.Get("STORE_BUY");
		this.combopk_buy_j.text = Language.Get("STORE_BUY");
		// Each field letter matches its key letter, so combopk_title_c shows COMBOPACK_C; pairing
		// a field with the wrong letter would show another pack's name.
		this.combopk_title_a.text = Language.Get("COMBOPACK_A");
		this.combopk_title_b.text = Language.Get("COMBOPACK_B");
		this.combopk_title_c.text = Language.Get("COMBOPACK_C");
		this.combopk_title_d.text = Language.Get("COMBOPACK_D");
		this.combopk_title_e.text = Language.Get("COMBOPACK_E");
		this.combopk_title_f.text = Language.Get("COMBOPACK_F");
		this.combopk_title_g.text = Language.Get("COMBOPACK_G");
		this.combopk_title_h.text = Language.Get("COMBOPACK_H");
		this.combopk_title_i.text = Language.Get("COMBOPACK_I");
		this.combopk_title_j.text = Language.Get("COMBOPACK_J");
		this.COMBOPK_YOUOWN.text = Language.Get("TECH_YOUOWN");
		this.equip_1perslot_1.text = Language.Get("EQUIP_1PERSLOT");
		this.equip_1perslot_2.text = Language.Get("EQUIP_1PERSLOT");
		this.equip_1perslot_3.text = Language.Get("EQUIP_1PERSLOT");
		this.equip_1perslot_4.text = Language.Get("EQUIP_1PERSLOT");
		this.equip_1perslot_5.text = Language.Get("EQUIP_1PERSLOT");
		this.STATS_PLAYERLEVEL.text = Language.Get("STATS_PLAYERLEVEL");
		this.STATS_TOTALXP.text = Language.Get("STATS_TOTALXP");
		this.STATS_MISSIONSPLAYED.text = Language.Get("STATS_MISSIONSPLAYED");
		this.STATS_MISSIONSCOMPLETED.text = Language.Get("STATS_MISSIONSCOMPLETED");
		this.STATS_PLAYERSTATS.text = Language.Get("STATS_PLAYERSTATS");
		this.total_kills.text = Language.Get("STATS_ZOMBIESKILL");
		this.total_headshots.text = Language.Get("STATS_TOTALHEADSHOTS");
		this.boss_kills.text = Language.Get("STATS_BOSSKILL");
		// Joins two lookups with " - ": if END_ZOMBIESKILL gives "Kills" and STORE_MELEE gives
		// "Melee", the label reads "Kills - Melee".
		this.melee_kills.text = Language.Get("END_ZOMBIESKILL") + " - " + Language.Get("STORE_MELEE");
		this.FACEBOOK_DESCRIP.text = Language.Get("FACEBOOK_DESCRIP_2");
		this.FACEBOOK_BUTTON.text = Language.Get("FACEBOOK_BUTTON");
		this.FACEBOOK_THANKS.text = Language.Get("FACEBOOK_THANKS");
		this.GOOGLEPLUS_DESCRIP.text = Language.Get("GOOGLEPLUS_DESCRIP");
		this.GOOGLEPLUS_THANKS.text = Language.Get("MISC_THANKYOU");
		this.settings_title.text = Language.Get("MAP_SIDEBAR_SETTINGS");
		this.SETTINGS_MUSIC.text = Language.Get("SETTINGS_MUSIC");
		this.SETTINGS_VOICE.text = Language.Get("SETTINGS_VOICE");
		this.SETTINGS_SUBTITLES.text = Language.Get("SETTINGS_SUBTITLES");
		this.SETTINGS_AUTOFIRE.text = Language.Get("SETTINGS_AUTOFIRE");
		this.SETTINGS_AUTOBUYAMMO.text = Language.Get("SETTINGS_AUTOBUYAMMO");
		this.SETTINGS_180BUTTON.text = Language.Get("SETTINGS_180BUTTON");
		this.LANGUAGE_NAME.text = Language.Get("LANGUAGE_NAME");
		this.language_button.text = Language.Get("SETTINGS_SELECTLANGUAGE");
		this.exit_tryothergames.text = Language.Get("EXIT_OTHERGAMES");
		this.exit_reallyexit.text = Language.Get("EXIT_REALLY");
		this.exit_exit.text = Language.Get("EXIT_EXIT");
		this.exit_no.text = Language.Get("STRING_NO");
		this.TAPJOY_TITLE.text = Language.Get("TAPJOY_TITLE_2");
		this.TAPJOY_DESCRIP.text = Language.Get("TAPJOY_DESCRIP_2");
		this.TAPJOY_BUTTON.text = Language.Get("TAPJOY_BUTTON");
		this.TAPJOY_AWARD.text = Language.Get("TAPJOY_AWARD");
		this.TAPJOY_YOUEARNED.text = Language.Get("TAPJOY_YOUEARNED");
		this.VIDEOAD_TITLE.text = Language.Get("VIDEO_TITLE");
		this.VIDEOAD_WATCH_DESCRIP.text = Language.Get("VIDEO_DESCRIP");
		this.VIDEOAD_NOVIDEO.text = Language.Get("VIDEO_NOVIDEO");
		this.VIDEOAD_BUTTON.text = Language.Get("VIDEO_TITLE");
		this.VIDEOAD_YOUEARNED.text = Language.Get("TAPJOY_YOUEARNED");
		this.MENU_RATE_TITLE.text = Language.Get("MENU_RATE_TITLE");
		this.MENU_RATE_DESCRIP.text = Language.Get("MENU_RATE_DESCRIP");
		this.MENU_RATE_WEBPAGE.text = Language.Get("MENU_GOOGLEPLUS_WEBPAGE");
		this.LEVELUP_LEVEL.text = Language.Get("MAP_TOP_LEVEL");
		this.LEVELUP_UNLOCKED.text = Language.Get("LEVELUP_UNLOCK");
		this.LEVELUP_CLICKITEM.text = Language.Get("LEVELUP_CLICK");
		this.MISSION_BEGIN_BUTTON.text = Language.Get("MISSION_BEGIN_BUTTON");
		this.MISSION_1GUNS.text = Language.Get("MISSION_1GUN");
		this.mission_store.text = Language.Get("MAP_SIDEBAR_STORE");
		this.mission_equip.text = Language.Get("MAP_SIDEBAR_EQUIP");
		this.mission_difficulty.text = Language.Get("MISSION_DESCRIP_DIFFICULTY");
		this.mission_rec_weapon.text = Language.Get("MISSION_RECOMMENDED");
		// The required level is a literal appended after a space. A STORE_REQUIRESLEVEL string of
		// "Requires Level" gives "Requires Level 10" here and "Requires Level 17" on the next
		// line, so changing a map's unlock level means editing these literals.
		this.MAP_REQUIRESLVL_10.text = Language.Get("STORE_REQUIRESLEVEL") + " 10";
		this.MAP_REQUIRESLVL_17.text = Language.Get("STORE_REQUIRESLEVEL") + " 17";
		this.GOOGLEPLAY_CLOUDNOTICE.text = Language.Get("LOAD_SCREEN_LOADING");
		this.facebook_panel_descrip.text = Language.Get("FACEBOOK_DESCRIP_2");
		this.facebook_panel_button.text = Language.Get("FACEBOOK_BUTTON");
		this.WATCH_REPLAYS.text = Language.Get("WATCH_REPLAYS");
		this.WATCH_REPLAYS_button.text = Language.Get("WATCH_REPLAYS");
		this.NEW_FEATURE.text = Language.Get("NEW_FEATURE");
		this.REPLAY_DESCRIP.text = Language.Get("REPLAY_DESCRIP");
		this.REPLAY_NOTE.text = Language.Get("REPLAY_NOTE");
		this.VIDEO_REPLAY.text = Language.Get("VIDEO_REPLAY");
		// VIDEO_REPLAY_small repeats the VIDEO_REPLAY key, so the two always match;
		// VIDEO_REPLAY_toggle is never given text and keeps what it already has.
		this.VIDEO_REPLAY_small.text = Language.Get("VIDEO_REPLAY");
	}
}
