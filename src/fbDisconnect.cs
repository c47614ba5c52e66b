using UnityEngine;

/// <summary>
/// This is the mirror of FbConnectShow: the disconnect button can be seen and clicked only while
/// Facebook is connected.
/// </summary>
public class fbDisconnect : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
					////////------disconnet button show ------////
	if(FbScript.isFbConnected)
		{
			GetComponent<UISprite>().enabled = true;
			GetComponent<BoxCollider>().enabled = true;
		}													////----close-----////
	else
		{
			GetComponent<UISprite>().enabled = false;
			GetComponent<BoxCollider>().enabled = false;
		}
	}
}
