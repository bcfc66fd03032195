using Facebook.Unity;
using System.Collections.Generic;
using UnityEngine;

// How to use:
//  GameComplete() when a level is complete
//  SpentGems() when gems are spent on an item
//  InAppPurchase() after a purchase, with packageName and priceAmount set

// Purchases are logged in the currency held by priceCurrency, USD by default.

public class FBAppEvents : MonoBehaviour {

	public static string packageName ;
	public static float priceAmount ;

	private static readonly string EVENT_PARAM_SCORE = "score";

	private static readonly string EVENT_IAP_PACKAGE1 = "iap_package";

	public static string priceCurrency = "USD";

	public static void GameComplete (int levelNum, int score)
	{
		var p = new Dictionary<string, object> {
			{ "fb_level", levelNum },
			{ EVENT_PARAM_SCORE, score }
		};
		// No value is given; level and score go only as parameters.
		FB.LogAppEvent (AppEventName.AchievedLevel, null, p);
	}

	public static void SpentGems (int gems, string item)
	{
		var p = new Dictionary<string, object> {
			{ AppEventParameterName.ContentID, item }
		};
		// The gem count is sent as the event's value, and item as its content id.
		FB.LogAppEvent (AppEventName.SpentCredits, gems, p);
	}

	public static void InAppPurchase ()
	{
		var p = new Dictionary<string, object> {
			{ "mygame_packagename", packageName }
		};

		// packageName and priceAmount are static and keep their last values, so set both before
		// every call.
		FB.LogPurchase (priceAmount, priceCurrency, p);
	}
}
