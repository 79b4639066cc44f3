/*
 * Reads the "language" option at startup and loads that language. When the option is empty or its
 * file is missing, it stores and loads english instead.
 */
using UnityEngine;

public class PrepareLanguage : MonoBehaviour {

	void Start(){
		if (FM.GetOption ("language") != string.Empty) {
			if (!Language.LoadLanguage (FM.GetOption ("language"))) {
				FM.SetOption ("language", "english");
				Language.LoadLanguage ("english");
			} 
		}else{
			FM.SetOption ("language", "english");
			Language.LoadLanguage ("english");
		}
	}

	/// <summary>
	/// Checked every fixed step: "menü" loads only after a language has loaded, so if english is
	/// missing too, this scene stays.
	/// </summary>
	void FixedUpdate () {
	if (Language.isLoaded) {
			Application.LoadLevel ("menü");
		}
	}
}
