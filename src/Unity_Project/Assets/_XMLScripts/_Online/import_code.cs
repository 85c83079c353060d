/*
 * Fetches a text file named by filename over the web and puts its text in Stuff.loaded_code.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class import_code : MonoBehaviour {

	public string url;
    public string filename;

    // Use this for initialization
    public virtual void Awake () {
        // Readers see an empty string until the download ends.
        Stuff.loaded_code = string.Empty;
	}
    public virtual IEnumerator Start() {
        url = "http://game-codes.example/es_codes_87/" + filename + ".txt";
        WWW www = new WWW(url);
        yield return www;
        Stuff.loaded_code = www.text;
	}
	
	public virtual void Main () {
	}
}
