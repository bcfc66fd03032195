/*
 * Flies this UI element across between x = -800 and 800 at random heights, mirroring its scale to
 * face the travel direction, and parks it at the left when disabled.
 */
using UnityEngine;
using System.Collections;

public class BirdFly : MonoBehaviour {
	RectTransform myTransform;

	void Awake () {
		myTransform = GetComponent<RectTransform> ();
	}


	void OnEnable() {
		StartCoroutine ("Fly");
	}

	void OnDisable() {
		StopCoroutine ("Fly");
		myTransform.anchoredPosition = new Vector2 (-800, 0);
	}


	IEnumerator Fly() {
		while (true) {
			Vector2 startPoint = new Vector2 (0, Random.Range (-800, 800));
			Vector2 endPoint = new Vector2 (0, Random.Range (-800, 800));

			if (Random.Range (0, 100) > 50) {
				startPoint.x = -800;
				endPoint.x = 800;
				myTransform.localScale = new Vector3 (-1f, 1f, 1f);
			} else {
				startPoint.x = 800;
				endPoint.x = -800;
				myTransform.localScale = new Vector3 (1f, 1f, 1f);
			}

			float i = 0f;

			while (i < 1f) {
				// Progress grows by a fixed step per frame, not by frame time, so at a
				// fixedDeltaTime of 0.02 a pass takes 500 frames.
				i += Time.fixedDeltaTime * 0.1f;
				myTransform.anchoredPosition = Vector2.Lerp (startPoint, endPoint, i);
				yield return 0 ;
			}
			// The integer Random.Range excludes 15, so pauses last 5 to 14 whole seconds.
			yield return new WaitForSeconds (Random.Range (5, 15));
		}
	}
}
