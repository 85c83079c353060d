/*
 * Sets the splash screen's presents and loading labels to the font for the current language, and
 * fills them from LOAD_SCREEN_PRESENTS and LOAD_SCREEN_LOADING. The refresh happens once, shortly
 * after start.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class localization_splashscreen : MonoBehaviour
{
	public UILabel presents;

	public UILabel loading;

	public string _;

	private UIFont selected_font;

	public UIFont english_font;

	public UIFont korean_font;

	public UIFont japanese_font;

	public UIFont russian_font;

	public UIFont thai_font;

	public UIFont chinese_font;

	/// <summary>
	/// Start runs as a coroutine and waits 0.1 seconds of scaled game time before refreshing, so
	/// for that moment the labels show the font and text set in the scene.
	/// </summary>
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(0.1f);
		this.RefreshLanguage();
	}

	public virtual void RefreshLanguage()
	{
		LanguageCode languageCode = Language.CurrentLanguage();
		// The first matching language picks its font, and any other code gets english_font.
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
							this.selected_font = this.english_font;
						}
					}
				}
			}
		}
		this.presents.font = this.selected_font;
		this.loading.font = this.selected_font;
		this.presents.text = Language.Get("LOAD_SCREEN_PRESENTS");
		this.loading.text = Language.Get("LOAD_SCREEN_LOADING");
	}
}
