using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/InnerMaterialGrid")]
public class InnerMaterialGrid : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	private UIGrid grid;
	private bool updateFlag;
	// Use this for initialization
	void Start () {
		//获取UI栅格对象组件
		this.grid = this.GetComponent<UIGrid>();
		//注册当前模块到主面板
		_core.view.innerMaterialGrid = this;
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
	/// 恢复所有item为非选中状态
	/// </summary>
	public void resetMaterialSelect()
	{
		//遍历所有item
		foreach (Transform child in this.transform) 
		{
			//获取materialItem对象组件
			MaterialItem materialItem=child.GetComponent<MaterialItem>();
			//重置选择
			materialItem.resetSelect();
		}
	}
	
	/// <summary>
	/// 清空模型
	/// </summary>
	public void destroyModels(){
		foreach (Transform child in this.transform) {
			GameObject.Destroy(child.gameObject);
		}
	}
	
	
	/// <summary>
	/// 设置内衬列表（在网格中的单元显示）
	/// </summary>
	/// <param name='list'>
	/// 内衬历史数据列表
	/// </param>
	public void setItems( ArrayList list){
		int i=0;
		// Destroys every child of the grid before the rebuild; Destroy is deferred, so LateUpdate
		// repositions again.
		destroyModels();
		this.grid.repositionNow = true;
		//循环加载详细单元
		for (i = 0; i < list.Count; i++) {
			//获取详细数据对象
			MaterialVO vo=(MaterialVO)list[i];
			if(vo!=null){
				//实例化当前单元
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/MaterialItemPfb"));
				item.name = "Material" + i;
				
				//绑定父子关系
				item.transform.parent=this.transform;
				
				//设置单元位置及比例
				item.transform.localPosition=new Vector3(0,0,0);
				// Cells are scaled to 0.75 in x and y, unlike the other grids, which use 1.
				item.transform.localScale=new Vector3(0.75f,0.75f,1f);
				
				//获取细节控制器组件
				MaterialItem material=item.GetComponent<MaterialItem>();
				//设置数据
				material.setData(vo);
				//卸载资源
				Resources.UnloadUnusedAssets();
				//更新位置
				this.grid.repositionNow = true;
			}
		}
		//获取滚动条游标
		UIScrollBar scrollBar=_core.view.innerMaterialScroll.GetComponent<UIScrollBar>();
		// Sends the list back to the top after every refill.
		scrollBar.scrollValue=0.0f;
		//更新网格位置
		this.updateFlag=true;
	}
}
