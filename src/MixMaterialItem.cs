/*
 * One toggle per mix part: setData shows the part name, and a click flips the part in the current
 * product's mix list, redraws, and updates the mark.
 */
using UnityEngine;

/// <summary>
/// 混料部位开关
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/comp/MixMaterialItem")]
public class MixMaterialItem : MonoBehaviour {
	private Core _core = Core.getInstance();
	public ItemData data;

	public void setData(ItemData _data){
		data = _data;
		GetComponentInChildren<UILabel>().text = data.name;
		mark();
	}

	private void OnClick(){
		// Clicks are ignored while the loading object is active or a fabric is still loading.
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
			_core.mixMaterialManager.toggle(data.id);
			mark();
		}
	}

	//第二个sprite为选中标记
	private void mark(){
		GetComponentsInChildren<UISprite>()[1].enabled = _core.mixMaterialManager.getMixParts().IndexOf(data.id) >= 0;
	}
}
