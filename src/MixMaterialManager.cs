/*
 * Tracks, for each product, which mix parts use the mix fabric, and paints the detail models to
 * match. The part lists live in SystemGlobal, and getMixParts picks one by SystemGlobal.productId.
 * toggle edits that list and calls show, which textures each model named Detail_FBX_ plus the
 * detail id: with the mix fabric when its mixMaterialId is in the list, and with the main fabric
 * otherwise. initPanel builds one MixMaterialItem per mix part under view.mixMaterialUI, and
 * resetMixPanel destroys them.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 混料面板：每个混料部位一个开关，选中的部位画上混料，其余部位为主料
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/MixMaterialManager")]
public class MixMaterialManager
{
	private Core _core = Core.getInstance();

	public void initSuit()
	{
		initPanel(ClientPredef.PRODUCT_SUIT);
	}

	public void initShirt()
	{
		initPanel(ClientPredef.PRODUCT_SHIRT);
	}

	public void initEntireSuit()
	{
		initPanel(ClientPredef.PRODUCT_ENTIRESUIT);
	}

	/// <summary>
	/// 清空混料面板
	/// </summary>
	public void resetMixPanel()
	{
		// Destroy takes effect at the end of the frame, so the old items still exist if initPanel
		// runs in the same frame.
		foreach(Transform child in _core.view.mixMaterialUI.transform)
		{
			GameObject.Destroy(child.gameObject);
		}
	}

	public void resetEntireSuitMix()
	{
		SystemGlobal.mixEntireSuit.Clear();
	}

	public void resetSuitMix()
	{
		SystemGlobal.mixSuit.Clear();
	}

	public void resetTrousersMix()
	{
		SystemGlobal.mixTrousers.Clear();
	}

	public void resetShirtMix()
	{
		SystemGlobal.mixShirt.Clear();
	}

	public void resetTopCoatMix()
	{
		SystemGlobal.mixTopCoat.Clear();
	}

	/// <summary>
	/// 当前产品所选的混料部位
	/// </summary>
	public ArrayList getMixParts()
	{
		switch(SystemGlobal.productId)
		{
			case ClientPredef.PRODUCT_ENTIRESUIT:
				return SystemGlobal.mixEntireSuit;
			case ClientPredef.PRODUCT_SUIT:
				return SystemGlobal.mixSuit;
			case ClientPredef.PRODUCT_TROUSERS:
				return SystemGlobal.mixTrousers;
			case ClientPredef.PRODUCT_SHIRT:
				return SystemGlobal.mixShirt;
			case ClientPredef.PRODUCT_VEST:
				return SystemGlobal.mixVest;
			case ClientPredef.PRODUCT_TOPCOAT:
				return SystemGlobal.mixTopCoat;
			default:
				// An unknown product id, such as 7, gets a new empty list on every call, so
				// whatever toggle adds to it is lost.
				return new ArrayList();
		}
	}

	/// <summary>
	/// 选中或取消一个混料部位，并重画
	/// </summary>
	public void toggle(int partId)
	{
		ArrayList parts = getMixParts();
		// IndexOf and Remove compare boxed ints by value, so a part id is found even though each
		// call boxes it anew.
		if(parts.IndexOf(partId) >= 0)
		{
			parts.Remove(partId);
		}else{
			parts.Add(partId);
		}
		show(null);
	}

	/// <summary>
	/// 选中部位画上混料（vo 为空时取当前混料），其余混料部位画上主料
	/// </summary>
	public void show(MaterialVO vo)
	{
		MaterialVO mix = vo != null ? vo : SystemGlobal.mixMaterialVo;
		ArrayList parts = getMixParts();
		ArrayList items = _core.dataManager.getMixDetails(SystemGlobal.editionState);
		for(int i = 0; i < items.Count; i++)
		{
			ItemData item = (ItemData)items[i];
			// Example: parts {3}, with mix set: an item whose mixMaterialId is 3 gets mix, and one
			// with 5 gets mainMaterialVo; if the chosen fabric is null, the model is left
			// unchanged.
			MaterialVO material = mix != null && parts.IndexOf(item.mixMaterialId) >= 0 ? mix : SystemGlobal.mainMaterialVo;
			GameObject model = GameObject.Find("Detail_FBX_" + item.id);
			if(model != null && material != null)
			{
				model.renderer.material.mainTexture = getPic(material);
				model.GetComponent<DragRotate>().materialVO = material;
			}
		}
	}

	private Texture getPic(MaterialVO vo)
	{
		string name = _core.dataManager.getFileName(vo.material);
		// If getFileName gives X, fabric id 12 loads download/X_p and id -1 loads image/X_p.
		return (Texture)Resources.Load((vo.id < 0 ? "image/" : "download/") + name + "_p");
	}

	private void initPanel(int productId)
	{
		ArrayList list = _core.dataManager.getMixMaterialProp(productId);
		for(int i = 0; i < list.Count; i++)
		{
			// Items are named MixMaterialItem0, MixMaterialItem1 and so on, and their local
			// position and scale are reset so they take the panel's transform.
			GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/MixMaterialItemPfb"));
			item.name = "MixMaterialItem" + i;
			item.transform.parent = _core.view.mixMaterialUI.transform;
			item.transform.localPosition = new Vector3(0, 0, 0);
			item.transform.localScale = new Vector3(1, 1, 1);
			item.GetComponent<MixMaterialItem>().setData((ItemData)list[i]);
		}
	}
}
