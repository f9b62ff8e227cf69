/*
 * Fills the attached UIGrid with one CollocationItemPfb entry per non-null ItemData and reports
 * which entry is selected. Start caches the grid and registers this component as
 * _core.view.collocationGrid, so setItems needs Start to have run. setItems destroys the old
 * tagged entries, builds the new ones, moves the scroll bar back to its start and sets updateFlag,
 * which LateUpdate turns into one more reposition request.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/CollocationGrid")]
public class CollocationGrid : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	private UIGrid grid;
	/// <summary>
	/// Set only by setItems and cleared by LateUpdate, so each refill asks for one extra
	/// reposition.
	/// </summary>
	private bool updateFlag;
	// Use this for initialization
	void Start () {
		//获取UI栅格对象组件
		this.grid = this.GetComponent<UIGrid>();
		//注册当前模块到主面板
		_core.view.collocationGrid = this;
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
	
	//搭配选择
	public ItemData collocationSelect()
	{
		// Stays null when no child is selected.
		ItemData data=null;
		//遍历所有款式item
		foreach (Transform child in this.transform) 
		{
			//获取item栅格对象组件
			CollocationItem collocationItem=child.GetComponent<CollocationItem>();
			//判断选中
			if(collocationItem.selected)
			{
				// There is no break, so if several children are selected, the last one in
				// transform order wins.
				data=collocationItem.data; 
			}
		}
		//返回item数据
		return data;
	}
	
	/// <summary>
	/// 恢复所有item为非选中状态
	/// </summary>
	public void resetItemSelected()
	{
		//遍历所有item
		foreach (Transform child in this.transform) 
		{
			//获取item对象组件
			CollocationItem collocationItem=child.GetComponent<CollocationItem>();
			//重置选择
			collocationItem.resetSelected();
		}
	}
	
	/// <summary>
	/// 设置模式细节历史列表（在网格中的单元显示）
	/// </summary>
	/// <param name='list'>
	/// 模式细节历史记录列表
	/// </param>
	public void setItems( ArrayList list){
		//删除所有item
		GameObject[] objs=GameObject.FindGameObjectsWithTag("CollocationItemPfb");
		//循环删除所有条目
		for(int i=0;i<objs.Length;i++){
			// FindGameObjectsWithTag searches the whole scene for active objects, not only this
			// grid's children, and Destroy takes effect at the end of the frame.
			GameObject.Destroy(objs[i]);
			this.grid.repositionNow = true;
		}
		objs=null;
		
		//循环加载样式单元
		for (int i = 0; i < list.Count; i++) {
			//获取效果图数据对象
			ItemData data=(ItemData)list[i];
			// Null entries are skipped, but i still numbers the names, so a list of a, null, b
			// gives CollocationItem0 and CollocationItem2.
			if(data!=null){
				//实例化当前单元
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/CollocationItemPfb"));
				item.name = "CollocationItem" + i;
				
				//绑定父子关系
				item.transform.parent=this.transform;
				
				//设置单元位置及比例
				item.transform.localPosition=new Vector3(0,0,0);
				// Setting transform.parent keeps the world transform, so the local position and
				// scale are set again afterwards.
				item.transform.localScale=new Vector3(1,1,1);
				
				//获取细节控制器组件
				CollocationItem collocationItem=item.GetComponent<CollocationItem>();
				//设置数据
				collocationItem.setData(data);
				//卸载资源
				Resources.UnloadUnusedAssets();
				//更新位置
				this.grid.repositionNow = true;
			}
		}
		//获取滚动条游标
		UIScrollBar scrollBar=_core.view.collocationScroll.GetComponent<UIScrollBar>();
		// A value of 0 returns the scroll bar to its start after the list is refilled.
		scrollBar.scrollValue=0.0f;
		//更新网格位置
		this.updateFlag=true;
	}
}
