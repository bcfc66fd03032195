/*
 * Shows each sprite in birdSprites on birdImage in turn, one every timeStamp seconds, wrapping
 * back to the first while the component is enabled.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BirdAnim : MonoBehaviour {
	public Image birdImage;
	public Sprite[] birdSprites;
	public float timeStamp;

	void OnEnable() {
		// Started by name so OnDisable can stop it with the same string.
		StartCoroutine("AnimateBirds");
	}

	void OnDisable() {
		StopCoroutine("AnimateBirds");
	}


	IEnumerator AnimateBirds() {
		int index = 0;
		while (true) {
			birdImage.sprite = birdSprites [index];
			index ++;
			if (index >= birdSprites.Length) {
				index = 0;
			}
			yield return new WaitForSeconds (timeStamp);
		}

	}
}
