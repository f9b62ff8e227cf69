/*
 * Drives one edition icon in the edition grid. setData fills in the icon and highlight, and either
 * a click or a pending selected flag starts doSelect, which swaps the displayed body model.
 * doSelect records the edition in SystemGlobal, then instantiates the edition's main model and
 * each matching detail model under the active body, tinted with the global colour. It then starts
 * releaseLoading and finishSelect. finishSelect rebuilds the parts grid, refreshes the material
 * tabs, hides three panels and, after the first edition, raises SystemGlobal.editionUpdate, which
 * Update watches every frame. State moves between these methods through SystemGlobal and the Core
 * singleton rather than through parameters.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 版型图标项
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/comp/EditionIconItem")]
public class EditionIconItem : MonoBehaviour {

    /// <summary>
    /// Set by setData. OnClick reads data.id without a null check, so setData must run before the
    /// item can be clicked.
    /// </summary>
    private ItemData data;
    /// <summary>
    /// Cached in Start from the edition tab button; Update calls its OnClick when an edition update
    /// is pending.
    /// </summary>
    private ModellTabButton modellTabButton;
    /// <summary>
    /// Core singleton captured when the component is created; every view, manager and data lookup
    /// below goes through it.
    /// </summary>
    private Core _core = Core.getInstance();
    //modelFbx
    private GameObject fbx = null;
    /// <summary>
    /// These fields and fbx are written only by loadBundleModelFbx, keyed by its id argument.
    /// doSelect declares locals named fbx and detailFbx that shadow them.
    /// </summary>
    private GameObject innerMainfbx = null;
    private GameObject innerFbx = null;
    private GameObject detailFbx = null;

    //icon
    private Texture icon = null;

    private bool firstFlag = true;

    //=================================================================================
    // Functions
    //=================================================================================
    
	// Use this for initialization
    void Start() {
        // Update depends on this lookup having run before SystemGlobal.editionUpdate is set.
        modellTabButton = _core.view .editionTabButton .GetComponent<ModellTabButton>() ;
	}
	
	// Update is called once per frame
	void Update () {
        //点击版型更新按钮
        if ( SystemGlobal.editionUpdate ) {
            // This runs every frame while SystemGlobal.editionUpdate is set, and MainMaterialList
            // must exist in the scene the whole time. The reset only happens when the list's x
            // scale is exactly 1, which is the same scale finishSelect uses to show or hide
            // panels.
            GameObject materialList = GameObject.Find("MainMaterialList");
            if (materialList.transform.localScale.x == 1f) {
                // The material list is hidden and reset before the edition tab's own OnClick runs.
                _core.materialTabManager.hideMaterial();
                _core.materialTabManager.reset();
                modellTabButton .OnClick();
            }
        }

    }
    /**
     * 设置ModelItem
     * */
    public void setData(ItemData _data ) {
        data = _data;
        // Index 0 is the first UISprite among this object and its children, used as the selection
        // highlight. It is hidden first so it only shows when a check below turns it on.
        UISprite  sp1 = this.GetComponentsInChildren<UISprite > ()[0];
        sp1.enabled = false;
        // A pending selected flag is cleared before doSelect starts, so a later setData with the
        // same ItemData does not select it again. Ids of 0 or below never select.
        if ( data .id > 0 && data .selected ) {
            data .selected = false;
            StartCoroutine(doSelect());
        }
        // Highlights the edition stored in SystemGlobal.editionState, for example editionState 5
        // with data.id 5. otherEditionState is not checked here.
        if ( data.id > 0 && SystemGlobal.editionState == data.id ) {
            sp1.enabled = true;
        }
        // Runs on every setData, even when doSelect was started above.
        iconLoad();
    }
    /**
     * 清除选择项
     * */
    public void resetSelected() {
        // Same index-0 sprite that setData uses as the highlight.
        UISprite sp1 = this.GetComponentsInChildren<UISprite>()[0];
        sp1.enabled = false;
    }
    /**
     * 点击(当前ModelItem)
     * */
    private void OnClick() {
        // Clicks are ignored while the loading overlay is up or a model build is running.
        // finishSelect hides the overlay again when it finishes.
        if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
            //有另外的Model
            if (SystemGlobal.editionState != data.id && SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL) {
                // Switching edition in the virtual process clears the collocation and grade filter
                // and the class grid selection before the model is rebuilt.
                SystemGlobal.collocationId = 0;
                _core.view.materialClassGrid.resetItemSelected();
                SystemGlobal.gradeState = 0;
                StartCoroutine(doSelect());
            }
            //有另外的Model
            if (SystemGlobal.otherEditionState != data.id && SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL) {
                // In the other-virtual process the three other* selections return to 0 before the
                // rebuild.
                SystemGlobal.otherQianDai = 0;
                SystemGlobal.otherHouDai = 0;
                SystemGlobal.otherKujiao = 0;
                StartCoroutine(doSelect());
            }
        }
    }
    /**
     * 是否存在
     */
    private bool isHaveSet( ArrayList typeDetail , int id ) {
        // Linear scan that returns true on the first match. Each entry is unboxed as int, so a
        // non-int entry throws. An empty list returns false.
        for ( int m = 0 ; m < typeDetail .Count ; m ++ ) {
            int detailId = (int)typeDetail[m];
            if ( detailId == id ) {
                return true;
            }
        }
        return false;
    }
    /**
     * Finish the selection: parts list, fabric tabs and panels
     */
    private IEnumerator finishSelect() {
        // finishSelect is started from doSelect. It first waits until the end of the current frame
        // before reading the edition's data.
        yield return new WaitForEndOfFrame();
        ItemData modelItem = _core.dataManager.getMainModelByEdition(data.id);

        if (modelItem != null) {
            ArrayList partsList = _core.dataManager.getParts(data.id);
            int i = 0;
            // When models were not already loaded, the first pass marks every part init, fills the
            // grid, waits a frame, then refetches and marks only the first part before filling
            // again. The second pass does not clear init on the other parts.
            if ( !SystemGlobal.isModelLoad ) {
                while (i < partsList.Count) {
                    ItemData parts = (ItemData)partsList[i];
                    parts.init = true;
                    i++;
                }
            }
            _core.view.partsModelGrid.setItems(partsList);
            yield return new WaitForEndOfFrame();

            partsList = _core.dataManager.getParts(data.id);
            i = 0;
            if (!SystemGlobal.isModelLoad) {
                while (i < partsList.Count) {
                    ItemData parts = (ItemData)partsList[i];
                    if (i == 0 ) {
                        parts.init = true;
                    }
                    i++;
                }
            }
            _core.view.partsModelGrid.setItems(partsList);
        }
        // Local variable that shadows the cached field of the same name.
        ModellTabButton modellTabButton = _core.view.editionTabButton.GetComponent<ModellTabButton>();
        if (SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL) {
            // doSelect always activates mainBody, so the other-virtual process hides it again
            // here.
            _core.view.mainBody.SetActive(false);
        }
        SystemGlobal.otherState = false;
        // Cleared so the next doSelect builds models instead of jumping straight to finishSelect.
        SystemGlobal.isModelLoad = false;
        // Only on the first completed selection is the bundled catalogue text passed to
        // onDataUpdate in place of a tab reset. Clearing firstLogin makes this happen once.
        if (SystemGlobal.firstLogin) {
            SystemGlobal.firstLogin = false;
            TextAsset catalogue = (TextAsset)Resources.Load("dat/zensadexData");
            _core.callBack.onDataUpdate(catalogue.text, false);
        } else {
            _core.materialTabManager.resetTabs();
            _core.materialTabManager.setTabAction(SystemGlobal.productId);
        }
        // A zero scale hides these panels. Update treats a scale x of exactly 1 on
        // MainMaterialList as visible.
        _core.view.partsModelUI.transform.localScale = new Vector3(0, 0, 0);
        _core.view.editionUI.transform.localScale = new Vector3(0, 0, 0);
        _core.view.searchUI.transform.localScale = new Vector3(0, 0, 0);
        // The first selection only clears firstEditionFlag. Every later one sets editionUpdate,
        // which Update then acts on each frame.
        if (SystemGlobal.firstEditionFlag) {
            SystemGlobal.firstEditionFlag = false;
        } else {
            SystemGlobal.editionUpdate = true;
        }
        // The loading overlay is hidden only after the next fixed update, and the tabs are reset
        // again even when the else branch above already did so.
        yield return new WaitForFixedUpdate();
        //材质类别显示
        _core.view.loading.SetActive(false);
        _core.materialTabManager.resetTabs();
        _core.materialTabManager.setTabAction(SystemGlobal.productId);

        // GameObject.Find only returns active objects, so MainMaterialTabButton must be active
        // here. It is marked selected and its sp1 highlight is shown.
        GameObject mainTab = GameObject.Find("MainMaterialTabButton");
        mainTab.GetComponent<MaterialTabButton>().selected = true;
        mainTab.GetComponent<MaterialTabButton>().sp1.enabled = true;
    }
    /**
     * 加载NG bundles model fbx
     */ 
    private IEnumerator loadBundleModelFbx( string name , int id) {
        // Loads a local .unity3d bundle from Resources/download under Application.dataPath through
        // a file URL.
        WWW www = new WWW("file://" + Application.dataPath + "/Resources/download/" + name + ".unity3d");
        yield return www;
        if ( www .error == null && www .isDone && www .assetBundle != null ) {
            // id picks the field: 1 fbx, 2 detailFbx, 3 innerMainfbx, 4 innerFbx. Any other id
            // loads the bundle and unloads it without storing anything.
            if ( id == 1 ) {
                fbx = (GameObject)www.assetBundle.mainAsset;
            }else if ( id == 2 ) {
                detailFbx = (GameObject)www.assetBundle.mainAsset;
            }else if ( id == 3 ) {
                innerMainfbx = (GameObject)www.assetBundle.mainAsset;
            }else if ( id == 4 ) {
                innerFbx = (GameObject)www.assetBundle.mainAsset;
            }
            // Unload(false) frees the bundle's own data but keeps the main asset just stored.
            www.assetBundle .Unload(false);
        }
    }

    /**改为公共方法,供modelInit方法调用*/
    public IEnumerator doSelect() {

        StopCoroutine("loadBundleModelFbx");

        // mainBody is activated before the guard below, so this happens even when the selection is
        // then ignored.
        _core.view.mainBody.SetActive(true);
        if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
            
            // Cleared by releaseLoading about five seconds after the models are built, or at once
            // when the edition has no main model.
            SystemGlobal.loading = true;
            if ( data != null && data.id > 0 ) {
                UISprite sp1 = this.GetComponentsInChildren<UISprite>()[0];
                // Clears the highlight on every edition item before this item's highlight is
                // turned on further down.
                _core.view.editionGrid.resetItemSelected();
                GameObject suitMainModel = null;
                SystemGlobal.partsModelState = 0;
                // When models are already loaded, building is skipped and only finishSelect runs.
                if (SystemGlobal.isModelLoad) {
                    SystemGlobal.materialLoading = false;
                    StartCoroutine(finishSelect());
                }else {
                    // The previous edition's main model is found by its ModelFBX_<id> name before
                    // editionState is overwritten, so its texture can be carried over to the other
                    // body.
                    ItemData mainItem = _core.dataManager.getMainModelByEdition( SystemGlobal.editionState );
                    if(mainItem!=null){
                        suitMainModel = GameObject.Find ( "ModelFBX_"+mainItem .id);
                    }
                    if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL) {
                        SystemGlobal.editionState = data.id;
                    }
                    if (SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL) {
                        SystemGlobal.otherEditionState = data.id;
                    }
                    SystemGlobal.kindState = 0;
                    sp1.enabled = true;
                    _core.view.editionButton.GetComponentInChildren<UILabel>().text = data.editionName;
                    // While this is true, clicks on this class and on MaterialClassItem are
                    // ignored. It is cleared once building ends, or at once when there is no main
                    // model.
                    SystemGlobal.materialLoading = true;
                    //获取mainModel
                    ItemData modelItem = _core.dataManager.getMainModelByEdition(data.id);
                    GameObject body = null;
                    Texture texture = null;
                    //color
                    if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL) {
                        body = _core.view.mainBody;
                        _core.view.editionGrid.resetModels();
                    }
                    if (SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL) {
                        
                        body = _core.view.otherBody;
                        if (suitMainModel != null) {
                            // The texture is only taken in the other-virtual process. In the
                            // virtual process it stays null, so the mainTexture assignments below
                            // clear the model's texture.
                            texture = suitMainModel.renderer.material.mainTexture;
                        }
                        _core.view.editionGrid.resetOtherModels();
                    }
                    // Products other than the entire suit also clear the other models, whichever
                    // process is active.
                    if (SystemGlobal.productId != ClientPredef.PRODUCT_ENTIRESUIT) {
                        _core.view.editionGrid.resetOtherModels();
                    }
                    if (modelItem != null) {
                        string fileName = modelItem.modelPath;
                        GameObject modelFbx = null;
                        GameObject mainModel = null;
                        Color color;
                        //Create MainModel
                        if (fileName != null) {
                            // The resource path is fbx/<modelPath>_m<id>; modelPath "coat" with id
                            // 7 loads fbx/coat_m7.
                            GameObject fbx = (GameObject)Resources.Load("fbx/" + fileName + "_m" + modelItem.id);
                            if (fbx) {
                                modelFbx = (GameObject)Instantiate(fbx);
                                // This name is what the ModelFBX_ lookup at the start of a later
                                // doSelect searches for.
                                modelFbx.name = "ModelFBX_" + modelItem.id;
                                modelFbx.layer = 10;
                                modelFbx.AddComponent<MeshCollider>();
                                modelFbx.AddComponent<DragRotate>().type = 1;
                                //SkinnedMeshRenderer 且 MeshRenderer
                                if (modelFbx.renderer != null) {
                                    // All four channels are replaced from SystemGlobal, so only
                                    // the alpha set there survives, not the material's own colour.
                                    color = modelFbx.renderer.material.color;
                                    color.a = SystemGlobal.color_a;
                                    color.b = SystemGlobal.color_b;
                                    color.g = SystemGlobal.color_g;
                                    color.r = SystemGlobal.color_r;
                                    modelFbx.renderer.material.SetColor("_Color", color);
                                    modelFbx.renderer.material.mainTexture = texture;
                                }
                                //MeshRenderer
                                else {
                                    foreach (Transform child in modelFbx.transform) {
                                        child.gameObject.AddComponent<MeshCollider>();
                                        child.gameObject.AddComponent<DragRotate>().type = 1;
                                        color = child.gameObject.renderer.material.color;
                                        color.a = SystemGlobal.color_a;
                                        color.b = SystemGlobal.color_b;
                                        color.g = SystemGlobal.color_g;
                                        color.r = SystemGlobal.color_r;
                                        child.gameObject.renderer.material.SetColor("_Color", color);
                                        child.gameObject.layer = 10;
                                    }

                                }

                                // Builds the hierarchy body > Model_<id> > MainModel_<id> >
                                // ModelFBX_<id>, with the outer node's rotation zeroed relative to
                                // the body.
                                mainModel = new GameObject();
                                mainModel.name = "MainModel_" + modelItem.id;
                                modelFbx.transform.parent = mainModel.transform;

                                GameObject model = new GameObject();
                                model.name = "Model_" + modelItem.id;
                                mainModel.transform.parent = model.transform;
                                model.transform.parent = body.transform;
                                model.transform.localEulerAngles = new Vector3(0,0,0) ;//新的OBJ下有旋转角度
                                SystemGlobal.modelState = modelItem.id;
                            }
                        }
                        //选择产品的类型（详情集合）
                        int i = 0;
                            // Scans every detail in systemData. Because && binds tighter than ||,
                            // a detail matches when its editionId equals the edition state of
                            // whichever process is active.
                            while ( i < _core.systemData.data.detailList .Length  ) {
                                ItemData detailItem = _core.systemData.data.detailList [i];
                                // Details are only built while ModelsObject exists, although they
                                // are parented to body, not to it.
                                GameObject modelsObject = GameObject.Find ("ModelsObject");
								if (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && detailItem.editionId == SystemGlobal.editionState || SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && detailItem.editionId == SystemGlobal.otherEditionState) {
									fileName = detailItem.detailModelPath;
									if (fileName != null) {
										// The resource path is fbx/<detailModelPath>_d<id>.
										GameObject detailFbx = (GameObject)Resources.Load ("fbx/" + fileName + "_d" + detailItem.id);
										// Yields one frame for each matching detail that has a
										// path, so building spreads over several frames while
										// materialLoading stays true.
										yield return new WaitForEndOfFrame ();
										if (modelsObject && detailFbx) {
											modelFbx = (GameObject)Instantiate (detailFbx);
											modelFbx.AddComponent<MeshCollider> ();
											modelFbx.AddComponent<DragRotate> ().type = 1;
											modelFbx.GetComponent<DragRotate> ().data = detailItem;
											modelFbx.layer = 10;
											// For a grouped detail, each child returned by
											// getModelChildren is found in the scene by its
											// detailModelPath and renamed Detail_FBX_<id>. The
											// instantiated clone keeps its default name in this
											// branch.
											if (detailItem.group != null) {
												ArrayList arr = _core.dataManager.getModelChildren (detailItem.group);
												int j = 0;
												while (j < arr.Count) {
													ItemData item = (ItemData)arr [j];
													GameObject group = GameObject.Find (item.detailModelPath);
													group.name = "Detail_FBX_" + item.id;
													group.AddComponent<MeshCollider> ();
													group.AddComponent<DragRotate> ().type = 1;
													group.GetComponent<DragRotate> ().data = item;
													color = group.gameObject.renderer.material.color;
													color.a = SystemGlobal.color_a;
													// Listed ids get black RGB and keep their own
													// texture. All other ids get the global RGB and the
													// carried texture.
													if (item.id == 351 || item.id == 353 || item.id == 355 || item.id == 357 || item.id == 359 || item.id == 361 || item.id == 363 || item.id == 366 || item.id == 368 || item.id == 370 || item.id == 372 || item.id == 374 || item.id == 376 || item.id == 378 || item.id == 380 || item.id == 382 || item.id == 384 || item.id == 386 || item.id == 388 || item.id == 390 || item.id == 392 || item.id == 394 || item.id == 396 || item.id == 398 || item.id == 423 || item.id == 425 || item.id == 427 || item.id == 430 || item.id == 441 || item.id == 449 || item.id == 451 || item.id == 453 || item.id == 456 || item.id == 467 || item.id == 475 || item.id == 477 || item.id == 488 || item.id == 524 || item.id == 541 || item.id == 543 || item.id == 526 || item.id == 101 || item.id == 117 || item.id == 133) {
														color.b = 0;
														color.g = 0;
														color.r = 0;
													} else {
														color.b = SystemGlobal.color_b;
														color.g = SystemGlobal.color_g;
														color.r = SystemGlobal.color_r;
														group.renderer.material.mainTexture = texture;
													}
													group.renderer.material.SetColor ("_Color", color);
													group.layer = 10;
													j++;
												}
											} else {
												modelFbx.name = "Detail_FBX_" + detailItem.id;
												color = modelFbx.renderer.material.color;
												color.a = SystemGlobal.color_a;
												// Same split as the group branch, applied to the
												// single instantiated detail.
												if (detailItem.id == 11 || detailItem.id == 12 || detailItem.id == 13 || detailItem.id == 14 || detailItem.id == 15 || detailItem.id == 101 || detailItem.id == 29 || detailItem.id == 30 || detailItem.id == 31 || detailItem.id == 32 || detailItem.id == 33 || detailItem.id == 117 || detailItem.id == 47 || detailItem.id == 48 || detailItem.id == 49 || detailItem.id == 50 || detailItem.id == 51 || detailItem.id == 133 || detailItem.id == 65 || detailItem.id == 66 || detailItem.id == 67 || detailItem.id == 68 || detailItem.id == 69 || detailItem.id == 149 || detailItem.id == 81 || detailItem.id == 82 || detailItem.id == 83 || detailItem.id == 84 || detailItem.id == 85 || detailItem.id == 161 || detailItem.id == 529) {
													color.b = 0;
													color.g = 0;
													color.r = 0;
												} else {
													color.b = SystemGlobal.color_b;
													color.g = SystemGlobal.color_g;
													color.r = SystemGlobal.color_r;
													modelFbx.renderer.material.mainTexture = texture;
												}
												modelFbx.renderer.material.SetColor ("_Color", color);
											}
											GameObject detail = new GameObject ();
											detail.name = "Detail_" + detailItem.id;
											// Detail 348's container gets x scale 0, which
											// collapses it along x.
											if (detailItem.id == 348) {
												detail.transform.localScale = new Vector3 (0, 1, 1);
											}
											modelFbx.transform.parent = detail.transform;
											detail.transform.parent = body.transform;
											detail.transform.localEulerAngles = new Vector3 (0, 0, 0);

										}
									}
								}
								i++;
							}

                        // releaseLoading and finishSelect run concurrently, so the loading flag is
                        // cleared about five seconds after finishSelect starts.
                        SystemGlobal.materialLoading = false;
						StartCoroutine(releaseLoading(5f));
                        StartCoroutine(finishSelect()); 
                    } else {
                        // With no main model, both flags are cleared at once and finishSelect is
                        // not started.
                        SystemGlobal.materialLoading = false;
                        SystemGlobal.loading = false;
                    }
                }
            }
        }
    }

	/**
	 * 设置3D给定的时间才允许选择Model
	 */ 
	private IEnumerator releaseLoading(float seconds) {
		// With seconds 5, the loop checks 5, 4, 3, 2, 1, 0 and clears loading at 0, after five
		// one-second waits. With 2.5 it checks 2.5, 1.5, 0.5 and then exits at -0.5 without
		// clearing.
		while ( seconds >= 0f ) {
			if (seconds <= 0f) {
				SystemGlobal.loading = false;
			}
			yield return  new WaitForSeconds(1.0f);//等待1.0秒
			seconds--;
		}
	}

    /**
     * 加载图片
     * */
    public void iconLoad() {
		// The icon texture is loaded from collocation/<name>_ei. If the name or the texture is
		// missing, the current icon is left as it is.
		string name = _core.dataManager.getFileName (data.editionIcon);
		if (name != null) {
			Texture texture = (Texture)Resources.Load ("collocation/" + name + "_ei");
			if (texture != null) {
				UITexture icon = this.GetComponentInChildren<UITexture> ();
				icon.mainTexture = texture;
			}
		}
    }

    /**
     * 加载NG bundles Icon
     */
    private IEnumerator loadIcon(string name, int type) {
        // Loads download/<name>.jpg through a file URL into the icon field when the request
        // succeeds.
        WWW www;
        if (type == 1) {
            www = new WWW("file://" + Application.dataPath + "/Resources/download/" + name + ".jpg");
        } else {
            www = new WWW("file://" + Application.dataPath + "/Resources/download/" + name + ".jpg");
        }
        yield return www;
        if (www.error == null && www.isDone) {
            icon = www.texture;
        }
        // Runs whether or not the load succeeded.
        Resources.UnloadUnusedAssets();
    }

}
