using UnityEngine;

/// <summary>
/// Only acts when neither the loading spinner is shown nor a detail model is being built, so the
/// index panel cannot be left mid-load.
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/BeginButton")]
public class BeginButton : MonoBehaviour{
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
			//更改面板显示状态
			_core.view.indexUI.SetActive( false);
			//转至登录面板
			_core.view.login. init();
		}
	}
}
