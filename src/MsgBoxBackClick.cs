/*
 * Message box tap handler that only raises Gameplay_Uimanager.IsMessageBoxBack and IsFreezOff.
 */
using UnityEngine;

public class MsgBoxBackClick : MonoBehaviour
{


		public MsgBoxBackClick ()
		{
		}

		public void Msg_Box_Click ()
		{

				Gameplay_Uimanager.IsMessageBoxBack = true;
				Gameplay_Uimanager.IsFreezOff = true;

		
		}
}
