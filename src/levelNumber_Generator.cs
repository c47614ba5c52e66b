/*
 * Builds two 5 by 3 grids of level buttons at start, parented under the objects named Level1 and
 * Level2, with unlocked buttons first and locked ones after. levelUnlock sets how many are
 * unlocked, and count carries the label number.
 */
using UnityEngine;

public class levelNumber_Generator : MonoBehaviour
{
	
	public GameObject unlockButton;
	public GameObject lockButton;
	GameObject gm;
	Vector3 buttonInitialPos;
	public int levelUnlock;
	int count=1;

	void Start ()
	{

		
		for (int j=0; j<3; j++) {
			for (int i=0; i<5; i++) {
				// Columns step 1.8 right and rows 1.8 down from an offset of this object's
				// position; both grids use the same world positions and differ only by parent.
				buttonInitialPos = new Vector3 (i * 1.8f + transform.position.x + 10f, -(j * 1.8f) - transform.position.y + 1.7f, transform.position.z);
				// Example: levelUnlock 3 gives buttons 1, 2 and 3, then twelve locked ones.
				if (count <= levelUnlock) {
					gm = Instantiate (unlockButton, buttonInitialPos, Quaternion.identity)as GameObject;
					gm.transform.parent = GameObject.Find ("Level1").transform;
					TextMesh textMeshComp = gm.GetComponent<TextMesh> ();
					// Only unlocked buttons get a TextMesh label; locked ones are left as
					// instantiated.
					textMeshComp.text = "" + count;
					count++;	
				} else {
					gm = Instantiate (lockButton, buttonInitialPos, Quaternion.identity)as GameObject;
					gm.transform.parent = GameObject.Find ("Level1").transform;

				}

				
			}
		}
		
		// The second grid numbers from 16 because count is raised before labelling. Example:
		// levelUnlock 17 gives 16 and 17 unlocked, since 17 < 17 fails, then 13 locked.
		count = 15;
		
		for (int j=0; j<3; j++) {
			for (int i=0; i<5; i++) {
				buttonInitialPos = new Vector3 (i * 1.8f + transform.position.x + 10f, -(j * 1.8f) - transform.position.y + 1.7f, transform.position.z);
				if (count < levelUnlock) {
					gm = Instantiate (unlockButton, buttonInitialPos, Quaternion.identity)as GameObject;
					gm.transform.parent = GameObject.Find ("Level2").transform;
					TextMesh textMeshComp = gm.GetComponent<TextMesh> ();
					count++;
					textMeshComp.text = "" + count;
				} else {
					gm = Instantiate (lockButton, buttonInitialPos, Quaternion.identity)as GameObject;
					gm.transform.parent = GameObject.Find ("Level2").transform;
				}
				
			}
		}
	}
	

}
