/*
 * Level page arrow and back handlers: the arrows step LevelPage_PosController.counter by one and
 * back loads MainPage, each ignored while LevelButtonsClick.IsBGBlackandLoadbarOn is set.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class LevelPage_ButtonClick : MonoBehaviour
{

		public LevelPage_ButtonClick ()
		{
		}


		
		public void Left_Click ()
		{
				// No bounds are kept on counter here; each tap changes it by exactly one.
				if (!LevelButtonsClick.IsBGBlackandLoadbarOn) {
						LevelPage_PosController.counter--;	
				}
		}
		
		public void Right_Click ()
		{
				if (!LevelButtonsClick.IsBGBlackandLoadbarOn) {
						LevelPage_PosController.counter++;
				}
		}
		
		public void Back_Click ()
		{
				if (!LevelButtonsClick.IsBGBlackandLoadbarOn) {
						SceneManager.LoadScene ("MainPage");
				}
		
		}

}
