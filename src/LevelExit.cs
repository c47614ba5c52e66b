using UnityEngine;
using UnityEngine.SceneManagement;

public class LevelExit : MonoBehaviour {

	/// <summary>
	/// Returns to the main menu unless the coin box is open.
	/// </summary>
	public void ExitOnClick()
	{
		if(!LoadingBar.IsCoinBoxOpen)
		{
			SceneManager.LoadScene("MainPage");							/// back to main menu
		}
	}	// end of click here //
	
	////////------- end here of class -----------------//////////////
}
