/*
 * Keeps one lazily created object that holds the shared managers and data, which scripts reach
 * through getInstance(); its public fields are assigned by other scripts. Each process method
 * shows one flow panel by scaling it to 1 and the other four to 0.
 */
using UnityEngine;

/// <summary>
/// 系统对象：数据、视图与各管理器，以及流程面板的切换
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/Core")]
public class Core
{
	private static Core instance;

	public DataManager dataManager;
	public ViewManager view;
	public SystemData systemData;
	public MaterialTabManager materialTabManager;
	public MixMaterialManager mixMaterialManager;
	public StyleManager styleManager;
	public User user;
	public ItemLoader itemLoader;
	public CallBack callBack;
	public UnityApp call;

	public static Core getInstance()
	{
		if(instance == null)
		{
			instance = new Core();
		}
		return instance;
	}

	public void processGender()
	{
		showProcess(view.genderUI);
	}

	public void processProduct()
	{
		showProcess(view.productUI);
	}

	public void processStyle()
	{
		showProcess(view.styleUI);
	}

	public void processCollocation()
	{
		showProcess(view.collocationUI);
	}

	public void processVirtual()
	{
		showProcess(view.virtualUI);
		//设置列表
		view.setingGrid.setItems(systemData.data.setingList);
	}

	/// <summary>
	/// 显示当前流程的面板，其余流程面板缩放为0
	/// </summary>
	private void showProcess(GameObject panel)
	{
		GameObject[] panels = new GameObject[] { view.genderUI, view.productUI, view.styleUI, view.collocationUI, view.virtualUI };
		foreach(GameObject item in panels)
		{
			item.transform.localScale = item == panel ? new Vector3(1, 1, 1) : new Vector3(0, 0, 0);
		}
	}
}
