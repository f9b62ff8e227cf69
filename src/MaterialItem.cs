/*
 * Acts as the swatch for one material record. setData stores the MaterialVO and loads its icon.
 * Depending on the record's selected or init flag, it then selects the swatch or only loads its
 * full texture. Selecting clears the selection in that type's grid, writes the record number into
 * the shared description label, stores the record as the current choice in SystemGlobal, turns on
 * the highlight sprite and calls picLoad. picLoad finds the texture in Resources, and show paints
 * it onto scene models found by name, tagging each model's DragRotate with the record. Each frame,
 * Update restores the highlight and shows or hides main-type swatch textures by on-screen
 * position.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

[AddComponentMenu ( "Unity_Pro/scripts/comp/MaterialItem" )]
public class MaterialItem : MonoBehaviour {
	/// <summary>
	/// Shared singleton that gives access to the view, the data manager and the mix material
	/// manager.
	/// </summary>
	private Core _core = Core.getInstance ();
	public MaterialVO data;
	public bool selected = false;
	/// <summary>
	/// Highlight sprite. Start finds it, and resetSelect and doSelect look it up again, so those
	/// two do not depend on Start having run.
	/// </summary>
	private UISprite sp1;
	private bool updateLater = false;
	private Texture pic;
	private Texture icon;

	/// <summary>
	/// The highlight starts hidden, and Update turns it back on whenever selected is true.
	/// </summary>
	void Start () {
		sp1 = GetComponentInChildren<UISprite> ();
		sp1.enabled = false;
	}

	/// <summary>
	/// Update only ever switches the highlight on. Turning it off happens in resetSelect.
	/// </summary>
	void Update () {
		if(selected && !sp1.enabled){
			sp1.enabled = true;
		}

		updateIcon ();
	}

	/// <summary>
	/// Shows or hides main-type swatches by position. x is the clip view's local x plus this item's
	/// local x. An item at 300 in a view at -600 gives -300, so its texture is disabled; an item at
	/// 500 gives -100, so it is enabled. At exactly 1200 or -200 neither branch matches and the
	/// texture keeps its state. Other types are not touched.
	/// </summary>
	public void updateIcon(){
		UITexture texture = GetComponentInChildren<UITexture> ();

		if(data!=null && data.type==ClientPredef.MATERIAL_MAIN){
			double x = _core.view.mainMaterialClipView.transform.localPosition.x + transform.localPosition.x;
			if(x<1200 && x>-200 && texture.enabled==false){
				texture.enabled = true;
			}else if(x>1200 || x<-200){
				if(texture.enabled){
					texture.enabled = false;
				}
			}
		}
	}

	/// <summary>
	/// Clears both the highlight and the flag, so a later doSelect on this item gets past its early
	/// return.
	/// </summary>
	public void resetSelect(){
		sp1 = GetComponentInChildren<UISprite> ();
		if(sp1.enabled){
			sp1.enabled = false;
		}
		selected = false;
	}

	/// <summary>
	/// The icon always loads first. A set selected flag takes precedence over init, and the flag
	/// that was acted on is set false on the record, so handing the same record in again does not
	/// repeat that action.
	/// </summary>
	public void setData(MaterialVO vo){
		data = vo;
		iconLoad ();
		if(data.selected){
			doSelect();
			data.selected = false;
		}else if(data.init){
			data.init = false;
			updateLater = true;
			// The init path only loads and shows the texture. It leaves the highlight, label, grid
			// selection and selected flag unchanged.
			doInit();
		}
	}

	public void doInit(){
		if (data != null ) {
			picLoad();
		}
	}

	/// <summary>
	/// Clicks are ignored while the loading overlay is active or a material load is running.
	/// </summary>
	private void OnClick(){
		if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
			doSelect();
		}
	}
	
	/// <summary>
	/// Returns at once if already selected, so repeated clicks do nothing. The grid reset runs
	/// before this item's highlight and flag are set.
	/// </summary>
	public void doSelect(){
		if(data!=null){
			if(selected){
				return;
			}
			
			if(data.type==ClientPredef.MATERIAL_MAIN){
				// While the shirt tab is active, a main-type swatch does not clear the main grid's
				// selection, change the label or replace the main fabric choice.
				if(!_core.view.shirtMaterialTabButton.GetComponent<MaterialTabButton>().selected){
					_core.view.mainMaterialGrid.resetMaterialSelect();
				}
				
				if(!_core.view.shirtMaterialTabButton.GetComponent<MaterialTabButton>().selected){
					_core.view.descLabel1.SetActive(true);
					UILabel label = _core.view.descLabel1.GetComponent<UILabel>();
					// The label shows a fixed prefix followed by the record's number.
					label.text = "编号: " + data.number;
					SystemGlobal.mainMaterialVo = data;
				}
			}
			// Unlike the main branch, the remaining branches write the label without activating
			// descLabel1.
			if(data.type==ClientPredef.MATERIAL_INNER){
				_core.view.innerMaterialGrid.resetMaterialSelect();
				UILabel label = _core.view.descLabel1.GetComponent<UILabel>();
				label.text = "编号: " + data.number;
				SystemGlobal.innerMaterialVo = data;
			}
			if(data.type==ClientPredef.MATERIAL_MIX){
				_core.view.mixMaterialGrid.resetMaterialSelect();
				UILabel label = _core.view.descLabel1.GetComponent<UILabel>();
				label.text = "编号: " + data.number;
				SystemGlobal.mixMaterialVo = data;
			}
			if(data.type==ClientPredef.MATERIAL_SHIRT){
				_core.view.shirtMaterialGrid.resetMaterialSelect();
				UILabel label = _core.view.descLabel1.GetComponent<UILabel>();
				label.text = "编号: " + data.number;
				SystemGlobal.shirtMaterialVo = data;
			}
			if(data.type==ClientPredef.MATERIAL_TIE){
				_core.view.tieMaterialGrid.resetMaterialSelect();
				UILabel label = _core.view.descLabel1.GetComponent<UILabel>();
				label.text = "编号: " + data.number;
				SystemGlobal.tieMaterialVo = data;
			}
			// These are set after the grid's resetMaterialSelect call, so whatever that call
			// clears, this item ends up highlighted and selected.
			sp1 = GetComponentInChildren<UISprite>();
			selected = true;
			sp1.enabled = true;
			picLoad();
		}
	}
	
	/// <summary>
	/// Records with a negative id load from the bundled image folder and all others from the
	/// download folder, using the file name plus an _i suffix. A null file name or a missing asset
	/// leaves the current UITexture texture in place.
	/// </summary>
	public void iconLoad(){
		string name = _core.dataManager.getFileName (data.icon);
		if (name != null) {
			if(data.id<0){
				icon =  (Texture)Resources.Load("image/"+ name + "_i");
			}else{
				icon =  (Texture)Resources.Load("download/"+ name + "_i");
			}
			if(icon!=null){
				UITexture tex = GetComponentInChildren<UITexture> ();
				tex.mainTexture = icon;
			}
		}
	}

	IEnumerator loadIcon(string name){
		WWW www = new WWW("file://" + Application.persistentDataPath + "/" + name + ".jpg");
		yield return www;
		if(www.error == null && www.isDone){
			icon = www.texture;
		}
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// Uses the same folder rule as iconLoad but with a _p suffix. If the asset is missing, show is
	/// never called and the models keep their previous texture.
	/// </summary>
	public void picLoad(){
		string name = _core.dataManager.getFileName (data.material);
		if (name != null) {
			if(data.id<0){
				pic = (Texture)Resources.Load("image/"+ name + "_p");
			}else{
				pic = (Texture)Resources.Load("download/"+ name + "_p");
			}
			if(pic!=null){
				show(pic);
			}
		}
	}

	IEnumerator loadPic(string name){
		WWW www = new WWW("file://" + Application.persistentDataPath + "/" + name + ".jpg");
		yield return www;
		if(www.error == null && www.isDone){
			pic = www.texture;
		}
		Resources.UnloadUnusedAssets();
	}
	
	/// <summary>
	/// Each material type paints its own set of models, found by GameObject.Find on names built
	/// from item ids, and points each model's DragRotate.materialVO at this record. In the inner,
	/// mix, shirt and tie branches, names that Find does not resolve are skipped.
	/// </summary>
	private void show(Texture picTex){
		if(picTex!=null){
			GameObject model = null;
			// Only the first inner detail for the current edition is painted.
			if(data.type==ClientPredef.MATERIAL_INNER){
				SystemGlobal.innerMaterialVo = data;
				ArrayList items = _core.dataManager.getInnerDetails(SystemGlobal.editionState);
				if(items.Count>0){
					ItemData item = (ItemData)items[0];
					model = GameObject.Find ("Detail_FBX_" + item.id);
					if(model!=null){
						model.renderer.material.mainTexture = picTex;
						model.GetComponent<DragRotate>().materialVO = data;
					}
				}
			}
			// In the virtual process the choice is stored as mixMaterialVo and editionState is
			// used. Any other process uses otherMixMaterialVO and otherEditionState.
			if(data.type==ClientPredef.MATERIAL_MIX){
				ArrayList items;
				if(SystemGlobal.process==ClientPredef.PROCESS_VIRTUAL){
					SystemGlobal.mixMaterialVo = data;
					items = _core.dataManager.getMixDetails(SystemGlobal.editionState);
				}else{
					SystemGlobal.otherMixMaterialVO = data;
					items = _core.dataManager.getMixDetails(SystemGlobal.otherEditionState);
				}

				// parts holds the mixMaterialId values allowed for the current product. For an
				// entire suit outside both virtual processes, or a product that matches no check,
				// it stays empty and no mix model is painted.
				ArrayList parts = new ArrayList();
				if(SystemGlobal.productId==ClientPredef.PRODUCT_ENTIRESUIT){
					if(SystemGlobal.process==ClientPredef.PROCESS_VIRTUAL){
						parts = SystemGlobal.mixEntireSuit;
					}
					if(SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL){
						parts = SystemGlobal.mixTrousers;
					}
				}
				if(SystemGlobal.productId==ClientPredef.PRODUCT_SUIT){
					parts = SystemGlobal.mixSuit;
				}
				if(SystemGlobal.productId==ClientPredef.PRODUCT_TROUSERS){
					parts = SystemGlobal.mixTrousers;
				}
				if(SystemGlobal.productId==ClientPredef.PRODUCT_SHIRT){
					parts = SystemGlobal.mixShirt;
				}
				if(SystemGlobal.productId==ClientPredef.PRODUCT_VEST){
					parts = SystemGlobal.mixVest;
				}
				if(SystemGlobal.productId==ClientPredef.PRODUCT_TOPCOAT){
					parts = SystemGlobal.mixTopCoat;
				}
				
				for(int i=0; i<items.Count; i++){
					ItemData item = (ItemData)items[i];
					if(parts.IndexOf(item.mixMaterialId)>=0){
						model = GameObject.Find ("Detail_FBX_" + item.id);
						if(model!=null){
							model.renderer.material.mainTexture = picTex;
							model.GetComponent<DragRotate>().materialVO = data;
						}
					}
				}
			}
			// This branch also runs for a record of any type while the shirt tab is selected. A
			// main swatch therefore paints the shirt models instead of the main garment.
			if(data.type==ClientPredef.MATERIAL_SHIRT || _core.view.shirtMaterialTabButton.GetComponent<MaterialTabButton>().selected){
				SystemGlobal.shirtMaterialVo = data;
				ArrayList items = _core.dataManager.getShirtDetails(SystemGlobal.editionState);
				for(int i=0; i<items.Count; i++){
					ItemData item = (ItemData)items[i];
					model = GameObject.Find ("Detail_FBX_" + item.id);
					// For ids 435, 461 and 482, every child of the cloned object named CS_d plus
					// the id is painted, instead of a Detail_FBX model.
					if(item.id==435 || item.id==461 || item.id==482){
						model = GameObject.Find ("CS_d" + item.id + "(Clone)");
						if(model!=null){
							foreach(Transform t in model.transform){
								t.renderer.material.mainTexture = picTex;
								t.GetComponent<DragRotate>().materialVO = data;
							}
						}
					}else if(model!=null){
						model.renderer.material.mainTexture = picTex;
						model.GetComponent<DragRotate>().materialVO = data;
					}
				}
			}
			if(data.type==ClientPredef.MATERIAL_TIE){
				SystemGlobal.tieMaterialVo = data;
				ArrayList items = _core.dataManager.getTieDetails(SystemGlobal.editionState);
				for(int i=0; i<items.Count; i++){
					ItemData item = (ItemData)items[i];
					model = GameObject.Find ("Detail_FBX_" + item.id);
					if(model!=null){
						model.renderer.material.mainTexture = picTex;
						model.GetComponent<DragRotate>().materialVO = data;
					}
				}
			}
			// When the main model has no renderer of its own, each of its direct children is
			// painted instead.
			if(data.type==ClientPredef.MATERIAL_MAIN && !_core.view.shirtMaterialTabButton.GetComponent<MaterialTabButton>().selected){
				SystemGlobal.mainMaterialVo = data;
				ItemData main = _core.dataManager.getMainModelByEdition(SystemGlobal.editionState);
				ArrayList other = _core.dataManager.getOtherDetails(SystemGlobal.editionState);
				
				GameObject part = null;
				GameObject cutModel = GameObject.Find ("ModelFBX_"+main.id);
				if(cutModel.renderer==null){
					foreach(Transform t in cutModel.transform){
						t.renderer.material.mainTexture = picTex;
						t.GetComponent<DragRotate>().materialVO = data;
					}
				}else{
					cutModel.renderer.material.mainTexture = picTex;
					cutModel.GetComponent<DragRotate>().materialVO = data;
				}
				
				// updateLater, which setData sets on the init path, is cleared once the main
				// texture has been applied.
				updateLater = false;
				_core.mixMaterialManager.show(null);
				for(int i=0; i<other.Count; i++){
					ItemData item = (ItemData)other[i];
					part = GameObject.Find ("Detail_FBX_" + item.id);
					if(part!=null){
						part.renderer.material.mainTexture = picTex;
						part.GetComponent<DragRotate>().materialVO = data;
					}
				}
			}
		}
	}
}
