// Stand-in for NGUI, the game's UI kit: the widgets keep their state and draw nothing. The host
// sends a click to a button's handler only while its UIButton is enabled, as NGUI does.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;
	public float fillAmount = 1f;
}

public class UILabel : MonoBehaviour
{
	public string text = "";
}

public class UIButton : MonoBehaviour
{
	public string normalSprite;
}

public class UIPanel : MonoBehaviour
{
	public Vector2 clipOffset;
}

// Plays the click sound while enabled.
public class UIPlaySound : MonoBehaviour { }
