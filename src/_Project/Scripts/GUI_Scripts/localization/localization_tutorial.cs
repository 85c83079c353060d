/*
 * Applies the font for the current language to the tutorial skip label and the subtitle label when
 * the object starts, and sets the skip label's localized text.
 */
using UnityEngine;

[System.Serializable]

public class localization_tutorial : MonoBehaviour {
	
	public UILabel TUTORIAL_SKIP;
	public UILabel subtitles;
	public string _;
	private UIFont selected_font;
	
	public UIFont english_font;
	public UIFont korean_font;
	public UIFont japanese_font;
	public UIFont russian_font;
	public UIFont thai_font;
	public UIFont chinese_font;
	
	public virtual void Start(){
		RefreshLanguage();
	}
	
	//-----------------------

	public virtual void RefreshLanguage(){
		LanguageCode current= Language.CurrentLanguage();
		
		//(Get current language)
		if(current== LanguageCode.KO){
			selected_font= korean_font;
		} else if(current== LanguageCode.JA){
			selected_font= japanese_font;
		} else if(current== LanguageCode.RU){
			selected_font= russian_font;
		} else if(current== LanguageCode.TH){
			selected_font= thai_font;
		} else if(current== LanguageCode.ZH){
			selected_font= chinese_font;
		} else {
			// Any language code not listed above uses the English font.
			selected_font= english_font;
		}
		
		//(Set fonts)
		TUTORIAL_SKIP.font = selected_font;
		// The subtitle label only gets its font here; its text is not set by this method.
		subtitles.font = selected_font;
		
		//(Set text)		
		TUTORIAL_SKIP.text= Language.Get("TUTORIAL_SKIP"); // Skip Tutorial
	}
	
}
