using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Game-wide state: purchase, progress, options, and the scene's shared helpers.
/// </summary>
public static class Ex {
	public static bool isPay;
	public static int ulLevel = 1;
	public static int cLevel = 1;
	public static bool isMusic = true;
	public static bool isSound = true;
	public static string SKU = "YOUR_PRODUCT_SKU";
	public static string RSA = "YOUR_RSA_PUBLIC_KEY";
	public static ItemDialogController ItemDialog;
	/// <summary>
	/// Run by Language.Init after each language change.
	/// </summary>
	public static List<Action> LnActionList = new List<Action>();
	static AudioController audioPlayer;

	public static AudioController AudioPlayer() {
		if (audioPlayer == null) {
			audioPlayer = GameObject.Find("AudioPlayer").GetComponent<AudioController>();
		}
		return audioPlayer;
	}

	public static void PlayMusic(GameObject go) {
		if (isMusic) {
			go.GetComponent<AudioSource>().Play();
		}
	}

	public static void StopMusic(GameObject go) {
		go.GetComponent<AudioSource>().Stop();
	}
}
