/*
 * Turns share and invite clicks into FbScript request flags, and each frame turns a raised
 * isFbShared or isFbInvited into 100 firstTimeCoin plus the coin dialog's UpTrigger animation.
 */
using UnityEngine;
using Facebook.Unity;


public class FbShareAndInviteScript : MonoBehaviour {

	public GameObject coinWonDailogObj;

	public void onShareClick () {
	
		FbScript.fbShare = true;
	}

	public void onInviteClick () {
		FbScript.fbInvite = true;
	}

	// Update is called once per frame
	void Update () {
	

		if (FbScript.isFbShared) {

		
			PlayerPrefs.SetInt("firstTimeCoin",PlayerPrefs.GetInt("firstTimeCoin") + 100);
			coinWonDailogObj.GetComponent<Animator>().SetTrigger("UpTrigger");

			// Clearing the flag makes each success pay once.
			FbScript.isFbShared =false;

		}

		if (FbScript.isFbInvited) {

			PlayerPrefs.SetInt("firstTimeCoin",PlayerPrefs.GetInt("firstTimeCoin") + 100);
			coinWonDailogObj.GetComponent<Animator>().SetTrigger("UpTrigger");
			
			FbScript.isFbInvited =false;
			
		}



	}
}
