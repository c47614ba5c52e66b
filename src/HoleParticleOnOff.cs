using UnityEngine;

/// <summary>
/// Shows child 0 only while the static flag is true. Start clears the flag, so each scene begins
/// with the effect hidden.
/// </summary>
public class HoleParticleOnOff : MonoBehaviour {

	public static bool IsparticleShow;
	// Use this for initialization
	void Start () {
		IsparticleShow = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (IsparticleShow ==true) {
			this.gameObject.transform.GetChild(0).gameObject.SetActive(true);
		} else {
			this.gameObject.transform.GetChild(0).gameObject.SetActive(false);
		}
	}
}
