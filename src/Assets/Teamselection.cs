/*
 * Handles clicks on team-selection menu buttons, picking the action from the clicked object's name
 * rather than from any setting. Team buttons store an index in PlayerPrefs, copy the team entry at
 * that index from Constants' arrays into the shared player or opponent slot, and move the matching
 * highlighter onto the button. The team cases rely on Start having cached both highlighters by
 * tag. "Play" and "Back" each spawn the loading prefab, and "Back" also replaces the selection
 * screen with the main menu.
 */
using UnityEngine;

//Class for setting teams and starting a team
public class Teamselection : MonoBehaviour {

	private Transform pHighLighter;
	private Transform ohighlighter;

	void Start ()
	{
		//Find the highlighters
		pHighLighter = GameObject.FindGameObjectWithTag("phighlighter").transform;
		ohighlighter = GameObject.FindGameObjectWithTag("ohighlighter").transform;
	}

	void Update ()
	{
	}

	void OnClick(){
		//Switch statement runs code dependant upon the name of the object.
		switch (gameObject.name)
		{
		// Player buttons use the same index for both PlayerMat and pTeams; for example, "frnc"
		// stores 2 and takes pTeams[2].
		case "bra":
			PlayerPrefs.SetInt( "PlayerMat", 0);
			Constants.player = Constants.pTeams[0];
			pHighLighter.position = transform.position;
			break;
		case "uk":
			PlayerPrefs.SetInt( "PlayerMat", 1);
			Constants.player = Constants.pTeams[1];
			pHighLighter.position = transform.position;
			break;
		case "frnc":
			PlayerPrefs.SetInt( "PlayerMat", 2);
			Constants.player = Constants.pTeams[2];
			pHighLighter.position = transform.position;
			break;
		case "germ":
			PlayerPrefs.SetInt( "PlayerMat", 3);
			Constants.player = Constants.pTeams[3];
			pHighLighter.position = transform.position;
			break;
		case "port":
			PlayerPrefs.SetInt( "PlayerMat", 4);
			Constants.player = Constants.pTeams[4];
			pHighLighter.position = transform.position;
			break;
		case "spn":
			PlayerPrefs.SetInt( "PlayerMat", 5);
			Constants.player = Constants.pTeams[5];
			pHighLighter.position = transform.position;
			break;
		// Opponent indices run in the reverse order to the player list: "ospn" is 0 here but "spn"
		// is 5 above, and "obra" is 5 but "bra" is 0.
		case "ospn":
			PlayerPrefs.SetInt( "OpponentMat", 0);
			Constants.oponent = Constants.oTeams[0];
			ohighlighter.position = transform.position;
			break;
		case "oport":
			PlayerPrefs.SetInt( "OpponentMat", 1);
			Constants.oponent = Constants.oTeams[1];
			ohighlighter.position = transform.position;
			break;
		case "ogerm":
			PlayerPrefs.SetInt( "OpponentMat", 2);
			Constants.oponent = Constants.oTeams[2];
			ohighlighter.position = transform.position;
			break;
		case "ofrnc":
			PlayerPrefs.SetInt( "OpponentMat", 3);
			Constants.oponent = Constants.oTeams[3];
			ohighlighter.position = transform.position;
			break;
		case "ouk":
			PlayerPrefs.SetInt( "OpponentMat", 4);
			Constants.oponent = Constants.oTeams[4];
			ohighlighter.position = transform.position;
			break;
		case "obra":
			PlayerPrefs.SetInt( "OpponentMat", 5);
			Constants.oponent = Constants.oTeams[5];
			ohighlighter.position = transform.position;
			break;
		case "Play":
			Resources.UnloadUnusedAssets(); // Unloads all unused assets
			Constants.scenetoload = 1; // Scene the player transitions through
			Instantiate(Resources.Load("Menu/Loading")); //Loading prefab
			break;
		case "Back":
			Instantiate(Resources.Load("Menu/Loading"));
			Destroy(GameObject.FindGameObjectWithTag("TeamSelection")); //Destorys the team selection screen
			Instantiate(Resources.Load("Menu/MainMenu")); // Load the main menu
			break;
		// Any object name not listed above ignores the click.
		default:
			break;
		}
	}
}
