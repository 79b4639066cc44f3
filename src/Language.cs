/*
 * Loads a language file of key=value lines from the language folder under the working directory
 * into a static array, then looks texts up by key. The one-argument GetText reads LoadedLanguage,
 * so LoadLanguage must have succeeded first. The two-argument overload rereads the file on every
 * call instead.
 */
using System.IO;
using System;
using System.Text;
using UnityEngine;

public class Language : MonoBehaviour {

	public static string appdatapath = System.Environment.CurrentDirectory;
	public static bool isLoaded = false;

	public static string[] LoadedLanguage;

	/// <summary>
	/// Returns the text after the first '=' of the first line that contains the key followed by
	/// '=', so "title=a=b" yields "a=b". Returns empty when no line matches.
	/// </summary>
	public static string GetText(string LanguageDot){
		if (LoadedLanguage.Length>0) {
			for (int i=0; i<LoadedLanguage.Length; i++) {
				if(LoadedLanguage[i].Contains(LanguageDot+"=")){
					return LoadedLanguage[i].Split(new char[]{'='},2)[1];
				}
			}
		}
		return string.Empty;
	}

	public static string GetText(string LanguageName,string LanguageDot){
		string patha = appdatapath+"/language/"+LanguageName+".txt";
		if (File.Exists(patha)) {
			// Unlike LoadLanguage, this reads with ReadAllLines' default encoding and leaves
			// placeholders unreplaced.
			string[] allLines = File.ReadAllLines(patha);
			for(int i=0;i<allLines.Length;i++){
				if(allLines[i].Contains(LanguageDot+"=")){
					return allLines[i].Split(new char[]{'='},2)[1];
				}
			}
			return string.Empty;
		}
		return string.Empty;
	}

	public static bool LoadLanguage (string LanguageName){
		string patha = appdatapath+"/language/"+LanguageName+".txt";
		if (File.Exists(patha)) {
			string[] allLines = File.ReadAllLines(patha,Encoding.Default);

			LoadedLanguage = new string[allLines.Length];

			for(int i=0; i<allLines.Length;i++){
				allLines[i] = ReplaceSonderzeichen(allLines[i]);
				LoadedLanguage[i] = allLines[i];
			}
			// PrepareLanguage polls this flag to leave its scene.
			isLoaded = true;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Turns the placeholders %u%, %s%, %o% and %a% into ü, ß, ö and ä.
	/// </summary>
	public static string ReplaceSonderzeichen(string str){
		str = str.Replace ("%u%", "ü");
		str = str.Replace ("%s%", "ß");
		str = str.Replace ("%o%", "ö");
		str = str.Replace ("%a%", "ä");
		return str;
	}
}
