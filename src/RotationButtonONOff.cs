/*
 * Hides its own GameObject on a fixed list of 21 level numbers and shows it on all others. The
 * check runs once in Start, so LevelNumber must already hold the current level when this object
 * starts; later changes are not seen, and Update does nothing.
 */
using UnityEngine;

public class RotationButtonONOff : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
				if (GameControler.LevelNumber == 11 || GameControler.LevelNumber == 13 || GameControler.LevelNumber == 15 || GameControler.LevelNumber == 22 || GameControler.LevelNumber == 31 || GameControler.LevelNumber == 35 || GameControler.LevelNumber == 36 || GameControler.LevelNumber == 38 || GameControler.LevelNumber == 39 || GameControler.LevelNumber == 40 || GameControler.LevelNumber == 41 || GameControler.LevelNumber == 46 || GameControler.LevelNumber == 47 || GameControler.LevelNumber == 56 || GameControler.LevelNumber == 57 || GameControler.LevelNumber == 64 || GameControler.LevelNumber == 65 || GameControler.LevelNumber == 67 || GameControler.LevelNumber == 71 || GameControler.LevelNumber == 73 || GameControler.LevelNumber == 74) {
						gameObject.SetActive (false);
				} else {
						gameObject.SetActive (true);
				}
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
}
