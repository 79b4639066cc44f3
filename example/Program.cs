using System;
using System.Reflection;
using UnityEngine;

// Does Unity's part for the start scene: Start, then one FixedUpdate (both private).
PrepareLanguage prepare = new PrepareLanguage();
typeof(PrepareLanguage).GetMethod("Start",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(prepare,null);
typeof(PrepareLanguage).GetMethod("FixedUpdate",BindingFlags.NonPublic|BindingFlags.Instance).Invoke(prepare,null);
Console.WriteLine(Application.loadedLevelName);
for(int i=0;i<args.Length;i++){
	Console.WriteLine(args[i]+"="+Language.GetText(args[i]));
}
