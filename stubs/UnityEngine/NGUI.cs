// Stand-in of NGUI's widgets and of the SmoothFollow camera script: plain components holding the
// fields that the scripts touch; nothing is drawn or laid out.
using UnityEngine;

public class UISprite : MonoBehaviour
{
	public string spriteName;

	public void MarkAsChanged ()
	{
	}
}

public class UILabel : MonoBehaviour
{
	public string text = string.Empty;
}

public class UITexture : MonoBehaviour
{
	public Texture mainTexture;
}

public class UIInput : MonoBehaviour
{
	public string text = string.Empty;
}

public class UIGrid : MonoBehaviour
{
	public bool repositionNow;
}

public class UIScrollBar : MonoBehaviour
{
	public float scrollValue;
}

public class SmoothFollow : MonoBehaviour
{
	public float distance;
}
