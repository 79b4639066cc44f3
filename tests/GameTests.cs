/*
 * Tests Language and PrepareLanguage against files in a fresh temporary folder set as
 * Language.appdatapath, with a language subfolder for word lists. Private Unity methods run
 * through reflection; the start-scene test calls them in a fixed order, since each step relies on
 * files and static state left before it.
 */
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class: Language keeps its state in static fields.
public class GameTests {

	static void NewFolder(){
		Language.appdatapath = Directory.CreateTempSubdirectory().FullName;
		Directory.CreateDirectory(Language.appdatapath+"/language");
	}

	static void Write(string name,string text){
		File.WriteAllText(Language.appdatapath+"/"+name,text);
	}

	// Unity calls these private methods itself.
	static void Call(PrepareLanguage prepare,string method){
		typeof(PrepareLanguage).GetMethod(method,BindingFlags.NonPublic|BindingFlags.Instance).Invoke(prepare,null);
	}

	[Fact]
	public void LoadLanguageReplacesCodes(){
		NewFolder();
		Assert.False(Language.LoadLanguage("german"));
		// The test expects %u%, %s%, %o% and %a% to become ü, ß, ö and ä, and only the first '='
		// to split key from text.
		Write("language/german.txt","greeting=Gr%u%%s%e %o%%a%=\n");
		Assert.True(Language.LoadLanguage("german"));
		Assert.Equal("Grüße öä=",Language.GetText("greeting"));
		Assert.Equal(string.Empty,Language.GetText("missing"));
	}

	[Fact]
	public void GetTextOfNamedFileKeepsCodes(){
		NewFolder();
		Write("language/german.txt","greeting=Gr%u%%s%e=\n");
		Assert.Equal("Gr%u%%s%e=",Language.GetText("german","greeting"));
		Assert.Equal(string.Empty,Language.GetText("french","greeting"));
	}

	[Fact]
	public void StartLoadsSavedLanguageOrEnglishThenOpensMenu(){
		NewFolder();
		Write("language/english.txt","start=Start\n");
		Write("language/german.txt","start=St%a%rt\n");
		// Resetting static state lets the first FixedUpdate show no level opens before Start.
		Language.isLoaded = false;
		Application.loadedLevelName = string.Empty;
		PrepareLanguage prepare = new PrepareLanguage();
		Call(prepare,"FixedUpdate");
		Assert.Equal(string.Empty,Application.loadedLevelName);

		Call(prepare,"Start");
		Assert.Equal("Start",Language.GetText("start"));
		Assert.Equal("english",FM.GetOption("language"));

		Write("options.txt","language=german\n");
		Call(prepare,"Start");
		Assert.Equal("Stärt",Language.GetText("start"));

		// French has no file, so English loads and the option line is replaced.
		Write("options.txt","volume=5\nlanguage=french\n");
		Call(prepare,"Start");
		Assert.Equal("Start",Language.GetText("start"));
		Assert.Equal(new[]{"volume=5","language=english"},File.ReadAllLines(Language.appdatapath+"/options.txt"));

		Call(prepare,"FixedUpdate");
		Assert.Equal("menü",Application.loadedLevelName);
	}
}
