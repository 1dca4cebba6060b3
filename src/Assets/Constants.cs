//Class holding the teams and what is chosen on the menus
public class Constants {

	public static string[] pTeams = {"Brazil", "UK", "France", "Germany", "Portugal", "Spain"};
	/// <summary>
	/// These are the same teams reversed, so UK is 4 here but 1 in pTeams.
	/// </summary>
	public static string[] oTeams = {"Spain", "Portugal", "Germany", "France", "UK", "Brazil"};
	public static string player;
	public static string oponent;
	public static int scenetoload;
}
