/*
 * Shows and hides fabric lists and tab buttons by scale. It finds each object by the area name
 * from systemData.data.materialArea plus "List" or "TabButton", so those names must match the
 * objects Scene creates. showList scales the named area's list to 1 and all the others to 0, and
 * passing null hides every list.
 */
using UnityEngine;

/// <summary>
/// 面料列表（区域名 + "List"）与面料标签（区域名 + "TabButton"）的显示，按缩放控制
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/MaterialTabManager")]
public class MaterialTabManager
{
	private Core _core = Core.getInstance();

	public void showMainMaterial()
	{
		showList("MainMaterial");
	}

	public void showInnerMaterial()
	{
		showList("InnerMaterial");
	}

	public void showMixMaterial()
	{
		showList("MixMaterial");
	}

	public void showShirtMaterial()
	{
		showList("ShirtMaterial");
	}

	public void showTieMaterial()
	{
		showList("TieMaterial");
	}

	/// <summary>
	/// 隐藏所有面料列表及面料面板
	/// </summary>
	public void hideMaterial()
	{
		showList(null);
		_core.view.materialContentsUI.transform.localScale = new Vector3(0, 0, 0);
		_core.view.mixMaterialUI.transform.localScale = new Vector3(0, 0, 0);
		_core.view.searchUI.transform.localScale = new Vector3(0, 0, 0);
	}

	/// <summary>
	/// 重置所有面料标签的选中状态
	/// </summary>
	public void reset()
	{
		// Tabs at scale 0 are still active objects, so hidden tabs are reset as well.
		foreach(MaterialTabButton tab in Object.FindObjectsOfType(typeof(MaterialTabButton)))
		{
			tab.reset();
		}
	}

	/// <summary>
	/// 隐藏所有面料标签
	/// </summary>
	public void resetTabs()
	{
		foreach(ItemData area in _core.systemData.data.materialArea)
		{
			setScale(area.name + "TabButton", 0);
		}
	}

	/// <summary>
	/// 显示当前产品面料区域的标签
	/// </summary>
	public void setTabAction(int productId)
	{
		foreach(ItemData area in _core.dataManager.getMaterialsTabs())
		{
			setScale(area.name + "TabButton", 1);
		}
	}

	private void showList(string areaName)
	{
		foreach(ItemData area in _core.systemData.data.materialArea)
		{
			setScale(area.name + "List", area.name == areaName ? 1 : 0);
		}
	}

	private void setScale(string name, float scale)
	{
		// GameObject.Find gives null for a name it does not find, so an area without a matching
		// object throws here.
		GameObject.Find(name).transform.localScale = new Vector3(scale, scale, scale);
	}
}
