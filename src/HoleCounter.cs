using UnityEngine;

/// <summary>
/// Sits on the hole's trigger: each ball or coin that falls in is counted by its tag into
/// GameControler's counters, and a ball lights the hole's particle.
/// </summary>
public class HoleCounter : MonoBehaviour {

	void OnTriggerEnter (Collider other) {

		switch (other.tag) {
		case "Ball":
			GameControler.CountInterBall++;
			break;
		case "BallOne":
			GameControler.BallOne_counter++;
			break;
		case "BallTwo":
			GameControler.BallTwo_counter++;
			break;
		case "BallThree":
			GameControler.BallThree_counter++;
			break;
		case "BallFour":
			GameControler.BallFour_counter++;
			break;
		case "BallFive":
			GameControler.BallFive_counter++;
			break;
		case "BallSix":
			GameControler.BallSix_counter++;
			break;
		case "EnamyBall":
			GameControler.EnamyBall_Counter++;
			break;
		case "Coin":
			GameControler.Coin_Counter++;
			break;
		}

		if (other.tag != "Coin") {
			HoleParticleOnOff.IsparticleShow = true;
		}
	}
}
