/*
 * Fills a UIGrid with one PartsModelItem per non-null entry of a list. setItems destroys the old
 * items found by tag, instantiates new ones from a prefab and sets updateFlag. LateUpdate turns
 * that flag into grid.repositionNow after the frame's Update calls. The reset methods visit every
 * child, so each child must carry a PartsModelItem.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 部件列表
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/PartsModelGrid")]
public class PartsModelGrid : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	private UIGrid grid;
	private bool updateFlag;

	void Start () {
		//获取UI栅格对象组件
		this.grid = this.GetComponent<UIGrid>();
		//注册当前模块到主面板
		_core.view.partsModelGrid = this;
	}

	void LateUpdate (){
		if(this.updateFlag){
			this.grid.repositionNow = true;
			this.updateFlag = false;
		}
	}

	/// <summary>
	/// 恢复所有item为非选中状态
	/// </summary>
	public void resetItemSelected()
	{
		foreach (Transform child in this.transform)
		{
			child.GetComponent<PartsModelItem>().resetSelected();
		}
	}

	/// <summary>
	/// 恢复所有item的界面
	/// </summary>
	public void resetPartsView()
	{
		foreach (Transform child in this.transform)
		{
			child.GetComponent<PartsModelItem>().resetView();
		}
	}

	/// <summary>
	/// 设置部件列表（在网格中的单元显示）
	/// </summary>
	public void setItems( ArrayList list){
		//删除所有部件选项
		GameObject[] objs=GameObject.FindGameObjectsWithTag("PartsModelItemPfb");
		// The tag search covers the whole scene, not only this grid's children, and Destroy waits
		// until the end of the frame.
		for(int i=0;i<objs.Length;i++){
			GameObject.Destroy(objs[i]);
			this.grid.repositionNow = true;
		}
		//循环加载部件单元
		for (int i = 0; i < list.Count; i++) {
			ItemData data=(ItemData)list[i];
			// Null entries are skipped but keep their index, so [a, null, b] gives PartsModelItem0
			// and PartsModelItem2.
			if(data!=null){
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/PartsModelItemPfb"));
				item.name = "PartsModelItem" + i;
				item.transform.parent=this.transform;
				item.transform.localPosition=new Vector3(0,0,0);
				item.transform.localScale=new Vector3(1,1,1);
				item.GetComponent<PartsModelItem>().setData(data);
				this.grid.repositionNow = true;
			}
		}
		//更新网格位置
		this.updateFlag=true;
	}
}
