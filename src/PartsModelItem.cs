/*
 * Acts as the grid entry for one parts-model item. setData binds the ItemData and selects the
 * entry if the record is flagged or its id matches the parts-model state stored for the current
 * process. It then loads an icon. Selecting runs viewChange first: it highlights this entry,
 * resets the material tabs, records the id in SystemGlobal and swaps the edition panel for the
 * parts panel. dataChange runs next: it fetches the item's details, marks which ones start
 * initialised and passes them to the detail grid.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu ( "Unity_Pro/scripts/comp/PartsModelItem" )]
public class PartsModelItem : MonoBehaviour {
	private Core _core = Core.getInstance();
	public ItemData data;
	public bool selected = false;
	private Texture icon;

	void Start () {
	}

	void Update () {

	}

	IEnumerator resetPartsViewLater(){
		yield return new WaitForEndOfFrame();
		_core.view.partsModelGrid.resetPartsView();
	}

	/*
	 * 重置选中状态
	 * */
	public void resetSelect(){
        //先置灰选中样式
		UISprite sp1 = GetComponentsInChildren<UISprite>()[1];
		if(sp1.enabled){
			sp1.enabled = false;
		}
        //先置灰模特图
		UITexture texture = GetComponentInChildren<UITexture> ();
		if(texture.enabled){
			texture.enabled = false;
		}
	}

	/// <summary>
	/// Ids of zero or less skip selection and init and only get an icon.
	/// </summary>
	public void setData(ItemData _data){
		data = _data;
		UISprite sp1 = GetComponentsInChildren<UISprite>()[1];
		sp1.enabled = false;
		if(data.id>0 && data.selected){
			doSelect();
			data.selected = false;
		}
		if(data.id>0){
			// Restores the earlier pick: partsModelState applies in the virtual process and
			// otherPartsModelState in the other virtual process.
			if((SystemGlobal.partsModelState==data.id && SystemGlobal.process==ClientPredef.PROCESS_VIRTUAL) || (SystemGlobal.otherPartsModelState==data.id && SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL)){
				doSelect ();
			}
		}
		if(data.id>0 && data.init){
			doInit ();
			data.init = false;
		}
		
		iconLoad ();
	}

	/// <summary>
	/// Unlike resetSelect, this clears the selected flag as well, but it leaves the model texture
	/// visible.
	/// </summary>
	public void resetSelected(){
		UISprite sp1 = GetComponentsInChildren<UISprite>()[1];
		sp1.enabled = false;
		selected = false;
	}

	/// <summary>
	/// Hides only the highlight. The selected flag and the texture are left as they are.
	/// </summary>
	public void resetView(){
		UISprite sp1 = GetComponentsInChildren<UISprite>()[1];
		sp1.enabled = false;
	}

	/// <summary>
	/// editionUpdate is cleared only for click-driven selection. Selection from setData leaves it
	/// unchanged.
	/// </summary>
	private void OnClick(){
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
			doSelect();
			SystemGlobal.editionUpdate = false;
		}
	}

	/// <summary>
	/// Init refreshes only the detail grid. It does not highlight the entry or update the stored
	/// state.
	/// </summary>
	public void doInit(){
		dataChange ();
	}

	public void doSelect(){
		viewChange ();
		dataChange ();
	}

	public void viewChange(){
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
			UISprite sp1 = GetComponentsInChildren<UISprite>()[1];
			UITexture texture = GetComponentInChildren<UITexture> ();
			_core.view.partsModelGrid.resetItemSelected();
			sp1.enabled = true;
			texture.enabled = true;
			_core.view.descLabel1.SetActive(false);

				_core.materialTabManager.hideMaterial();
				_core.materialTabManager.reset();

			if(SystemGlobal.process==ClientPredef.PROCESS_VIRTUAL){
				SystemGlobal.partsModelState = data.id;
			}
			if(SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL){
				SystemGlobal.otherPartsModelState = data.id;
			}
			selected = true;
			// If the parts panel is hidden (scale x of 0), it is shown at full scale and the
			// edition panel is collapsed to zero.
			if(_core.view.partsModelUI.transform.localScale.x==0){
				_core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.partsModelUI.transform.localScale = new Vector3(1, 1, 1);
			}
		}
	}
	
	public void dataChange(){
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading && data!=null) {
			ArrayList items;
			int i = 0;
				items = _core.dataManager.getDetail(data.id);
				if(items.Count>0){
					// The collocation's detailInit is split on ';' with empty entries dropped, and
					// comparison starts at the second token. For example, "5;12;14" marks items 12
					// and 14 as init. A non-numeric token makes int.Parse throw.
					if(SystemGlobal.collocationId>0 && SystemGlobal.process==ClientPredef.PROCESS_VIRTUAL && SystemGlobal.productId==ClientPredef.PRODUCT_ENTIRESUIT){
						ItemData collocation = _core.dataManager.getCollocation(SystemGlobal.collocationId);
						if(collocation!=null){
							string[] details = collocation.detailInit.Split(new char[]{';'},System.StringSplitOptions.RemoveEmptyEntries);
							for(;i<items.Count; i++){
								ItemData item = (ItemData)items[i];
								for(int j=1; j<details.Length; j++){
									int id = int.Parse (details[j]);
									if(id==item.id){
										item.init = true;
										break;
									}
								}
							}
						}
					}else if(SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL && SystemGlobal.otherQianDai>0 && SystemGlobal.otherHouDai>0 && SystemGlobal.otherKujiao>0){
						i = 0;
						for(;i<items.Count; i++){
							ItemData item = (ItemData)items[i];
							if(item.id==SystemGlobal.otherQianDai || item.id==SystemGlobal.otherHouDai || item.id==SystemGlobal.otherKujiao){
								item.init = true;
							}
						}
					}else if(data.selected || data.init){
						ItemData item = (ItemData)items[0];
						item.init = true;
					}
				}
			// The list is emptied right after setItems, so the detail grid must finish reading it
			// during that call.
			_core.view.detailModelGrid.setItems(items);
			items.Clear();
		}
	}
	
	/// <summary>
	/// Ids 1 to 15 map onto five collocation icons, each shared by three ids five apart (for
	/// example 2, 7 and 12). Any other id loads nothing and keeps the current texture.
	/// </summary>
	public void iconLoad(){
		string path = null;
		if(data.id==2 || data.id==7 || data.id==12){
			path = "collocation/xd";
		}
		if(data.id==1 || data.id==6 || data.id==11){
			path = "collocation/lx";
		}
		if(data.id==3 || data.id==8 || data.id==13){
			path = "collocation/kd";
		}
		if(data.id==4 || data.id==9 || data.id==14){
			path = "collocation/xk";
		}
		if(data.id==5 || data.id==10 || data.id==15){
			path = "collocation/ks";
		}
		Texture tex = null;
		if(path!=null){
			tex =  (Texture)Resources.Load(path);
		}
		if(tex!=null){
			UITexture texture = GetComponentInChildren<UITexture> ();
			texture.mainTexture = tex;
		}
	}
}
