// Stand-in for the Facebook SDK: prints the events that src/ logs.
using System.Collections.Generic;

namespace Facebook.Unity {
	public static class AppEventName {
		public const string AchievedLevel = "fb_mobile_level_achieved", SpentCredits = "fb_mobile_spent_credits";
	}

	public static class AppEventParameterName { public const string ContentID = "fb_content_id"; }

	public static class FB {
		public static void LogAppEvent (string eventName, float? valueToSum, Dictionary<string, object> parameters) =>
			Write ($"{eventName} {valueToSum}".TrimEnd (), parameters);

		public static void LogPurchase (float priceAmount, string currency, Dictionary<string, object> parameters) =>
			Write ($"fb_mobile_purchase {priceAmount} {currency}", parameters);

		static void Write (string line, Dictionary<string, object> parameters) {
			foreach (var parameter in parameters)
				line += $" {parameter.Key}={parameter.Value}";
			System.Console.WriteLine (line);
		}
	}
}
