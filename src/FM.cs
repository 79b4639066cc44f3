/*
 * Keeps options as name=value lines in options.txt inside Language.appdatapath: GetOption returns
 * the text after the first line starting with the name plus '=', and SetOption rewrites the whole
 * file.
 */
using System.IO;
using System.Collections.Generic;

public static class FM {

	/// <summary>
	/// Returns the saved value of the option, or empty when it was never set.
	/// </summary>
	public static string GetOption(string OptionName){
		string patha = optionspath();
		if (File.Exists(patha)) {
			string[] allLines = File.ReadAllLines(patha);
			for(int i=0;i<allLines.Length;i++){
				if(allLines[i].StartsWith(OptionName+"=")){
					return allLines[i].Substring(OptionName.Length+1);
				}
			}
		}
		return string.Empty;
	}

	public static void SetOption(string OptionName,string OptionValue){
		string patha = optionspath();
		List<string> allLines = new List<string>();
		if (File.Exists(patha)) {
			allLines.AddRange(File.ReadAllLines(patha));
		}
		// Removing all old lines for the name first leaves a single entry, now last in the file.
		allLines.RemoveAll(line => line.StartsWith(OptionName+"="));
		allLines.Add(OptionName+"="+OptionValue);
		File.WriteAllLines(patha,allLines);
	}

	static string optionspath(){
		return Language.appdatapath+"/options.txt";
	}
}
