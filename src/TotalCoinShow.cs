using UnityEngine;

/// <summary>
/// Shows the stored coin total every frame; a missing key shows 0.
/// </summary>
public class TotalCoinShow : MonoBehaviour {
	
	public UILabel TotalCoin;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		TotalCoin.text = ": "+PlayerPrefs.GetInt("TotalGameCoin");
	
	}
}
