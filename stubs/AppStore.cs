// Stand-in for the app store: nothing can be bought unless a test says so.
public static class AppStore {
	public static bool CanMakePayments { get; internal set; }
}
