/*
 * Advances level counters once whenever GameControler.IsvalueSave is set, and stores the highest
 * reached level in PlayerPrefs under "lnumber".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class LevelSave : MonoBehaviour {
	public static int highestlevel = 1;
	// Use this for initialization
	void Start () {

      highestlevel = PlayerPrefs.GetInt ("lnumber", highestlevel);
        
	
	}
	

	void Update () {
		
		if (GameControler.IsvalueSave) {
			// At level 76 nothing advances, but the flag is still cleared.
			if (GameControler.LevelNumber != 76) {
				GameControler.LevelNumber++;
				LevelButtonsClick.Levelcount++;
				checkAutoSave ();
			}

			GameControler.IsvalueSave = false;
		}
	}

	public void checkAutoSave(){
			LevelButtonsClick.CurrentLevel++;
				highestlevel = getstate ();
			// For example, a stored 3 and a current level of 4 saves 4.
			if (LevelButtonsClick.CurrentLevel > highestlevel) {
				highestlevel++;
				savestate ();
			} 
	}
	public void savestate(){
		PlayerPrefs.SetInt ("lnumber", highestlevel);
	}
	public int getstate (){

		// If the key is missing, this returns the in-memory value.
		return PlayerPrefs.GetInt("lnumber", highestlevel);

	}

}
