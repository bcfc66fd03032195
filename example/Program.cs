/*
 * Builds a bird with a RectTransform, an Image, BirdAnim and BirdFly, then steps the stub frame
 * loop for 30 simulated seconds, printing sprite index, position and facing each second, before
 * deactivating it and logging three events through FBAppEvents. The tests reuse MakeBird and Play.
 */
using System;
using UnityEngine;

// Plays the engine's part.
public static class Program {
	public static BirdAnim MakeBird () {
		var bird = new GameObject ();
		bird.AddComponent<RectTransform> ();
		var anim = bird.AddComponent<BirdAnim> ();
		anim.birdImage = bird.AddComponent<UnityEngine.UI.Image> ();
		anim.birdSprites = new[] { new Sprite (), new Sprite () };
		anim.timeStamp = 0.3f;
		bird.AddComponent<BirdFly> ();
		return anim;
	}

	public static void Play (int frames, float deltaTime) {
		for (int frame = 0; frame < frames; frame++)
			MonoBehaviour.RunFrame (deltaTime);
	}

	public static void Main () {
		var anim = MakeBird ();
		var rect = anim.GetComponent<RectTransform> ();
		// AddComponent only calls Awake, so OnEnable on each component first runs here.
		anim.gameObject.SetActive (true);
		for (int second = 1; second <= 30; second++) {
			// 50 frames of 0.02 s make one simulated second.
			Play (50, 0.02f);
			Console.WriteLine ($"sprite {Array.IndexOf (anim.birdSprites, anim.birdImage.sprite)} at {rect.anchoredPosition} facing {rect.localScale.x}");
		}
		anim.gameObject.SetActive (false);
		Console.WriteLine ($"parked at {rect.anchoredPosition}");
		FBAppEvents.GameComplete (3, 120);
		FBAppEvents.SpentGems (50, "sword");
		FBAppEvents.packageName = "gems_100";
		FBAppEvents.priceAmount = 0.99f;
		FBAppEvents.InAppPurchase ();
	}
}
