/*
 * Toggles one filter value for the material list. Its property picks which SystemGlobal filter it
 * drives, its data.id is the value written there, and 0 means no filter in that group. Each click
 * updates the filter, refills the main material grid from _core.dataManager and toggles the
 * highlight, which is the second UISprite under this object.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/MaterialContent")]
public class MaterialContent : MonoBehaviour {
	private bool selected = false;
	private Core _core = Core.getInstance();

	public int property = 0;
	public ItemData data = null;
	
	void Start () {
		UISprite active = this.GetComponentsInChildren<UISprite>()[1];
		active.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void reset(){
		UISprite active = this.GetComponentsInChildren<UISprite>()[1];
		active.enabled = false;
		selected = false;
	}

	/// <summary>
	/// Ignored while the loading view is up or materials are loading. Example for a grade item with
	/// data.id 4: unselected, it resets all grade items, sets gradeState to 4, refills the grid and
	/// turns its highlight on; clicked again it sets gradeState to 0, refills and turns the
	/// highlight off.
	/// </summary>
	public void OnClick(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			
			System.Collections.ArrayList list;
			if(property == ClientPredef.MATERIAL_GRADE){
				if(selected){
					SystemGlobal.gradeState = 0;
				}else{
					// The manager's reset also resets this item, so selected is false when the
					// final check runs and the highlight is turned on.
					_core.view.materialContentManager.resetGrade();
					// data must be assigned before a selecting click; MaterialContentManager only
					// fills it for grade items.
					SystemGlobal.gradeState = this.data.id;
				}
				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}
			if(property == ClientPredef.MATERIAL_PATTERN){
				if(selected){
					SystemGlobal.patternState = 0;
				}else{
					_core.view.materialContentManager.resetPattern();
					SystemGlobal.patternState = this.data.id;
				}

				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}

			if(property == ClientPredef.MATERIAL_GAUZE){
				if(selected){
					SystemGlobal.gauzeState = 0;
				}else{
					_core.view.materialContentManager.resetGauze();
					SystemGlobal.gauzeState = this.data.id;
				}
				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}

			if(property == ClientPredef.MATERIAL_ELEMENT){
				if(selected){
					SystemGlobal.elementState = 0;
				}else{
					_core.view.materialContentManager.resetElement();
					SystemGlobal.elementState = this.data.id;
				}
				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}

			if(property == ClientPredef.MATERIAL_SEASON){
				if(selected){
					SystemGlobal.seasonState = 0;
				}else{
					_core.view.materialContentManager.resetSeason();
					SystemGlobal.seasonState = this.data.id;
				}
				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}

			if(property == ClientPredef.MATERIAL_BRAND){
				if(selected){
					SystemGlobal.brandState = 0;
				}else{
					_core.view.materialContentManager.resetBrand();
					SystemGlobal.brandState = this.data.id;
				}
				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}

			if(property == ClientPredef.MATERIAL_COLOR){
				if(selected){
					SystemGlobal.colorState = 0;
				}else{
					_core.view.materialContentManager.resetColor();
					SystemGlobal.colorState = this.data.id;
				}
				list = _core.dataManager.getMainMaterials();
				_core.view.mainMaterialGrid.setItems(list);
			}

			if(selected){
				reset();
			}else{
				selected = true;
				UISprite active = this.GetComponentsInChildren<UISprite>()[1];
				active.enabled = true;
			}
		}
	}
}
