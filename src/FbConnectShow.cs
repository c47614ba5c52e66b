using UnityEngine;

/// <summary>
/// The connect button can be seen and clicked only while Facebook is not connected.
/// </summary>
public class FbConnectShow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(!FbScript.isFbConnected)
		{
			GetComponent<UISprite>().enabled = true;
			GetComponent<BoxCollider>().enabled = true;
		}
		else
		{
			GetComponent<UISprite>().enabled = false;
			GetComponent<BoxCollider>().enabled = false;
		}
	}
}
