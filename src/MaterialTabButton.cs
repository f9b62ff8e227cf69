/*
 * Drives one tab of the material picker. A click is ignored while the loading view is active or a
 * material load is in progress. Otherwise it clears the other tabs through the material tab
 * manager, marks this tab selected and runs buttonAction. buttonAction branches on tabButtonId to
 * show one material panel, hide the others and fill that panel's grid from the data manager. In
 * that grid it flags either the entries named by the current collocation's materialInit or the
 * previously chosen material, falling back to the first entry. It also shows or hides tie and
 * shirt detail models by scaling GameObjects it finds by name, and it records the product and
 * edition state it last filled the grid for.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/MaterialTabButton")]

public class MaterialTabButton : MonoBehaviour{
	
	/// <summary>
	/// Compared against the ClientPredef tab constants and the literal 8 in buttonAction to decide
	/// which panel this button fills.
	/// </summary>
	public int tabButtonId;
	
	/// <summary>
	/// Set by OnClick and cleared by reset; while it is true, a further click returns at once.
	/// </summary>
	public bool selected;
	
	/// <summary>
	/// Second UISprite among this object and its children, used as the selection highlight; Start
	/// and reset both fetch it by index 1, so the hierarchy needs at least two sprites.
	/// </summary>
	public UISprite sp1;

	//当前选中的套装ID
	private int collocationId;
	
	/// <summary>
	/// Product and edition state captured at the end of each material branch; the shirt branch
	/// compares editionId with the current edition state to see whether it changed since this
	/// button last filled its grid.
	/// </summary>
	private int productId;
	
	private int editionId;
	
	/// <summary>
	/// Shared singleton giving access to the views, managers and data used below.
	/// </summary>
	private Core _core = Core.getInstance();
	// Use this for initialization
	void Start () {
		// The highlight starts hidden until OnClick selects this tab.
		sp1 = this.GetComponentsInChildren<UISprite>()[1];
		sp1.enabled = false;
	}
	
	public void reset(){
		// Fetches the sprite again so reset also works if it runs before Start.
		sp1 = this.GetComponentsInChildren<UISprite>()[1];
		selected = false;
		sp1.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void OnClick(){
		// Both guards are checked again inside buttonAction; here they keep the selection state
		// from changing during a load.
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			if(selected)return;
			// Other tabs are cleared through the manager before this one is marked selected.
			_core.materialTabManager.reset();
			// These three elements are hidden on every material click; only the tabButtonId 8
			// branch of buttonAction shows them again.
			_core.view.partsTabBarBack.SetActive(false);
			_core.view.editionTabButton.transform.localScale = new Vector3(0,0,0);
			_core.view.partsModelMenu.transform.localScale = new Vector3(0,0,0);
			selected = true;
			sp1.enabled = true;
			buttonAction();
			SystemGlobal.editionUpdate = false;
		}
	}
	
	public void buttonAction(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			GameObject materialContentsUI = _core.view.materialContentsUI;
			GameObject mixMaterialUI = _core.view.mixMaterialUI;
			// Loop index shared by the default-selection loops in every branch.
			int i = 0;
			UILabel descLabel = _core.view.descLabel1.GetComponent<UILabel>();
			// Main material branch: it is the only branch that leaves descLabel1 active and scales
			// materialContentsUI up.
			if(tabButtonId == ClientPredef.TAB_MAIN_MATERIAL){
				showTie();
				_core.materialTabManager.showMainMaterial();
				materialContentsUI.transform.localScale = new Vector3(1, 1, 1);
				mixMaterialUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.searchUI.transform.localScale = new Vector3(1, 1, 1);
				_core.view.partsModelUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionButton.transform.localScale = new Vector3(0, 0, 0);
				_core.view.partsModelGrid.resetItemSelected();
				MaterialVO vo;
				System.Collections.ArrayList arr = _core.dataManager.getMainMaterials();
				_core.view.descLabel1.SetActive(true);
				// Collocation defaults apply only for the entire-suit product with a positive
				// collocation id that differs from the one this button last applied; choosing the
				// same collocation again falls through to the else branch.
				if(SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT && SystemGlobal.collocationId > 0 && collocationId != SystemGlobal.collocationId){//全套读取配置文件
					collocationId = SystemGlobal.collocationId;
					ItemData collocation = _core.dataManager.getCollocation(SystemGlobal.collocationId);
					if(collocation!=null){
						// StringSplitOptions.None keeps empty entries, so slot positions stay
						// fixed: for example "12;;7;;" splits into five entries, with index 1
						// empty.
						string[] initIds = collocation.materialInit.Split(new char[]{';'}, System.StringSplitOptions.None );
						for(int j = 0;j<arr.Count;j++){
							vo = (MaterialVO) arr[j];
							// materialInit is a ';'-separated list of ids by slot: index 0 main, 1
							// lining, 2 mix, 3 shirt, 4 tie. An empty slot marks nothing.
							if(initIds[0]==vo.id.ToString()){
								vo.init = true;
							}
						}
						// The grid is refreshed only when the collocation is found, while
						// collocationId has already been updated either way.
						descLabel.text = string.Empty;
						_core.view.mainMaterialGrid.setItems(arr);
					}
				}else{
					//面料默认值初始化
					if(arr.Count>0){
						// Marks the stored main material as selected, or the first entry when none
						// is stored; an empty list marks nothing but is still passed to setItems.
						if(SystemGlobal.mainMaterialVo != null){
							for(i=0;i<arr.Count;i++){
								MaterialVO vo1 = (MaterialVO)arr[i];
								if(vo1.id == SystemGlobal.mainMaterialVo.id){
									vo1.selected = true;
								}
							}
						}else{
							MaterialVO vo1 = (MaterialVO)arr[0];
							vo1.selected = true;
						}
					}
					descLabel.text = string.Empty;
					_core.view.mainMaterialGrid.setItems(arr);
				}
				productId = SystemGlobal.productId;
				editionId = SystemGlobal.editionState;
				if(SystemGlobal.mainMaterialVo != null){
					// Replaces the empty text set above with the stored material's number,
					// whichever path filled the grid.
					_core.view.descLabel1.GetComponent<UILabel>().text = "编号: "+SystemGlobal.mainMaterialVo.number;
				}
			}
			// Inner material branch: it calls hideTie instead of showTie, and only the search UI
			// is scaled up, not either content panel.
			if(tabButtonId == ClientPredef.TAB_INNER_MATERIAL){
				hideTie();
				_core.materialTabManager.showInnerMaterial();
				materialContentsUI.transform.localScale = new Vector3(0, 0, 0);
				mixMaterialUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.searchUI.transform.localScale = new Vector3(1, 1, 1);
				_core.view.descLabel1.SetActive(false);
				_core.view.partsModelUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionButton.transform.localScale = new Vector3(0, 0, 0);
				_core.view.partsModelGrid.resetItemSelected();
				MaterialVO vo;
				System.Collections.ArrayList arr = _core.dataManager.getOtherMaterials(ClientPredef.MATERIAL_INNER);
				if(SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT && SystemGlobal.collocationId > 0 && collocationId != SystemGlobal.collocationId){//全套读取配置文件
					collocationId = SystemGlobal.collocationId;
					ItemData collocation = _core.dataManager.getCollocation(SystemGlobal.collocationId);
					if(collocation!=null){
						string[] initIds = collocation.materialInit.Split(new char[]{';'}, System.StringSplitOptions.None );
						for(int j = 0;j<arr.Count;j++){
							vo = (MaterialVO) arr[j];
							if(initIds[1]==vo.id.ToString()){
								vo.init = true;
							}
						}
						_core.view.innerMaterialGrid.setItems(arr);
					}
				}else{
					//里料默认值初始化
					if(arr.Count>0){
						if(SystemGlobal.innerMaterialVo != null){
							for(i=0;i<arr.Count;i++){
								vo = (MaterialVO)arr[i];
								if(vo.id == SystemGlobal.innerMaterialVo.id){
									vo.selected = true;
								}
							}
						}else{
							vo = (MaterialVO)arr[0];
							vo.selected = true;
						}
					}
					_core.view.innerMaterialGrid.setItems(arr);
				}
				productId = SystemGlobal.productId;
				editionId = SystemGlobal.editionState;
			}
			if(tabButtonId == ClientPredef.TAB_MIX_MATERIAL){
				showTie();
				_core.materialTabManager.showMixMaterial();
				materialContentsUI.transform.localScale = new Vector3(0, 0, 0);
				mixMaterialUI.transform.localScale = new Vector3(1, 1, 1);
				_core.view.searchUI.transform.localScale = new Vector3(1, 1, 1);
				_core.view.descLabel1.SetActive(false);
				_core.view.partsModelUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionButton.transform.localScale = new Vector3(0, 0, 0);
				_core.view.partsModelGrid.resetItemSelected();
				// The mix panel is reset and then initialised for the current product; a product
				// that matches none of the three constants gets only the reset.
				_core.mixMaterialManager.resetMixPanel();
				if(SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT){
					_core.mixMaterialManager.initEntireSuit();
				}
				if(SystemGlobal.productId == ClientPredef.PRODUCT_SUIT){
					_core.mixMaterialManager.initSuit();
				}
				if(SystemGlobal.productId == ClientPredef.PRODUCT_SHIRT){
					_core.mixMaterialManager.initShirt();
				}
				MaterialVO vo;
				System.Collections.ArrayList arr = _core.dataManager.getOtherMaterials(ClientPredef.MATERIAL_MIX);
				if(SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT && SystemGlobal.collocationId > 0 && collocationId != SystemGlobal.collocationId){//全套读取配置文件
					collocationId = SystemGlobal.collocationId;
					ItemData collocation = _core.dataManager.getCollocation(SystemGlobal.collocationId);
					if(collocation!=null){
						string[] initIds = collocation.materialInit.Split(new char[]{';'}, System.StringSplitOptions.None );
						for(int j = 0;j<arr.Count;j++){
							vo = (MaterialVO) arr[j];
							if(initIds[2]==vo.id.ToString()){
								vo.init = true;
							}
						}
						_core.view.mixMaterialGrid.setItems(arr);
					}
				}else{
					//默认值初始化
					if(arr.Count>0){
						// SystemGlobal.process decides which stored mix material counts:
						// PROCESS_VIRTUAL uses mixMaterialVo and PROCESS_OTHER_VIRTUAL uses
						// otherMixMaterialVO. Any other process, or a null stored value, selects
						// the first entry.
						if( (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL    && null!=SystemGlobal.mixMaterialVo) ||
							(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && null!=SystemGlobal.otherMixMaterialVO) ){
							for(i=0;i<arr.Count;i++){
								vo = (MaterialVO)arr[i];
								if( SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL    && vo.id == SystemGlobal.mixMaterialVo.id ){
									vo.selected = true;
								}
								if( SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && vo.id == SystemGlobal.otherMixMaterialVO.id ){
									vo.selected = true;
								}
							}
						}else{
							vo = (MaterialVO)arr[0];
							vo.selected = true;
						}
					}
					_core.view.mixMaterialGrid.setItems(arr);
				}
				productId = SystemGlobal.productId;
				editionId = SystemGlobal.editionState;
			}
			if(tabButtonId == ClientPredef.TAB_SHIRT_MATERIAL){
				showTie();
				_core.materialTabManager.showShirtMaterial();
				materialContentsUI.transform.localScale = new Vector3(0, 0, 0);
				mixMaterialUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.searchUI.transform.localScale = new Vector3(1, 1, 1);
				_core.view.descLabel1.SetActive(false);
				_core.view.partsModelUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionButton.transform.localScale = new Vector3(0, 0, 0);
				_core.view.partsModelGrid.resetItemSelected();
				MaterialVO vo;
				System.Collections.ArrayList arr = _core.dataManager.getOtherMaterials(ClientPredef.MATERIAL_SHIRT);
				if(SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT && SystemGlobal.collocationId > 0 && collocationId != SystemGlobal.collocationId){//全套读取配置文件
					collocationId = SystemGlobal.collocationId;
					ItemData collocation = _core.dataManager.getCollocation(SystemGlobal.collocationId);
					if(collocation!=null){
						string[] initIds = collocation.materialInit.Split(new char[]{';'}, System.StringSplitOptions.None );
						for(int j = 0;j<arr.Count;j++){
							vo = (MaterialVO) arr[j];
							if(initIds[3]==vo.id.ToString()){
								vo.init = true;
							}
						}
						_core.view.shirtMaterialGrid.setItems(arr);
					}
				}else{
					//默认值初始化
					if(arr.Count>0){
						if(SystemGlobal.shirtMaterialVo != null){
							// If the stored shirt material's type is not MATERIAL_SHIRT and the
							// edition state differs from the one this button last saw, the first
							// entry is flagged init rather than selected. Otherwise the stored id
							// is matched. Before any fill, editionId is still 0.
							if(SystemGlobal.shirtMaterialVo.type != ClientPredef.MATERIAL_SHIRT  && editionId!=SystemGlobal.editionState){
								vo = (MaterialVO)arr[0];
								vo.init = true;
							}else{
								for(i=0;i<arr.Count;i++){
									vo = (MaterialVO)arr[i];
									if(vo.id == SystemGlobal.shirtMaterialVo.id){
										vo.selected = true;
									}
								}
							}
						}else{
							vo = (MaterialVO)arr[0];
							vo.selected = true;
						}
					}
					_core.view.shirtMaterialGrid.setItems(arr);
				}
				productId = SystemGlobal.productId;
				editionId = SystemGlobal.editionState;
			}
			if(tabButtonId == ClientPredef.TAB_TIE_MATERIAL){
				showTie();
				_core.materialTabManager.showTieMaterial();
				materialContentsUI.transform.localScale = new Vector3(0, 0, 0);
				mixMaterialUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.searchUI.transform.localScale = new Vector3(1, 1, 1);
				_core.view.descLabel1.SetActive(false);
				_core.view.partsModelUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
				_core.view.editionButton.transform.localScale = new Vector3(0, 0, 0);
				_core.view.partsModelGrid.resetItemSelected();
				MaterialVO vo;
				System.Collections.ArrayList arr = _core.dataManager.getOtherMaterials(ClientPredef.MATERIAL_TIE);
				if(SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT && SystemGlobal.collocationId > 0 && collocationId != SystemGlobal.collocationId){//全套读取配置文件
					collocationId = SystemGlobal.collocationId;
					ItemData collocation = _core.dataManager.getCollocation(SystemGlobal.collocationId);
					if(collocation!=null){
						string[] initIds = collocation.materialInit.Split(new char[]{';'}, System.StringSplitOptions.None );
						for(int j = 0;j<arr.Count;j++){
							vo = (MaterialVO) arr[j];
							if(initIds[4]==vo.id.ToString()){
								vo.init = true;
							}
						}
						_core.view.tieMaterialGrid.setItems(arr);
					}
				}else{
					//默认值初始化
					if(arr.Count>0){
						if(SystemGlobal.tieMaterialVo != null){
							for(i=0;i<arr.Count;i++){
								vo = (MaterialVO)arr[i];
								if(vo.id == SystemGlobal.tieMaterialVo.id){
									vo.selected = true;
								}
							}
						}else{
							vo = (MaterialVO)arr[0];
							vo.selected = true;
						}
					}
					_core.view.tieMaterialGrid.setItems(arr);
				}
				productId = SystemGlobal.productId;
				editionId = SystemGlobal.editionState;
			}
			// Value 8 is not a material tab: it hides the materials, forwards a click to the
			// edition tab's ModellTabButton, turns off that button's highlight and restores the
			// elements that OnClick hid.
			if(tabButtonId == 8){
				_core.materialTabManager.hideMaterial();
				 ModellTabButton mButton = _core.view.editionTabButton.GetComponent<ModellTabButton>();
				 mButton.OnClick();
				 mButton.sp1.enabled = false;
				_core.view.partsTabBarBack.SetActive(true);
				_core.view.editionTabButton.transform.localScale = new Vector3(1, 1, 1);
				_core.view.partsModelMenu.transform.localScale = new Vector3(1, 1, 1);
			}
		}
	}
	
	/**
	 * 隐藏领带
	 */
	public void hideTie(){
		// Hides the tie and shirt detail models for the current product by scaling them to zero.
		System.Collections.ArrayList arr = _core.dataManager.getTieDetails(SystemGlobal.productId);
		if(SystemGlobal.editionState == 5){//五版单写实拼贴领带还是不能隐藏，否则跳线
			// When edition state is 5, this object is found by its fixed name and scaled, in
			// addition to the list-driven hiding below.
			GameObject obj = GameObject.Find("Detail_FBX_163");
			obj.transform.localScale = new Vector3(0, 0, 0);
  		}
		setModelVisible(arr,false);
		arr = _core.dataManager.getShirtDetails(SystemGlobal.productId);//衬衫内支与衬衫外支在换面料的时候，需要隐藏，因此里面有可更换模型。
		setModelVisible(arr,false);
	}
	
	/**
	 * 显示领带
	 */
	public void showTie(){
		// Reverses hideTie by setting unit scale on the same tie and shirt detail objects, so the
		// two calls can alternate as tabs change.
		System.Collections.ArrayList arr = _core.dataManager.getTieDetails(SystemGlobal.productId);
		if(SystemGlobal.editionState == 5){//五版单写实拼贴显示
			GameObject obj = GameObject.Find("Detail_FBX_163");
			obj.transform.localScale = new Vector3(1, 1, 1);
  		}
		setModelVisible(arr,true);
		arr = _core.dataManager.getShirtDetails(SystemGlobal.productId);
		setModelVisible(arr,true);
	}
	
	/// <summary>
	/// Toggles visibility through scale instead of SetActive, so the objects stay active and
	/// GameObject.Find, which only returns active objects, can still locate them on later calls.
	/// </summary>
	public void setModelVisible(System.Collections.ArrayList list , bool f){
		int i = 0;
		GameObject obj = null;
		ItemData vo = null;
		for(; i<list.Count; i++){
			vo = (ItemData)list[i];
			// Objects are looked up as "Detail_" plus the item id, so id 42 gives Detail_42; items
			// with no matching object are skipped.
			obj = GameObject.Find("Detail_"+vo.id);
			if(obj!=null){
				if(f){
					obj.transform.localScale =new Vector3(1, 1, 1);
				}else{
					obj.transform.localScale =new Vector3(0, 0, 0);
				}
			}
		}
	}
}
