/*
 * Exercises the team selection button script end to end: each test adds one named button carrying
 * the script, sends it Start and then OnClick, and asserts on PlayerPrefs, the choices in
 * Constants, highlighter positions and the objects left in the scene. The scene, PlayerPrefs and
 * Constants are all static, so the constructor resets them before every test.
 */
using System.Linq;
using UnityEngine;
using Xunit;

//Each test lays out the team selection screen in an empty scene, with empty PlayerPrefs, and clicks one button as NGUI does
public class TeamselectionTests {

	private readonly GameObject pHighlighter;
	private readonly GameObject oHighlighter;

	public TeamselectionTests() {
		// FindObjectsOfType returns a new array, so destroying objects inside this loop does not
		// disturb the iteration.
		foreach (GameObject obj in GameObject.FindObjectsOfType<GameObject>())
			GameObject.Destroy(obj);
		PlayerPrefs.DeleteAll();
		Constants.player = Constants.oponent = null;
		Constants.scenetoload = 0;
		new GameObject("TeamSelection") { tag = "TeamSelection" };
		pHighlighter = new GameObject("phighlighter") { tag = "phighlighter" };
		oHighlighter = new GameObject("ohighlighter") { tag = "ohighlighter" };
	}

	private GameObject Click(string name) {
		GameObject button = new GameObject(name);
		// A non-zero position lets a highlighter moved onto the button be told apart from one left
		// at the default origin.
		button.transform.position = new Vector3(3, 2, 0);
		button.AddComponent<Teamselection>();
		// Start runs before OnClick, the same order the example program uses.
		button.SendMessage("Start");
		button.SendMessage("OnClick");
		return button;
	}

	private static string[] Scene() {
		return GameObject.FindObjectsOfType<GameObject>().Select(obj => obj.name).ToArray();
	}

	[Fact]
	public void PlayerButtonPicksThePlayersTeam() {
		GameObject button = Click("germ");
		Assert.Equal(3, PlayerPrefs.GetInt("PlayerMat"));
		Assert.Equal("Germany", Constants.player);
		Assert.Equal(button.transform.position, pHighlighter.transform.position);
		Assert.Equal(new Vector3(), oHighlighter.transform.position);
	}

	[Fact]
	public void OpponentButtonPicksTheOpponentsTeam() {
		GameObject button = Click("ouk");
		Assert.Equal(4, PlayerPrefs.GetInt("OpponentMat"));
		Assert.Equal("UK", Constants.oponent);
		Assert.Equal(button.transform.position, oHighlighter.transform.position);
		Assert.Equal(new Vector3(), pHighlighter.transform.position);
	}

	[Fact]
	public void PlayLoadsTheLoadingScreen() {
		Click("Play");
		Assert.Equal(1, Constants.scenetoload);
		// Names come back in creation order, because each new GameObject is appended to the scene
		// list.
		Assert.Equal(new[] {"TeamSelection", "phighlighter", "ohighlighter", "Play", "Loading(Clone)"}, Scene());
	}

	[Fact]
	public void BackLeavesForTheMainMenu() {
		Click("Back");
		// TeamSelection is absent here, so this click is expected to destroy that object while
		// leaving the others in place.
		Assert.Equal(new[] {"phighlighter", "ohighlighter", "Back", "Loading(Clone)", "MainMenu(Clone)"}, Scene());
	}

	[Fact]
	public void UnknownButtonChangesNothing() {
		Click("nosuch");
		Assert.False(PlayerPrefs.HasKey("PlayerMat") || PlayerPrefs.HasKey("OpponentMat"));
		Assert.Null(Constants.player ?? Constants.oponent);
		Assert.Equal(0, Constants.scenetoload);
		Assert.Equal(new Vector3(), pHighlighter.transform.position);
		Assert.Equal(new Vector3(), oHighlighter.transform.position);
		Assert.Equal(new[] {"TeamSelection", "phighlighter", "ohighlighter", "nosuch"}, Scene());
	}

	[Fact]
	public void EnumsBuildWithTheScreen() {
		// Only checks that these enum types are built into the same assembly as Teamselection.
		Assert.Equal(typeof(Teamselection).Assembly, typeof(AnimationOrTween.Direction).Assembly);
		Assert.Equal(typeof(Teamselection).Assembly, typeof(Analytics.LogLevel).Assembly);
	}
}
