// Stand-in for NGUI's widgets: a label and a sprite, components that hold what they show.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
	public Color color;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
}
