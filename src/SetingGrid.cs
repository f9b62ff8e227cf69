/*
 * Rebuilds the setting list from an ItemData array, one SetingItem prefab per entry, then flags a
 * grid re-layout that LateUpdate applies. Start registers the grid as view.setingGrid, which
 * Core.processVirtual relies on.
 */
using UnityEngine;

/// <summary>
/// 设置列表
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/SetingGrid")]
public class SetingGrid : MonoBehaviour {
	private Core _core = Core.getInstance();
	private UIGrid grid;
	private bool updateFlag;

	void Start () {
		grid = GetComponent<UIGrid>();
		_core.view.setingGrid = this;
	}

	void LateUpdate(){
		if(updateFlag){
			grid.repositionNow = true;
			updateFlag = false;
		}
	}

	public void setItems(ItemData[] list){
		// Destroy is deferred to the end of the frame, so old and new children exist together
		// until then.
		removeItems();
		for (int i = 0; i < list.Length; i++) {
			GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/SetingItemPfb"));
			item.name = "SetingItem" + i;
			item.transform.parent = this.transform;
			item.transform.localPosition = new Vector3(0, 0, 0);
			item.transform.localScale = new Vector3(1,1,1);
			item.GetComponent<SetingItem>().setData(list[i]);
		}
		updateFlag = true;
	}

	public void removeItems(){
		foreach(Transform child in this.transform){
			Destroy(child.gameObject);
		}
	}
}
