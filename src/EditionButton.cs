using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/EditionButton")]
public class EditionButton : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	//定义对象数据
	private ItemData data;
	//选中状态
	public bool selected;
	
	//定义选中标记
	private UISprite sp1;
	// Use this for initialization
	void Start () {
		//获取类型图片的sprte对象
		sp1=this.GetComponentsInChildren<UISprite>()[1];
		// Starts selected, but the mark sprite is not turned on in Start.
		selected=true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// 重置选中状态
	/// </summary>
	public void reset()
	{
		
		//获取类型图片的sprte对象
		sp1=this.GetComponentsInChildren<UISprite>()[1];
		// Index 1 expects a second UISprite under this object; the first is taken as the
		// background.
		sp1.enabled=false;
		selected=false;
	}
	
	/// <summary>
	/// 设置类型名称
	/// </summary>
	/// <param name='_name'>
	/// 类型名称
	/// </param>
	public void setName(string _name){
		UILabel nameText=this.GetComponentInChildren<UILabel>();
		//设置名称
		if(_name!=null)
		{
			// Two-character names are shown with two spaces between the characters, e.g. "ab"
			// becomes "a  b".
			if(_name.Length==2)
			{
				nameText.text=_name.Substring(0,1)+"  "+_name.Substring(1,1);
			}else{
				nameText.text=_name;
			}
		}
	}
	
	public void OnClick()
	{
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			_core.view. partsModelGrid.resetItemSelected();
			
			//获取类型图片的sprte对象
			sp1=this.GetComponentsInChildren<UISprite>()[1];
			sp1.enabled=true;
			selected=true;
			// Switches panels only while the edition panel is hidden (x scale 0), so repeated
			// clicks do nothing.
			if(_core.view.editionUI.transform.localScale.x==0)
			{
				_core.view.partsModelUI.transform.localScale=new Vector3(0,0,0);
				_core.view.editionUI.transform.localScale=new Vector3(1,1,1);
			}
		}
	}
}
