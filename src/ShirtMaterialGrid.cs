/*
 * Start fills the inherited grid and list fields and registers this grid as
 * view.shirtMaterialGrid.
 */
using UnityEngine;

/// <summary>
/// ShirtMaterialList 的面料网格：与主料网格相同，注册为 shirtMaterialGrid
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/ShirtMaterialGrid")]
public class ShirtMaterialGrid : MainMaterialGrid {
	void Start () {
		grid = GetComponent<UIGrid>();
		Core.getInstance().view.shirtMaterialGrid = this;
		list = new System.Collections.ArrayList();
	}
}
