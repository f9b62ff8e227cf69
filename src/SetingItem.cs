/*
 * Acts as a settings-list entry that displays its ItemData name. Clicking the entry whose id is 1
 * switches from the virtual or other-virtual process to the product process. It then clears every
 * stored material choice, requests a data update and empties the settings grid.
 */
using UnityEngine;

[AddComponentMenu ( "Unity_Pro/scripts/comp/SetingItem" )]
public class SetingItem : MonoBehaviour {
	private Core _core = Core.getInstance();
	public ItemData data;
	public bool selected = false;

	void Start () {

	}

	void Update () {

	}

	/*
	 * 重置选中状态
	 * */
	public void resetSelect(){
		selected = false;
	}

	/// <summary>
	/// The label is written before the field is assigned, so a null _data throws before data
	/// changes.
	/// </summary>
	public void setData(ItemData _data){
		UILabel label = GetComponentInChildren<UILabel> ();
		label.text = _data.name;
		data = _data;
	}

	private void OnClick(){
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
			doSelect();
		}
	}

	public void doSelect(){
		viewChange ();
		dataChange ();
	}

	public void viewChange(){
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
			selected = true;
		}
	}

	public void dataChange(){
		// Only id 1 has any effect. Unlike viewChange, this does not check materialLoading.
		if (!_core.view.loading.activeSelf && data!=null && data.id==1) {
			SystemGlobal.otherState = true;
			ProcessRetreatButton retreat = _core.view.processRetreatButton.GetComponent<ProcessRetreatButton>();
			if(SystemGlobal.process==ClientPredef.PROCESS_VIRTUAL){
				SystemGlobal.process=ClientPredef.PROCESS_PRODUCT;
				_core.processProduct();
			}
			if(SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL){
				// Leaving the other virtual process also hides otherBody and resets the camera's
				// follow distance.
				_core.view.otherBody.transform.localScale = new Vector3(0, 0, 0);
				_core.view.otherBody.SetActive(false);
				GameObject mainClothesCamera = GameObject.FindGameObjectWithTag ("MianClothesCamera");
				SmoothFollow sf = mainClothesCamera.GetComponent<SmoothFollow>();
				sf.distance = 7.9f;
				SystemGlobal.process=ClientPredef.PROCESS_PRODUCT;
				_core.processProduct();
			}
			// All six stored material choices are cleared, including the other-process mix choice.
			SystemGlobal.mainMaterialVo = null;
			SystemGlobal.innerMaterialVo = null;
			SystemGlobal.mixMaterialVo = null;
			SystemGlobal.shirtMaterialVo = null;
			SystemGlobal.tieMaterialVo = null;
			SystemGlobal.otherMixMaterialVO = null;
			_core.call.requestDataUpdate();
			_core.view.setingGrid.removeItems();
		}
	}
}
