/*
 * Fills the material class grid with one prefab item per ItemData, first from the system data on
 * Start and again whenever setItems is called, then lets LateUpdate reposition the layout.
 */
using UnityEngine;
[AddComponentMenu("Unity_Pro/scripts/gameObject/MaterialClassGrid")]
public class MaterialClassGrid : MonoBehaviour {
	private UIGrid grid;
	private Core _core = Core.getInstance();
	private bool updateFlag = false;
	
	void Start () {
		grid = GetComponent<UIGrid>();
		_core.view.materialClassGrid = this;
		// Needs _core.systemData loaded before this Start runs.
		setItems(_core.systemData.data.materialContents);
	}
	void Update () {
	
	}
	void LateUpdate(){
		if(updateFlag){
			grid.repositionNow = true;
			updateFlag = false;
		}
	}
	public void resetItemSelected(){
		foreach(Transform child in this.transform){
			MaterialClassItem item = child.GetComponent<MaterialClassItem>();
			item.reset();
		}
	}
	public void setItems(ItemData[] list){
		
		//destroy
		int i = 0;
		// Removes every object with this tag in the scene, not just children of this grid.
		GameObject[] items = GameObject.FindGameObjectsWithTag("MaterialClassItemPfb");
		for (; i < items.Length; i++){
			Destroy(items[i]);
			grid.repositionNow = true;
		}

		items = null;
		//scroll to top
		UIScrollBar scrollBar = _core.view.materialClassScroll.GetComponent<UIScrollBar>();
		scrollBar.scrollValue = 0.0f;
		
		i = 0;
		for (; i < list.Length; i++) {
			
			ItemData data = list[i];
			if(data != null){
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/MaterialClassItemPfb"));
				item.name = "materialClassItem" + i.ToString();
				item.transform.parent = this.transform;
				item.transform.localPosition = new Vector3(0, 0, 0);
				item.transform.localScale = new Vector3(1,1,1);
				MaterialClassItem materialClassItem = item.GetComponent<MaterialClassItem>();
				materialClassItem.setData(data);
				Resources.UnloadUnusedAssets();
				grid.repositionNow = true;
			}
		}

		// Makes LateUpdate request a reposition once more after the new items are in place; a null
		// entry is skipped but still uses its index in the item name.
		updateFlag = true;
	}
}
