using UnityEngine;

/// <summary>
/// Also waits for SystemGlobal.loading, which the other buttons do not check, before it closes the
/// alert panel.
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/DownloadConfirmButton")]
public class DownloadConfirmButton : MonoBehaviour{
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
		if( !_core.view.loading.activeSelf && !SystemGlobal.materialLoading && !SystemGlobal.loading)
		{
			//更改面板显示状态
			_core.view.alertUI.SetActive( false);
		}
	}
}
