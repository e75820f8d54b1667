/*
 * Escape steps back through the scenes. Track selection goes to car selection, car selection quits
 * the game, the scores scene goes to car selection, and any other scene goes to scores.
 */
using UnityEngine;

public class BackToMenu : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			if (Application.loadedLevelName == "GameTitleSelectionTracks")
			{ Application.LoadLevel("GameTitleSelectionCars");}
			else if (Application.loadedLevelName == "GameTitleSelectionCars")
			{ Debug.Log("Saliendo del Juego");
				Application.Quit();}
			else if (Application.loadedLevelName == "EscenaPuntuaciones")
			{ Application.LoadLevel("GameTitleSelectionCars");}
			else
			{ Application.LoadLevel("EscenaPuntuaciones"); }
		}
	}
}
