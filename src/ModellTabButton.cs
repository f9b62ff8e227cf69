/*
 * Handles the edition tab. When nothing is loading, a click hides all fabric lists and fabric
 * panels, clears every fabric tab's mark, shows its own mark, and scales the edition button and
 * the parts panel back to 1.
 */
using UnityEngine;

/// <summary>
/// 版型标签：隐藏面料列表，回到版型按钮与部件面板
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/ModellTabButton")]
public class ModellTabButton : MonoBehaviour {
	private Core _core = Core.getInstance();
	//选中标记
	public UISprite sp1;

	void Start () {
		// Index 1 is the Mark child that Scene.Button adds under each button.
		sp1 = this.GetComponentsInChildren<UISprite>()[1];
		sp1.enabled = false;
	}

	public void OnClick(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			_core.materialTabManager.hideMaterial();
			_core.materialTabManager.reset();
			sp1.enabled = true;
			_core.view.editionButton.transform.localScale = new Vector3(1, 1, 1);
			_core.view.partsModelUI.transform.localScale = new Vector3(1, 1, 1);
		}
	}
}
