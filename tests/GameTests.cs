/*
 * Drives a bird from Program.MakeBird through the stub frame loop and checks its sprite, position
 * and facing, then checks the console text that Program.Main gives for the Facebook events. Time
 * advances only through Program.Play, so frames times deltaTime give the elapsed seconds.
 */
using UnityEngine;
using Xunit;

// One class: the frame loop is static.
public class GameTests {
	[Fact]
	public void BirdAnimCyclesSpritesUntilDisabled () {
		var anim = Program.MakeBird ();
		anim.timeStamp = 0.5f;
		anim.gameObject.SetActive (true);
		Assert.Same (anim.birdSprites [0], anim.birdImage.sprite);
		// Two 0.25 s frames make 0.5 s, the timeStamp set above, so the sprite is expected to have
		// moved on to index 1.
		Program.Play (2, 0.25f);
		Assert.Same (anim.birdSprites [1], anim.birdImage.sprite);
		Program.Play (2, 0.25f);
		anim.gameObject.SetActive (false);
		Program.Play (2, 0.25f);
		Assert.Same (anim.birdSprites [0], anim.birdImage.sprite);
	}

	[Fact]
	public void BirdFlyCrossesFacingItsWayAndParksWhenDisabled () {
		var rect = Program.MakeBird ().GetComponent<RectTransform> ();
		rect.gameObject.SetActive (true);
		Program.Play (600, 0.02f); // crossed, and 2 s into a pause of 5 s or more
		Assert.Equal (-800f * rect.localScale.x, rect.anchoredPosition.x);
		rect.gameObject.SetActive (false);
		Assert.Equal (new Vector2 (-800, 0), rect.anchoredPosition);
	}

	[Fact]
	public void FBAppEventsWriteEachEvent () {
		var output = new System.IO.StringWriter ();
		System.Console.SetOut (output);
		Program.Main ();
		// Only the end is checked, since Main first prints 31 lines of bird state.
		Assert.EndsWith ("fb_mobile_level_achieved fb_level=3 score=120\nfb_mobile_spent_credits 50 fb_content_id=sword\n"
			+ "fb_mobile_purchase 0.99 USD mygame_packagename=gems_100\n", output.ToString ());
	}
}
