/*
 * Start fills the inherited grid and list fields and registers this grid as view.tieMaterialGrid.
 */
using UnityEngine;

/// <summary>
/// TieMaterialList 的面料网格：与主料网格相同，注册为 tieMaterialGrid
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/TieMaterialGrid")]
public class TieMaterialGrid : MainMaterialGrid {
	void Start () {
		grid = GetComponent<UIGrid>();
		Core.getInstance().view.tieMaterialGrid = this;
		list = new System.Collections.ArrayList();
	}
}
