/*
 * Start fills the inherited grid and list fields and registers this grid as view.mixMaterialGrid.
 */
using UnityEngine;

/// <summary>
/// MixMaterialList 的面料网格：与主料网格相同，注册为 mixMaterialGrid
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/MixMaterialGrid")]
public class MixMaterialGrid : MainMaterialGrid {
	void Start () {
		grid = GetComponent<UIGrid>();
		Core.getInstance().view.mixMaterialGrid = this;
		list = new System.Collections.ArrayList();
	}
}
