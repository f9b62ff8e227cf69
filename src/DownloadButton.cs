using UnityEngine;

/// <summary>
/// Click does nothing, whatever the loading state.
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/DownloadButton")]
public class DownloadButton : MonoBehaviour{
	//缓存系统对象
	private Core _core=Core.getInstance();
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// 响应点击事件
	/// </summary>
	public void OnClick()
	{
		//若系统不是层在加载 
		if( !_core.view.loading.activeSelf && !SystemGlobal.materialLoading)
		{
		}
	}
}
