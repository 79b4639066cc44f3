/*
 * Pairs a name with an audio clip; Serializable lets Unity show it in inspector fields.
 */
using UnityEngine;

[System.Serializable]
public class Sounds {
	
	public string SoundName;
	public AudioClip File;

}
