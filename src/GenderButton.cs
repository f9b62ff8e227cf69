using UnityEngine;

/// <summary>
/// Two buttons, "Gender1" and "Gender2", must be in the scene; resetGender throws if one is missing.
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/GenderButton")]
public class GenderButton : MonoBehaviour {
	//标记是否被选中
	private UISprite sp1;
	//性别编号
	public int genderId;
	//选中状态
	public  bool selected;
	
	//缓存系统对象
	Core _core=Core.getInstance();
	// Use this for initialization
	void Start () {
		// The second UISprite is the selection mark, hidden on start.
		sp1=this.GetComponentsInChildren<UISprite>()[1];
		sp1.enabled=false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// 重置当前按钮选中状态
	/// </summary>
	public void  reset(){
		selected=false;
		this.GetComponentsInChildren<UISprite>()[1].enabled=false;
	}
	
	/// <summary>
	/// 重置所有性别按钮选中状态
	/// </summary>
	public void resetGender()
	{
		//过去性别按钮对象
		GameObject genderButton1=GameObject.Find("Gender1");
		GameObject genderButton2=GameObject.Find("Gender2");
		//获取脚本
		GenderButton gender1=genderButton1.GetComponent<GenderButton>();
		GenderButton gender2=genderButton2.GetComponent<GenderButton>();
		
		//重置状态
		gender1.reset();
		gender2.reset();
	}
	
	/// <summary>
	/// 响应点击事件
	/// </summary>
	public void OnClick()
	{
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			//重置性别按钮状态
			resetGender();
			//设置当前按钮状态为选中
			selected=true;
			sp1.enabled=true;
			//更改性别状态
			SystemGlobal.genderState=genderId;
			// A gender choice at once moves the process on as if the next button were clicked.
			_core.view.processNextButton.GetComponent<ProcessNextButton>().OnClick();
		}
	}
}
