/*
 * Drives a step-by-step customization flow from one "next" button, then turns the finished choices
 * into an order URL that opens in the browser. OnClick reads the shared step in
 * SystemGlobal.process and the product in SystemGlobal.productId. It advances the step, calls the
 * matching Core process method, and clears every mix list, material and edition choice when the
 * product has changed. editionSelect fills the edition grid and marks one entry, and
 * virtualCallBack switches the view to the second body with trousers editions. The process*Order
 * methods collect the chosen edition, the details at unit scale in the scene, and the main, inner
 * and mix materials, then join them into a path-style URL with the user id and captured image
 * name.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Each click on this object goes to OnClick. The productId and styleState fields remember what
/// this button last set up, so it can tell when SystemGlobal has moved on and rebuild only then.
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/ProcessNextButton")]
public class ProcessNextButton:MonoBehaviour{
	//产品id
	public int productId;
	//临时tag
	public int collocationId=-1;
	/// <summary>
	/// Resolved once when the component is created. Every method reaches the view, data manager,
	/// material managers and user through this one Core instance.
	/// </summary>
	private Core _core = Core.getInstance();
	
	/// <summary>
	/// Second sprite under this object. It is hidden in Start and not touched again in this class.
	/// </summary>
	private UISprite sp1;
	/// <summary>
	/// Style value the collocation grid was last filled for. It is compared with
	/// SystemGlobal.styleState so the grid is reloaded only when the style has changed.
	/// </summary>
	public int styleState;
	
	/// <summary>
	/// Starting at PROCESS_NATURE means the first accepted click is handled by the last block of
	/// OnClick and moves to the gender step.
	/// </summary>
	void Start(){
		// GetComponentsInChildren includes this object's own components, so index 1 is the second
		// UISprite found. The object needs at least two sprites or this index throws.
		sp1 = GetComponentsInChildren<UISprite>()[1];
		sp1.enabled = false;
		//初始化为自然流程
		SystemGlobal.process = ClientPredef.PROCESS_NATURE;
	}
	
	void Update(){
		
	}
	
	//单击进入下一步
	public void OnClick () {
		
		//主体正在加载，直接返回不执行任何操作
		if (_core.view.loading.activeSelf == true || SystemGlobal.materialLoading == true){
			// Ignoring clicks while the body or a material is still loading keeps the step from
			// advancing past content that is not ready.
			return;
		}
		
		//切换了产品时，重置混料、材料和模块状态
		if (productId != SystemGlobal.productId) {
			// The field differs from the shared productId when another product was picked after
			// this button last prepared editions. In that case all mix lists, mix panels, material
			// choices and both edition ids are cleared, and the controller's children are
			// destroyed. The field is only synced at later steps, so this reset repeats on every
			// click until then.
			SystemGlobal.mixEntireSuit=new ArrayList();
			SystemGlobal.mixSuit=new ArrayList();
			SystemGlobal.mixTrousers=new ArrayList();
			SystemGlobal.mixShirt=new ArrayList();
			SystemGlobal.mixVest=new ArrayList();
			SystemGlobal.mixTopCoat=new ArrayList();
			_core.mixMaterialManager.resetEntireSuitMix();
			_core.mixMaterialManager.resetMixPanel();
			_core.mixMaterialManager.resetShirtMix();
			_core.mixMaterialManager.resetSuitMix();
			_core.mixMaterialManager.resetTopCoatMix();
			_core.mixMaterialManager.resetTrousersMix();
			SystemGlobal.mainMaterialVo=null;
			SystemGlobal.shirtMaterialVo=null;
			SystemGlobal.tieMaterialVo=null;
			SystemGlobal.otherMixMaterialVO=null;
			SystemGlobal.mixMaterialVo=null;
			SystemGlobal.innerMaterialVo=null;
			// Zero means no saved edition. editionSelect restores a previous edition only when
			// these are above zero.
			SystemGlobal.editionState=0;
			SystemGlobal.otherEditionState=0;
			// Object.Destroy takes effect at the end of the frame, so the loop can keep walking
			// the controller's children while they are marked for destruction.
			foreach(Transform childTransform in _core.view.controller.transform) {
				//销毁上衣物主
            	Object.Destroy(childTransform.gameObject);
        	}
		}
		
		// Whole-suit flow is PRODUCT → STYLE → COLLOCATION → VIRTUAL, followed by captures. Each
		// branch is an else-if, so one click advances exactly one step.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT) {
			if (SystemGlobal.process == ClientPredef.PROCESS_COLLOCATION) {
				
				_core.processVirtual();
				SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
				// Shows the upper body and hides the second body by zero scale and deactivation.
				// virtualCallBack later does the reverse for the trousers stage.
				_core.view.mainBody.transform.localScale = new Vector3(1f, 1f, 1f);
				_core.view.otherBody.transform.localScale = new Vector3(0, 0, 0);
				_core.view.otherBody.SetActive(false);
				// A positive shared collocationId means a collocation was picked. Both fields are
				// synced, and the first detailInit entry of the picked collocation decides which
				// suit edition is marked selected.
				if (SystemGlobal.collocationId > 0 ) {//说明在搭配页面选中了搭配
					collocationId = SystemGlobal.collocationId;
            		productId = SystemGlobal.productId;
					// collocationSelect returns the grid's chosen item. A null result skips
					// edition setup and leaves the grid as it was.
					ItemData collocationItemData = _core.view.collocationGrid.collocationSelect();
					if(collocationItemData!=null)
					{
						// detailInit is a ';'-separated list whose first non-empty entry must be
						// an edition id. For example, "12;40;41" marks edition 12. A non-numeric
						// first entry makes int.Parse throw, and a list with no entries has no
						// index 0.
						string[] detailInit = collocationItemData.detailInit.Split(new char[]{';'}, System.StringSplitOptions.RemoveEmptyEntries);
	           			ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_SUIT);
						for (int j = 0 ; j < arr.Count; j++) {
							ItemData edition = (ItemData)arr[j];
							if (edition.id == int.Parse(detailInit[0])) {
								edition.selected = true;
								break;
							}
						}
						// With flag false, editionSelect does not pick an entry itself, so the
						// edition marked above is the one the grid gets. editionSelect's edition
						// stays null, so the button label is not changed.
						editionSelect(arr,false); //模块确认
					}
				} else if(collocationId == -1 || SystemGlobal.collocationId == 0 ){//如果没选择搭配，则选择模块，默认显示模块第一个
					// Reached only when the shared id is not positive. If it is negative while the
					// field is not -1, neither branch runs. Both branches end in the same
					// editionSelect call and differ only in syncing the fields or reactivating the
					// body with isModelLoad set.
					if (productId != SystemGlobal.productId) {
						collocationId = SystemGlobal.collocationId;
						productId = SystemGlobal.productId;
						ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_SUIT);
						editionSelect(arr,true);
					} else {
						//解决 回到搭配页面时上一次选择的模块展示的问题
						_core.view.mainBody.SetActive(true);
						SystemGlobal.isModelLoad=true;
						ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_SUIT);
						editionSelect(arr,true);
					}
				}
				
				
			} else if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL ) {
				// VIRTUAL and OTHER_VIRTUAL both start the capture coroutine on this component.
				// The step itself is not changed here.
				StartCoroutine(_core.call.capture());
			} else if (SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL ) {
				StartCoroutine(_core.call.capture());
			}  else if (SystemGlobal.process == ClientPredef.PROCESS_STYLE ) {
				SystemGlobal.process = ClientPredef.PROCESS_COLLOCATION;
				_core.processCollocation();
				// Collocations are reloaded only when the style differs from the last one loaded.
				// An empty result leaves the grid as it was.
				if (styleState != SystemGlobal.styleState) {
					styleState = SystemGlobal.styleState;
					ArrayList arr = _core.dataManager.getCollocations(SystemGlobal.styleState);
					if(arr.Count > 0 ) {
						_core.view.collocationGrid.setItems(arr);
					}
				}
			} else if (SystemGlobal.process == ClientPredef.PROCESS_PRODUCT ) {
				SystemGlobal.process = ClientPredef.PROCESS_STYLE;
				_core.processStyle();
			}
			
		}
		
		// Single-piece products skip style and collocation. PRODUCT goes straight to VIRTUAL, and
		// each click after that starts a capture.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_SUIT) {//单款整合流程整体换成PROCESS_PRODUCT
			if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL ) {
				StartCoroutine(_core.call.capture());
			} else if (SystemGlobal.process == ClientPredef.PROCESS_PRODUCT ) {
				// 整体上衣分身储存坐标调整
				_core.view.mainBody.transform.localScale = new Vector3(1f, 1f, 1f);
				SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
				_core.processVirtual();
				
				// Editions are loaded only on the first pass after a product change. Later visits
				// keep the grid's current contents.
				if (productId != SystemGlobal.productId) {
					productId = SystemGlobal.productId;
					ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_SUIT);
					// 这里进入单品虚拟
					editionSelect(arr,true);
					
				}
				// Clicks the edition tab in code so the edition panel is the one shown, then
				// rebuilds the material tabs for the current product.
				ModellTabButton tab = _core.view.editionTabButton.GetComponent<ModellTabButton>();
   				tab.OnClick();
				_core.materialTabManager.resetTabs();
				_core.materialTabManager.setTabAction(SystemGlobal.productId);
			}
		}
		
		// Same step pattern as the suit block, but it loads trousers editions.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_TROUSERS) {//单款整合流程整体换成PROCESS_PRODUCT
			if (SystemGlobal.process == ClientPredef.PROCESS_PRODUCT ) {
				_core.processVirtual();
				SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
				_core.view.mainBody.transform.localScale = new Vector3(1f, 1f, 1f);
				if (productId != SystemGlobal.productId) {
					productId = SystemGlobal.productId;
					ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_TROUSERS);
					editionSelect(arr,true);
					
				}
				ModellTabButton tab = _core.view.editionTabButton.GetComponent<ModellTabButton>();
   				tab.OnClick();
				_core.materialTabManager.resetTabs();
				_core.materialTabManager.setTabAction(SystemGlobal.productId);
			}  else if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL ) {
				StartCoroutine(_core.call.capture());
			}
			
		}
		
		// Shirt flow, the same shape as trousers but with shirt editions.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_SHIRT ) {//单款整合流程整体换成PROCESS_PRODUCT
			if (SystemGlobal.process == ClientPredef.PROCESS_PRODUCT ) {
				_core.processVirtual();
				SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
				_core.view.mainBody.transform.localScale = new Vector3(1f, 1f, 1f);
				if (productId != SystemGlobal.productId) {
					productId = SystemGlobal.productId;
					ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_SHIRT);
					editionSelect(arr,true);
				}
				ModellTabButton tab = _core.view.editionTabButton.GetComponent<ModellTabButton>();
   				tab.OnClick();
				_core.materialTabManager.resetTabs();
				_core.materialTabManager.setTabAction(SystemGlobal.productId);
			} else if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL ) {
				StartCoroutine(_core.call.capture());
			}
			
		}
		
		// Vest flow, the same shape again but with vest editions.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_VEST ) {//单款整合流程整体换成PROCESS_PRODUCT
			if (SystemGlobal.process == ClientPredef.PROCESS_PRODUCT ) {
				_core.processVirtual();
				SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
				_core.view.mainBody.transform.localScale = new Vector3(1f, 1f, 1f);
				if (productId != SystemGlobal.productId) {
					productId = SystemGlobal.productId;
					ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_VEST);
					editionSelect(arr,true);
				}
				ModellTabButton tab = _core.view.editionTabButton.GetComponent<ModellTabButton>();
   				tab.OnClick();
				_core.materialTabManager.resetTabs();
				_core.materialTabManager.setTabAction(SystemGlobal.productId);
			} else if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL ) {
				StartCoroutine(_core.call.capture());
			}
		}
		
		// Top coat flow, the same shape again but with top coat editions.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_TOPCOAT ) {//单款整合流程整体换成PROCESS_PRODUCT
			if (SystemGlobal.process == ClientPredef.PROCESS_PRODUCT ) {
				_core.processVirtual();
				SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
				_core.view.mainBody.transform.localScale = new Vector3(1f, 1f, 1f);
				if (productId != SystemGlobal.productId) {
					productId = SystemGlobal.productId;
					ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_TOPCOAT);
					editionSelect(arr,true);
				}
				ModellTabButton tab = _core.view.editionTabButton.GetComponent<ModellTabButton>();
   				tab.OnClick();
				_core.materialTabManager.resetTabs();
				_core.materialTabManager.setTabAction(SystemGlobal.productId);
			} else if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL ) {
				StartCoroutine(_core.call.capture());
			}
		}
		
		// This runs after the product blocks, which only act on PRODUCT and later steps. The first
		// two accepted clicks therefore land here: NATURE → GENDER, then GENDER → PRODUCT.
		if (SystemGlobal.process == ClientPredef.PROCESS_NATURE) {
			Debug.Log(SystemGlobal.process);//获取元数据后走这句
			SystemGlobal.process = ClientPredef.PROCESS_GENDER;
			_core.processGender();
		} else if (SystemGlobal.process == ClientPredef.PROCESS_GENDER) {
			SystemGlobal.process = ClientPredef.PROCESS_PRODUCT;
			_core.processProduct();
		}
	}

	// 回调方法
	public void virtualCallBack() {
		// Switches to the second body. The step becomes OTHER_VIRTUAL, the upper body is scaled to
		// zero, the other body is shown, and trousers editions fill the grid. editionSelect then
		// restores otherEditionState if it is above zero.
		SystemGlobal.process=ClientPredef.PROCESS_OTHER_VIRTUAL;
		_core.view.mainBody.transform.localScale = new Vector3(0, 0, 0);
		_core.view.otherBody.transform.localScale = new Vector3(1f, 1f, 1f);
		_core.view.otherBody.SetActive (true);
		ArrayList arr = _core.dataManager.getEditions(ClientPredef.PRODUCT_TROUSERS);
		editionSelect(arr,true);
		
		// As in the single-piece steps, the edition tab is clicked and the material tabs are
		// rebuilt for the unchanged SystemGlobal.productId.
		ModellTabButton tab = _core.view.editionTabButton.GetComponent<ModellTabButton>();
		tab.OnClick();
		_core.materialTabManager.resetTabs();
		_core.materialTabManager.setTabAction(SystemGlobal.productId);
		
		//调整相机焦点位置
		GameObject mianClothesCamera = GameObject.FindGameObjectWithTag("MianClothesCamera");
		// Pulls the follow camera back to a distance of 5.5 for the second body. An object tagged
		// MianClothesCamera with a SmoothFollow must exist, or these lines throw.
		SmoothFollow spCamera = mianClothesCamera.GetComponent<SmoothFollow>();
		spCamera.distance = 5.5f;
	}
		
	// 模块信息展示
	public void editionSelect(ArrayList edition_arr,bool flag = true) {
		// Ends as the item whose name is shown on the edition button, or null when this call
		// marked nothing.
		ItemData edition = null;
		// With flag false or an empty list, no item is marked and only the grid is refilled.
		if (edition_arr.Count > 0 && flag) {
			// A saved edition is reselected only for the matching stage: editionState in VIRTUAL
			// and otherEditionState in OTHER_VIRTUAL. For example, in VIRTUAL with editionState 7
			// the loop marks the item whose id is 7. In any other step, or with no saved id, the
			// first item is marked instead.
			if ((SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && SystemGlobal.editionState > 0)||(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && SystemGlobal.otherEditionState > 0)) {
				for (int i = 0; i < edition_arr.Count; i++) {
					edition = (ItemData)edition_arr[i];
					if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && edition.id == SystemGlobal.editionState) {
						edition.selected = true;
						break;
					}
					if (SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && edition.id == SystemGlobal.otherEditionState) {
						edition.selected = true;
						break;
					}
				}
			}else{
				//解决 切换到上衣虚拟第二次进来不显示上次选中颜色
				edition = (ItemData)edition_arr[0];
				edition.selected = true;
			}
		}
		// The grid receives the same ItemData objects whose selected flag was set above.
		_core.view.editionGrid.setItems(edition_arr);
		
		// 模块的面板展示最左侧值
		EditionButton btnEdition = _core.view.editionButton.GetComponent<EditionButton>();
		// In the reselect branch, edition holds the matched item, or the last one when none matches.
		if (edition != null) {
			btnEdition.setName(edition.editionName);
		}
	}
	
	// 查询当前选择的模块
	private ItemData getEdition() {
		// Linear search of the full edition list for the id saved in editionState. Null entries
		// are skipped, and null is returned when no id matches.
		for (int i = 0; i < _core.systemData.data.editionList.Length; i++) {
			ItemData edition = _core.systemData.data.editionList[i];
			if (edition != null && edition.id == SystemGlobal.editionState) {
				return edition;
			}
		}
		return null;
	}
	
	//查询裤子模块
	private ItemData getOtherEdition() {
		// Same search keyed on otherEditionState. It is used for the trousers half of a whole
		// suit.
		for (int i = 0; i < _core.systemData.data.editionList.Length; i++) {
			ItemData edition = _core.systemData.data.editionList[i];
			if (edition != null && edition.id == SystemGlobal.otherEditionState) {
				return edition;
			}
		}
		return null;
	}
	
	// 通过细节名称查询对应推荐值
	public ItemData getDetail(string name) {
		// Looks up the part called name in the current edition, then returns the first detail
		// whose scene object Detail_<id> is at exactly unit scale. For example, with details 31
		// and 32 where only Detail_32 has scale (1,1,1), detail 32 is returned. Null means the
		// part is missing or no detail is at unit scale.
		ItemData item = _core.dataManager.getPartsItemByName(SystemGlobal.editionState, name);
		if (item != null) {
			Debug.Log(item.name);
			// getDetail returns the candidate details for this part, which are checked in list
			// order.
			ArrayList detailArr = _core.dataManager.getDetail(item.id);
			for (int i=0; i<detailArr.Count; i++) {
				ItemData itemDetail = (ItemData)detailArr[i];
   	        	// GameObject.Find only returns active objects, so a detail under an inactive body
   	        	// is not found. processEntireSuitOrder activates the main body around its
   	        	// getDetail calls for this reason.
   	        	GameObject goPart = GameObject.Find("Detail_" + itemDetail.id); // 当前部件
				if (goPart != null) {
					// Exact float comparison: a detail at scale 0.999 is treated as not chosen.
					if (goPart.transform.localScale.x == 1){
						if (goPart.transform.localScale.y == 1){
							if (goPart.transform.localScale.z == 1){
								return itemDetail;
						   	}
						}
					 }
				}
			}
		}
		return null;
	}
	
	// 通过细节名称查询对应推荐值(下装细节)
	public ItemData getOtherDetail(string name) {
		// Same lookup as getDetail, but keyed on otherEditionState for the lower-body parts. It
		// does not log the part name.
		ItemData item = _core.dataManager.getPartsItemByName(SystemGlobal.otherEditionState, name);
		if (item != null) {
			ArrayList detailArr = _core.dataManager.getDetail(item.id);
			for (int i=0; i<detailArr.Count; i++) {
				ItemData itemDetail = (ItemData)detailArr[i];
   	        	GameObject goPart = GameObject.Find("Detail_" + itemDetail.id); // 当前部件
				if (goPart != null) {
					if (goPart.transform.localScale.x == 1){
						if (goPart.transform.localScale.y == 1){
							if (goPart.transform.localScale.z == 1){
								return itemDetail;
						   	}
						}
					 }
				}
			}
		}
		return null;
	}
	
	// 直接获取主料
	public MaterialVO getMainMaterial() {
		return SystemGlobal.mainMaterialVo;
	}
	
	// 获取里料
	public MaterialVO getInnerMaterial() {
		return SystemGlobal.innerMaterialVo;
	}
	
	// 获取裤子混料
	public MaterialVO getTrousersMixMaterial() {
		// A non-empty trousers mix list is the sign that a mix was chosen. Otherwise null tells
		// callers to fall back to the main material.
		if (SystemGlobal.mixTrousers.Count>0) {
			return SystemGlobal.otherMixMaterialVO;
		} 
		return null;
	}
	
	/// <summary>
	/// Every product shares one mixMaterialVo, and the product's own mix list decides whether it
	/// counts. For example, a shirt with an empty mixShirt gets null even if mixMaterialVo was set.
	/// </summary>
	public MaterialVO getMixMaterial() {
		// 获取单品混料
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT && SystemGlobal.mixEntireSuit.Count>0) {
			return SystemGlobal.mixMaterialVo;
		} 
		if (SystemGlobal.productId == ClientPredef.PRODUCT_SUIT && SystemGlobal.mixSuit.Count>0) {
			return SystemGlobal.mixMaterialVo;
		} 
		if (SystemGlobal.productId == ClientPredef.PRODUCT_TROUSERS && SystemGlobal.mixTrousers.Count>0) {
			return SystemGlobal.mixMaterialVo;
		}
		if (SystemGlobal.productId == ClientPredef.PRODUCT_SHIRT && SystemGlobal.mixShirt.Count>0) {
			return SystemGlobal.mixMaterialVo;
		}
		if (SystemGlobal.productId == ClientPredef.PRODUCT_VEST && SystemGlobal.mixVest.Count>0) {
			return SystemGlobal.mixMaterialVo;
		}
		if (SystemGlobal.productId == ClientPredef.PRODUCT_TOPCOAT && SystemGlobal.mixTopCoat.Count>0) {
			return SystemGlobal.mixMaterialVo;
		}
		return null;
	}
	
	//组装定制信息
	public void processSuitOrder(){
		// Every field starts empty, so a part with no visible detail is sent as an empty path
		// segment unless a placeholder is assigned below.
		string style = string.Empty;
		string lapel = string.Empty;
		string chestpocket = string.Empty;//胸袋
		string bottompockets = string.Empty;//下袋
		string cuffs = string.Empty;//袖口
		string vents = string.Empty;//开衩
		string mMaterialId = string.Empty;//主料id
		string innerMaterialId = string.Empty;//里料id
		string cMaterialId=string.Empty;
		string mName = string.Empty;//主料element
		string innerName=string.Empty;//里料element
		string cName=string.Empty;
		// The edition and details come from SystemGlobal.editionState and the current scene, so
		// they reflect whatever body is set up at the time of the call.
		ItemData editionData = getEdition();//模块
		if (editionData != null) {
			style = editionData.name.ToString();
		}
		
		ItemData itemDetail = getDetail("领型");//领子
		if (itemDetail != null) {
			lapel = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("胸袋");//胸袋
		if (itemDetail != null) {
			chestpocket = itemDetail.name.ToString();
		} else {
			// Chest pocket is the only suit detail with a placeholder. The other details stay
			// empty when missing.
			chestpocket = "无";
		}

		itemDetail = getDetail("下袋");//下袋
		if (itemDetail != null) {
			bottompockets = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("袖口");//袖口
		if (itemDetail != null) {
			cuffs = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("开衩");//开衩
		if (itemDetail != null) {
			vents = itemDetail.name.ToString();
		}
		
		// Each material yields two values: its number, and the name of its element content from
		// the data manager. Both fall back to 无 when the material is missing, and the name alone
		// falls back when its content is missing.
		MaterialVO material = getMainMaterial();//获取主料
		if (material != null) {
			mMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				mName = content != null ? content.name : "无";
		} else {
			mMaterialId = "无";
			mName = "无";
		}
			
		material = getInnerMaterial();//获取里料
		if (material != null) {
			innerMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				innerName = content != null ? content.name : "无";
		} else {
			innerName = "无";
			innerMaterialId = "无";
		}
		
		material = getMixMaterial();//获取混料
		if(material != null){//有混料
			cMaterialId = material.number;
			
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				cName = content != null ? content.name : "无";
		}else{
			// Without a mix, the main material's number and content are repeated in the mix
			// fields, so c_material always carries a value.
			cMaterialId = mMaterialId;
			cName = mName;
		}
		
		int entireSuit;
		// A whole suit is sent as model 6. Any other product is sent as its id minus one, so a
		// productId of 3 becomes model 2.
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT) {
			entireSuit = 6;
		} else {
			entireSuit = SystemGlobal.productId-1;//单品id与其他服务器接口id不一致，导致电子定制订单页面出现问题
		}
		
		// Values are inserted as-is between fixed segment names. The final pic segment carries
		// SystemGlobal.imageResult.
		string url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/"+entireSuit+"/m_material/"+mMaterialId+"/jl_material/"+innerMaterialId+"/c_material/"+cMaterialId+"/menjin/"+style+"/linxin/"+lapel+"/xiongdai/"+chestpocket+"/xiadai/"+bottompockets+"/xiukou/"+cuffs+"/houcha/"+vents+"/m_chengfen/"+mName +"/jl_chengfen/"+innerName+"/c_chengfen/"+cName+"/uid/" +_core.user.id+"/pic/"+SystemGlobal.imageResult;
		// Application.OpenURL hands the assembled address to the system to open. The URL is also
		// logged.
		Application.OpenURL(url);
		Debug.Log(url);
		// Clearing the image name means a later order sends an empty pic unless a new capture sets
		// it again.
		SystemGlobal.imageResult = string.Empty;
	}
	
	//组装整体定制信息
	public void processEntireSuitOrder() {
		//模块
		string style = string.Empty;
		// Upper and lower halves are collected in two sets of variables and sent together in one
		// URL, with xf_-prefixed and xk_-prefixed segments.
		string lapel = string.Empty;
		string chestpocket=string.Empty;
		string bottompockets=string.Empty;
		string cuffs=string.Empty;
		string vents=string.Empty;
		string mMaterialId = string.Empty;
		string innerMaterialId = string.Empty;
		string cMaterialId=string.Empty;
		string mName = string.Empty;
		string innerName=string.Empty;
		string cName=string.Empty;
		
		//下装模块
		string otherStyle = string.Empty;
		string frontpocket = string.Empty;
		string backpocket = string.Empty;
		string pant_endstyle = string.Empty;
		string otherMaterialId = string.Empty;
		string otherCMaterialId=string.Empty;
		string otherMaterialElement = string.Empty;//主料成分
		string otherCMaterialElement = string.Empty;//混料成分
		
		ItemData editionData = getEdition();//上装获取模块
		if (editionData != null) {
			style = editionData.name.ToString();
		}
		// The main body is activated so that GameObject.Find inside getDetail can see its details.
		// It is deactivated again once the upper details are read.
		_core.view.mainBody.SetActive(true);
		ItemData itemDetail = getDetail("领型");
		if (itemDetail != null) {
			lapel = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("胸袋");
		if (itemDetail != null) {
			chestpocket = itemDetail.name.ToString();
			
		} else {
			
			chestpocket = "无";
		}
		
		itemDetail = getDetail("下袋");
		if (itemDetail != null) {
			bottompockets = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("袖口");
		if (itemDetail != null) {
			cuffs = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("开衩");
		if (itemDetail != null) {
			vents = itemDetail.name.ToString();
		}
		_core.view.mainBody.SetActive(false);
		
		// 上装材料参数
		MaterialVO material = getMainMaterial();
		if (material != null) {
			mMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				mName = content != null ? content.name : "无";
		} else {
			mMaterialId = "无";
			mName = "无";
		}
			
		// 里料
		material = getInnerMaterial();
		if (material != null) {
			innerMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				innerName = content != null ? content.name : "无";
		} else {
			innerName = "无";
			innerMaterialId = "无";
		}
		
		// 混料
		material = getMixMaterial();
		if(material != null){
			cMaterialId = material.number;
			
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				cName = content != null ? content.name : "无";
		}else{
			cMaterialId = mMaterialId;
			cName = mName;
		}
		
		int entireSuit;//id预留接口
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT) {
			entireSuit = 6;
		} else {
			entireSuit = SystemGlobal.productId-1;
		}

		// 裤子
		editionData = getOtherEdition();
		if (editionData != null) {
			otherStyle = editionData.name.ToString();
		}
		itemDetail = getOtherDetail("前口袋");
		if (itemDetail != null) {
			frontpocket = itemDetail.name.ToString();
		}
		
		itemDetail = getOtherDetail("后口袋");
		if (itemDetail != null) {
			backpocket = itemDetail.name.ToString();
		}
		
		itemDetail = getOtherDetail("裤脚");
		if (itemDetail != null) {
			pant_endstyle = itemDetail.name.ToString();
		} else {
			pant_endstyle = "无折边";
		}
		
		// The trousers main values come from the same main material as the upper half, so both
		// halves send the same number and content.
		material = getMainMaterial();
		if (material != null) {
			otherMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				otherMaterialElement = content != null ? content.name : "无";
		} else {
			otherMaterialId = "无";
			otherMaterialElement = "无";
		}
		
		// The trousers mix comes from otherMixMaterialVO, gated by mixTrousers. Without it, the
		// trousers main values are repeated.
		material =  getTrousersMixMaterial();
		if(material != null){
			otherCMaterialId = material.number;
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				otherCMaterialElement = content != null ? content.name : "无";
			
		}else{
			otherCMaterialId=otherMaterialId;
			otherCMaterialElement=otherMaterialElement;
		}
		//url的组装
		string url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/"+entireSuit+"/xf_m_material/"+mMaterialId+"/xf_jl_material/"+innerMaterialId+"/xf_c_material/"+cMaterialId+"/menjin/"+style+"/linxin/"+lapel+"/xiongdai/"+chestpocket+"/xiadai/"+bottompockets+"/xiukou/"+cuffs+"/houcha/"+vents+"/xf_m_chengfen/"+mName+"/xf_jl_chengfen/"+innerName+"/xf_c_chengfen/"+cName+"/uid/" +_core.user.id+"/xf_pic/"+SystemGlobal.imageResult+"/xk_m_material/"+otherMaterialId+"/xk_c_material/"+otherCMaterialId+"/xk_m_chengfen/"+otherMaterialElement+"/xk_c_chengfen/"+otherCMaterialElement+"/xk_jl_material/无/xk_jl_chengfen/无/kuzhe/"+otherStyle+"/qiandai/"+frontpocket+"/houdai/"+backpocket+"/kujiao/"+pant_endstyle+"/xk_pic/"+SystemGlobal.imageOtherResult;
		// The lower half's picture is sent as SystemGlobal.imageOtherResult, and the trousers
		// inner material is written into the URL as 无.
		Application.OpenURL(url);
		Debug.Log(url);
		SystemGlobal.imageResult = string.Empty;
	}
	
	/// <summary>
	/// Trousers order: the edition comes from editionState, three details are read with 无折边 as the
	/// hem fallback, and the inner material segments are fixed to 无 in the URL.
	/// </summary>
	public void processTrousersOrder() {
		string style = string.Empty;
		string frontpocket = string.Empty;
		string backpocket = string.Empty;
		string pant_endstyle = string.Empty;
		string mMaterialId = string.Empty;//主料编号
		string cMaterialId=string.Empty;//混料编号
		string mMaterialElement = string.Empty;//主料成分
		string cMaterialElement=string.Empty;//混料料成分
		
		ItemData editionData = getEdition();//获取模块
		if (editionData != null) {
			style = editionData.name.ToString();
		}
		ItemData itemDetail = getDetail("前口袋");
		if (itemDetail != null) {
			frontpocket = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("后口袋");
		if (itemDetail != null) {
			backpocket = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("裤脚");
		if (itemDetail != null) {
			pant_endstyle = itemDetail.name.ToString();
		} else {
			pant_endstyle = "无折边";
		}
		
		// 主料
		MaterialVO material = getMainMaterial();
		if (material != null) {
			mMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			mMaterialElement = content != null ? content.name : "无";
		} else {
			mMaterialId = "无";
			mMaterialElement = "无";
		}
		
			string innerMaterial = string.Empty;
			string innerElement = string.Empty;
		material = getInnerMaterial();
		if (material != null) {
			innerMaterial = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			innerElement = content != null ? content.name : "无";
		} else {
			innerMaterial = "无";
			innerElement = "无";
		}
		
		// Same mix rule as the other orders: without a mix, the main number and content are
		// repeated.
		material = getMixMaterial();
		if(material != null){
			cMaterialId = material.number;
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
				cMaterialElement=content != null ? content.name : "无";
		}else{
			cMaterialId=mMaterialId;
			cMaterialElement=mMaterialElement;
		}
		int entireSuit;
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT) {
			entireSuit = 6;
		} else {
			entireSuit = SystemGlobal.productId-1;
		}
		
		string url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/"+entireSuit+"/m_material/"+mMaterialId+"/c_material/"+cMaterialId+"/m_chengfen/"+mMaterialElement+"/c_chengfen/"+cMaterialElement+"/jl_material/无/jl_chengfen/无/kuzhe/"+style+"/qiandai/"+frontpocket+"/houdai/"+backpocket+"/kujiao/"+pant_endstyle+"/uid/" +_core.user.id+"/pic/"+SystemGlobal.imageResult;
		Application.OpenURL(url);
		Debug.Log(url);
		SystemGlobal.imageResult = string.Empty;
	}
	
	/// <summary>
	/// Shirt order: the edition name is sent as sleeve. The 门襟, 后背, 领型, 领台 and 袖型 details go to
	/// menjin, houbei, linxin, lintai and xiuxin. Only 袖型 has a fallback, 内折边.
	/// </summary>
	public void processShirtOrder() {
		string style = string.Empty; 
		string lapel = string.Empty;
		string otherlapel = string.Empty;
		string otherstyle = string.Empty;
		string cuffstyle = string.Empty;
		string sleevestyle = string.Empty;
		string mMaterialId = string.Empty;
		string cMaterialId=string.Empty;
		string mMaterialElement = string.Empty;
		string cMaterialElement=string.Empty;
		
		ItemData editionData = getEdition();
		if (editionData != null) {
			style = editionData.name.ToString();
		}

		ItemData itemDetail = getDetail("门襟");
		if (itemDetail != null) {
			lapel = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("后背");
		if (itemDetail != null) {
			otherstyle = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("领型");
		if (itemDetail != null) {
			otherlapel = itemDetail.name.ToString();
		}

		itemDetail = getDetail("领台");
		if (itemDetail != null) {
			cuffstyle = itemDetail.name.ToString();
		}
		
		itemDetail = getDetail("袖型");
		if (itemDetail != null) {
			sleevestyle = itemDetail.name.ToString();
		} else {
			sleevestyle = "内折边";
		}
		
		MaterialVO material = getMainMaterial();
		if (material != null) {
			mMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			mMaterialElement = content != null ? content.name : "无";
		} else {
			mMaterialId = "无";
			mMaterialElement = "无";
		}
			
			string innerMaterialId = string.Empty;
			string innerMaterialElement = string.Empty;
		material = getInnerMaterial();
		if (material != null) {
			innerMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			innerMaterialElement = content != null ? content.name : "无";
		} else {
			innerMaterialId = "无";
			innerMaterialElement = "无";
		}
		
		material = getMixMaterial();
		if(material != null){
			cMaterialId = material.number;
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			cMaterialElement=content != null ? content.name : "无";
		}else{
			cMaterialId=mMaterialId;
			cMaterialElement=mMaterialElement;
		}
		
		
		int entireSuit;
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT) {
			entireSuit = 6;
		} else {
			entireSuit = SystemGlobal.productId-1;
		}
		
		string url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/"+entireSuit+"/m_material/"+mMaterialId+"/c_material/"+cMaterialId+"/m_chengfen/"+mMaterialElement+"/c_chengfen/"+cMaterialElement+"/jl_material/无/jl_chengfen/无/sleeve/"+style+"/menjin/"+lapel+"/houbei/"+otherstyle+"/linxin/"+otherlapel+"/lintai/"+cuffstyle+"/xiuxin/"+sleevestyle+"/uid/" +_core.user.id+"/pic/"+SystemGlobal.imageResult;
		Application.OpenURL(url);
		Debug.Log(url);
		SystemGlobal.imageResult = string.Empty;
	}
	
	/// <summary>
	/// Vest order: edition plus the 领型 and 口袋 details, with main, inner and mix materials all sent.
	/// </summary>
	public void processVestOrder() {
		string style = string.Empty;
		string lapel = string.Empty;
		string bottompockets = string.Empty;
		string mMaterialId = string.Empty;//主料
		string innerMaterialId = string.Empty;//里料
		string cMaterialId=string.Empty;//混料
		string mMaterialElement=string.Empty;//主料成分
		string cElement=string.Empty;
		
		ItemData editionData = getEdition();
		if (editionData != null) {
			style = editionData.name.ToString();
		}

		ItemData itemDetail = getDetail("领型");
		if (itemDetail != null) {
			lapel = itemDetail.name.ToString();
		}

		// The 口袋 detail is sent in the koudai segment.
		itemDetail = getDetail("口袋");
		if (itemDetail != null) {
			bottompockets = itemDetail.name.ToString();
		}

		MaterialVO material = getMainMaterial();
		if (material != null) {
			mMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			mMaterialElement = content != null ? content.name : "无";
		} else {
			mMaterialId = "无";
			mMaterialElement = "无";
		}
			
			string innerMaterialElement ="";
		material = getInnerMaterial();
		if (material != null) {
			innerMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			innerMaterialElement = content != null ? content.name : "无";
		} else {
			innerMaterialId="无";
			innerMaterialElement="无";
		}
		
		material = getMixMaterial();
		if(material != null){
			cMaterialId = material.number;
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			cElement=content != null ? content.name : "无";
		}else{
			cMaterialId=mMaterialId;
			cElement=mMaterialElement;
		}
		
		int entireSuit;
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT) {
			entireSuit = 6;
		} else {
			entireSuit = SystemGlobal.productId-1;
		}
		
		string url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/"+entireSuit+"/m_material/"+mMaterialId+"/c_material/"+cMaterialId+"/m_chengfen/"+mMaterialElement+"/c_chengfen/"+cElement+"/jl_material/"+innerMaterialId+"/jl_chengfen/"+innerMaterialElement+"/menjin/"+style+"/linxin/"+lapel+"/koudai/"+bottompockets+"/uid/" +_core.user.id+"/pic/"+SystemGlobal.imageResult;
		Application.OpenURL(url);
		Debug.Log(url);
		SystemGlobal.imageResult = string.Empty;
	}
	
	/// <summary>
	/// The top coat order reads seven details, but which of them reach the URL depends on the
	/// edition id below.
	/// </summary>
	public void processTopCoatOrder() {
		string style = string.Empty;
		string lapel = string.Empty;
		string bottompockets = string.Empty;
		string cuffstyle = string.Empty;
		string vents = string.Empty;
		string waists = string.Empty;
		string chestpocket = string.Empty;
		string buttonholes = string.Empty; 
		string mMaterialId = string.Empty;
		string innerMaterialId = string.Empty;
		string cMaterialId=string.Empty;
		string mMaterialElement = string.Empty;
		string cMaterialElement=string.Empty;

		
		ItemData editionData = getEdition();
		if (editionData != null) {
			style = editionData.name.ToString();
		}

		ItemData itemDetail = getDetail("领型");
		if (itemDetail != null) {
			lapel = itemDetail.name.ToString();
		}

		itemDetail = getDetail("下袋");
		if (itemDetail != null) {
			bottompockets = itemDetail.name.ToString();
		}

		itemDetail = getDetail("袖口");
		if (itemDetail != null) {
			cuffstyle = itemDetail.name.ToString();
		}

		itemDetail = getDetail("腰贴");
		if (itemDetail != null) {
			waists = itemDetail.name.ToString();
		}

		itemDetail = getDetail("后衩");
		if (itemDetail != null) {
			vents = itemDetail.name.ToString();
		}

		itemDetail = getDetail("胸袋");
		if (itemDetail != null) {
			chestpocket = itemDetail.name.ToString();
		}

		itemDetail = getDetail("门襟");
		if (itemDetail != null) {
			buttonholes = itemDetail.name.ToString();
		}

		MaterialVO material = getMainMaterial();
		if (material != null) {
			mMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			mMaterialElement = content != null ? content.name : "无";
		}
		else 
		{
			mMaterialId = "无";
			mMaterialElement = "无";
		} 
			
			string innerMaterialElement = string.Empty;
		material = getInnerMaterial();
		if (material != null)
		{
			innerMaterialId = material.number;
			ItemData content = _core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			innerMaterialElement = content != null ? content.name : "无";
		}
		else
		{
			innerMaterialId = "无";
			innerMaterialElement = "无";
		} 
		
		material = getMixMaterial();
		if(material !=null)
		{
			cMaterialId = material.number;  
			ItemData content=_core.dataManager.getMaterialContentByProp(ClientPredef.MATERIAL_ELEMENT, material.element);
			cMaterialElement=content != null ? content.name : "无";
		}
		else
		{
			cMaterialId=mMaterialId;
			cMaterialElement=mMaterialElement;
		}
		int entireSuit;
		if (SystemGlobal.productId == ClientPredef.PRODUCT_ENTIRESUIT)
		{
			entireSuit = 6;
		}
		else
		{
			entireSuit = SystemGlobal.productId-1;
		}
		
		string url = string.Empty;
		// Only editions 14 and 15 build a URL. Edition 14 sends 腰贴 as yaotian, without chest
		// pocket or 门襟. Edition 15 sends xiongdai and menjin instead of yaotian. Both send 领型, 下袋,
		// 袖口 and 后衩.
		if (SystemGlobal.editionState == 14) {
			url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/" + entireSuit + "/m_material/" + mMaterialId + "/c_material/" + cMaterialId + "/m_chengfen/" + mMaterialElement + "/c_chengfen/" + cMaterialElement + "/jl_material/"+innerMaterialId+"/jl_chengfen/"+innerMaterialElement+"/style/" + style + "/linxin/" + lapel + "/xiadai/" + bottompockets + "/cuff/" + cuffstyle + "/yaotian/" + waists + "/houcha/" + vents + "/uid/" +_core.user.id + "/pic/" + SystemGlobal.imageResult;	
		}
		if (SystemGlobal.editionState == 15) {
			url = SystemGlobal.domain + "/index.php/Home/VisitModel/index/model/" + entireSuit + "/m_material/" + mMaterialId + "/c_material/" + cMaterialId + "/m_chengfen/" + mMaterialElement + "/c_chengfen/" + cMaterialElement + "/jl_material/"+innerMaterialId+"/jl_chengfen/"+innerMaterialElement+"/style/" + style + "/linxin/" + lapel + "/xiongdai/" + chestpocket + "/xiadai/" + bottompockets + "/cuff/" + cuffstyle + "/menjin/" + buttonholes + "/houcha/" + vents + "/uid/" +_core.user.id + "/pic/" + SystemGlobal.imageResult;
		}
		Application.OpenURL(url);
		Debug.Log(url);
		SystemGlobal.imageResult = string.Empty;
	}
	
	
}
