using UnityEngine;

// Attach this to a GUIText to make a frames/second indicator.
//
// It calculates frames/second over each updateInterval,
// so the display does not keep changing wildly.

public class HUDFPS : MonoBehaviour {
	public float updateInterval = 0.5f;

	private float accum = 0; // FPS accumulated over the interval
	private int frames = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval
	public UILabel fpstest;
	void Start()
	{
		// Only checks that a GUIText exists. The text itself is written to the fpstest label,
		// which must be assigned.
		if( !GetComponent<GUIText>() )
		{
			Debug.Log("UtilityFramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;
	}
	
	void Update()
	{
		timeleft -= Time.unscaledDeltaTime;
		// Adds timeScale/unscaledDeltaTime per frame. The reading is scaled by timeScale, so it
		// shows 0 while paused (timeScale 0).
		accum += Time.timeScale/Time.unscaledDeltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// display two fractional digits (f2 format)
			float fps = accum/frames;
			fpstest.text = System.String.Format("{0:F2} FPS",fps);
			
			// Thresholds: below 10 fps shows red, 10 up to 30 shows yellow, and 30 or more shows
			// green.
			if(fps < 10)
				fpstest.color = Color.red;
			else 
				if(fps < 30)
					fpstest.color = Color.yellow;
			else
				fpstest.color = Color.green;

			timeleft = updateInterval;
			accum = 0.0f;
			frames = 0;
		}
	}
}
