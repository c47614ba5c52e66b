/*
 * At start, sets the sprite name and collider state of the first 25 child buttons by comparing
 * each index with Unlocklevel.
 */
using UnityEngine;

public class LevellockUnlockControl : MonoBehaviour {

	public int Unlocklevel;
	public int totalLevel;
	
	// Use this for initialization
	void Start () {
		
		totalLevel = 25;
		Unlocklevel = 25;
		
		
		// Both counts are 25 here, so every index from 0 to 24 takes the first branch. The parent
		// needs at least 25 children.
		for(int i=0; i<totalLevel; i++)
		{
			if(i < Unlocklevel)
			{
				transform.GetChild(i).gameObject.GetComponent<UISprite> ().spriteName = ("lock");
				transform.GetChild(i).gameObject.GetComponent<BoxCollider> ().enabled = true;
			}
			else
			{
				transform.GetChild(i).gameObject.GetComponent<UISprite> ().spriteName = ("unlock");
				transform.GetChild(i).gameObject.GetComponent<BoxCollider> ().enabled = false;
			}
		}
	}
	
	// Update is called once per frame
	
	void Update () {
	
	}
}
