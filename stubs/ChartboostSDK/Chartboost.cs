// Stand-in for the Chartboost ads SDK: shows no ad, only says where one would be shown.
namespace ChartboostSDK {
	public class CBLocation {
		public static readonly CBLocation Default = new CBLocation("Default");
		readonly string name;
		CBLocation(string name) { this.name = name; }
		public override string ToString() => name;
	}

	public static class Chartboost {
		public static void showInterstitial(CBLocation location) { System.Console.WriteLine("ad: " + location); }
	}
}
