/*
 * Play tap on a collider: OnMouseUp loads Level page once the main menu intro has finished and no
 * dialog is open.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Play_Script : MonoBehaviour
{

  

		public Play_Script ()
		{
		}

		public void OnMouseUp ()
		{
				if (MainPageButtonsCall.IclickOn && !MainPageButtonsCall.IsBlackMainPage) {
						SceneManager.LoadScene ("Level page");

				}
		}

}
