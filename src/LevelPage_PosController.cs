using UnityEngine;

/// <summary>
/// Sits on the object that holds the level pages. It slides the pages to the one in counter, and opens
/// the level buttons up to LevelSave.highestlevel when the page opens and whenever Islevellockunlock is
/// set.
/// </summary>
public class LevelPage_PosController : MonoBehaviour {

	public static int counter;
	public static bool Islevellockunlock;

	public float pageWidth = 6f;
	public GameObject StarParticle;
	int pageShown;

	void Start () {
		counter = 0;
		pageShown = 0;
		Islevellockunlock = false;
		LevelLockUnlock ();
	}

	void Update () {

		// The left and right buttons only move counter; it is kept to the pages that exist here.
		if (counter < 0) {
			counter = 0;
		}
		if (counter > transform.childCount - 1) {
			counter = transform.childCount - 1;
		}
		if (counter != pageShown) {
			pageShown = counter;
			iTween.MoveTo (gameObject, iTween.Hash ("position", new Vector3 (-counter * pageWidth, transform.position.y, 0f), "time", 0.5f, "easetype", iTween.EaseType.easeOutBack));
		}

		if (Islevellockunlock) {
			LevelLockUnlock ();
			LevelButtonsClick.ButtonParticleShow = false;
			Islevellockunlock = false;
		}
	}

	/// <summary>
	/// Level buttons are named by their level number: open ones get the "unlock" sprite and a working
	/// collider, the rest "lock" and none. A level just bought with coins gets the star particle.
	/// </summary>
	void LevelLockUnlock () {
		for (int i = 0; i < transform.childCount; i++) {
			for (int j = 0; j < transform.GetChild (i).childCount; j++) {
				GameObject button = transform.GetChild (i).GetChild (j).gameObject;
				int level = int.Parse (button.name);
				if (level <= LevelSave.highestlevel) {
					button.GetComponent<UISprite> ().spriteName = "unlock";
					button.GetComponent<BoxCollider> ().enabled = true;
				} else {
					button.GetComponent<UISprite> ().spriteName = "lock";
					button.GetComponent<BoxCollider> ().enabled = false;
				}
				if (LevelButtonsClick.ButtonParticleShow && level == LevelSave.highestlevel) {
					Instantiate (StarParticle, button.transform.position, Quaternion.identity);
				}
			}
		}
	}
}
