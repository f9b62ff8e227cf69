/*
 * Rebuilds the main material grid from a list of MaterialVO, one prefab item per non-null entry,
 * and keeps the grid layout and scroll bar in step; Start registers it in _core.view for other
 * components to call.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/MainMaterialGrid")]
public class MainMaterialGrid: MonoBehaviour {
	public UIGrid grid;
	private Core _core = Core.getInstance();
	private bool updateFlag = false;
	
	public System.Collections.ArrayList list;
	void Start () {
		grid = GetComponent<UIGrid>();
		_core.view.mainMaterialGrid = this;
		list = new System.Collections.ArrayList();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void LateUpdate(){
		if(updateFlag){
			grid.repositionNow = true;
			updateFlag = false;
		}
	}

	public void resetMaterialSelect(){
		foreach(Transform child in this.transform){
			MaterialItem material_item = child.GetComponent<MaterialItem>();
			material_item.resetSelect();
		}
	}
	public void destroyItems(){
		// Finds tagged objects across the whole scene, not only this grid's children.
		GameObject[] items = GameObject.FindGameObjectsWithTag("MaterialItemPfb");
		for (int i = 0; i < items.Length; i++)
			Destroy(items[i]);
	}
	public void destroyModels(){
		list.Clear();
		foreach(Transform child in this.transform){
			Destroy(child.gameObject);
		}
	}
	/// <summary>
	/// Clears the stored list through destroyModels before storing the new one, so passing the
	/// current list back in would empty it before the loop. Item names use the list index, so a
	/// null entry leaves a gap, e.g. Material0, Material2.
	/// </summary>
	public void setItems(System.Collections.ArrayList list){
		
		destroyModels();
		grid.repositionNow = true;

		this.list = list;
		for (int i = 0; i < list.Count; i++) {
			
			MaterialVO data = (MaterialVO)list[i];
			if(data != null){
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/MaterialItemPfb"));
				item.name = "Material" + i.ToString();
				item.transform.parent = this.transform;
				item.transform.localPosition = new Vector3(0, 0, 0);
				item.transform.localScale = new Vector3(0.75f,0.75f,1);
				MaterialItem material_item = item.GetComponent<MaterialItem>();
				material_item.setData(data);
				//	renew
				grid.repositionNow = true;
			}
		}
		//scroll to top
		UIScrollBar scrollBar = _core.view.mainMaterialScroll.GetComponent<UIScrollBar>();
		scrollBar.scrollValue = 0.0f;
		// Makes LateUpdate request one more reposition after this call, once the new items are
		// parented.
		updateFlag = true;
	}
}
