/*
 * Lists EditionIconPfb entries in a UIGrid and hides, shows or clears the 3D models held under the
 * scene objects ModelsObject and OtherModels. Start registers this component as
 * _core.view.editionGrid. moveModels hides every child of both containers by zero scale.
 * resetModelsPosition sets them back to scale 1, but only when mainModelList has a first entry
 * with an id above zero. resetModels and resetOtherModels destroy the children instead, so those
 * models cannot be shown again.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/EditionGrid")]
public class EditionGrid : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	private UIGrid grid;
	/// <summary>
	/// Public, so any code can set it to get one grid reposition in the next LateUpdate.
	/// </summary>
	public bool updateFlag;
	private  int curchildCount;
	
	// Use this for initialization
	void Start () {
		//获取UI栅格对象组件
		this.grid = this.GetComponent<UIGrid>();
		//将面板注册到主面板
		_core.view.editionGrid = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void  LateUpdate (){
		if(this.updateFlag){
			this.grid.repositionNow = true;
			this.updateFlag = false;
		}
	}
	
	/// <summary>
	/// 恢复所有条目的选择状态
	/// </summary>
	public void resetItemSelected()
	{
		//遍历所有条目
		foreach (Transform child in this.transform) 
		{
			//获取选择状态
			EditionIconItem iconItem=child.GetComponent<EditionIconItem>();
			//重置条目选择状态
			iconItem.resetSelected();
		}
	}
	
	/// <summary>
	/// 恢复所有试衣模型
	/// </summary>
	public void resetModels(){
		//历史模型对象
      	GameObject innerObject=GameObject.Find("ModelsObject");
      	// A missing container is skipped without error.
      	if(innerObject!=null)
      	{
      		foreach (Transform child in innerObject.transform) 
			{
				// Destroy takes effect at the end of the frame, so removing children inside this
				// foreach leaves the enumeration intact.
				GameObject.Destroy(child.gameObject);
			}
      	}
		
	}
	/// <summary>
	/// 恢复所有搭配模型
	/// </summary>
	public void resetOtherModels(){
		//历史模型对象
      	GameObject innerObject=GameObject.Find("OtherModels");
      	if(innerObject!=null)
      	{
      		foreach (Transform child in innerObject.transform) 
			{
				GameObject.Destroy(child.gameObject);
			}
      	}
	}
	
	/// <summary>
	/// 搭配与试衣模型放至屏幕外
	/// </summary>
	public void moveModels(){
		//历史模型对象
      	GameObject innerObject=GameObject.Find("ModelsObject");
      	if(innerObject!=null)
      	{
      		foreach (Transform child in innerObject.transform) 
			{
				// Hides by zero scale only; resetModelsPosition brings them back at scale 1.
				child.localScale=new Vector3(0,0,0);
			}
      	}
      	innerObject=GameObject.Find("OtherModels");
      	if(innerObject!=null)
      	{
      		foreach (Transform child in innerObject.transform) 
			{
				child.localScale=new Vector3(0,0,0);
			}
      	}
	}
	
	
	/// <summary>
	/// 恢复所有试衣模型
	/// </summary>
	public void resetModelsPosition(){
		// With an empty mainModelList, or a first id of 0 or below, the models stay hidden.
		if(_core.systemData.data.mainModelList.Length>0 && _core.systemData.data.mainModelList[0].id>0 )
		{
			//历史模型对象
	      	GameObject innerObject=GameObject.Find("ModelsObject");
	      	if(innerObject!=null)
	      	{
	      		foreach (Transform child in innerObject.transform) 
				{
					child.localScale=new Vector3(1,1,1);
				}
	      	}
	      	innerObject=GameObject.Find("OtherModels");
	      	if(innerObject!=null)
	      	{
	      		foreach (Transform child in innerObject.transform) 
				{
					child.localScale=new Vector3(1,1,1);
				}
	      	}
		}
	}
	
	
 
	
	/// <summary>
	/// 设置效果图列表（在网格中的单元显示）
	/// </summary>
	/// <param name='list'>
	/// 效果图列表
	/// </param>
	public void setItems( ArrayList list){
		//删除所有套装选项
		GameObject[] objs=GameObject.FindGameObjectsWithTag("EditionIconPfb");
		// FindGameObjectsWithTag covers every active tagged object in the scene, not only this
		// grid's children.
		for(int i=0;i<objs.Length;i++){
			GameObject.Destroy(objs[i]);
			this.grid.repositionNow = true;
		}
		objs=null;
		
		//循环加载效果图单元
		for (int i = 0; i < list.Count; i++) {
			//获取效果图数据对象
			ItemData data=(ItemData)list[i];
			// Null entries are skipped but still use up an index in the names. Unlike the other
			// grids, this refill does not reset a scroll bar.
			if(data!=null){
			//实例化当前单元
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/EditionIconPfb"));
				item.name = "EditionIconPfb" + i;
				
				//绑定父子关系
				item.transform.parent=this.transform;
				
				//设置单元位置及比例
				item.transform.localPosition=new Vector3(0,0,0);
				item.transform.localScale=new Vector3(1,1,1);
				
				//获取细节控制器组件
				EditionIconItem iconItem=item.GetComponent<EditionIconItem>();
				//设置数据
				iconItem.setData(data);
				//卸载资源
				Resources.UnloadUnusedAssets();
				this.grid.repositionNow = true;
			}
		}
		//更新网格位置
		this.updateFlag=true;
	}
}
