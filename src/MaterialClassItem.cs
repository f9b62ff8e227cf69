/*
 * Handles one filter button in the material class grid. setData labels it, and a click toggles it
 * as the grade or pattern filter in SystemGlobal, then refills the main material grid from the
 * data manager. The second UISprite child marks selection. Start sets property to MATERIAL_GRADE,
 * so a pattern value assigned before Start is replaced.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 花色材质对象
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/comp/MaterialClassItem")]
public class MaterialClassItem : MonoBehaviour {

    public ItemData data;
    public bool selected;
    public int property;
   
    private Core _core = Core.getInstance();
    //=================================================================================
    // Functions
    //=================================================================================
    
	// Use this for initialization
    void Start() {
        // Index 1 is the second UISprite among this object and its children, so at least two are
        // required.
        UISprite sp2 = this.GetComponentsInChildren<UISprite>()[1];
        sp2.enabled = false ;
        property=ClientPredef.MATERIAL_GRADE ;
    }

    void Update() {

    }
    /**
     * 清除对象状态
     */
    public void reset() {
        UISprite sp2 = this.GetComponentsInChildren<UISprite>()[1];
        sp2.enabled = false;
        this.selected = false ;
    }

    /**
     * 设置MaterialClassItem
     * */
    public void setData(ItemData _data) {
        UILabel label = this.GetComponentInChildren<UILabel>();
        // A null name leaves the label text unchanged.
        if ( _data .name !=  null  ) {
            if ( _data .name .Length == 2 ) {
                label.text = _data .name ;
            }else {
                label.text = _data .name;
            }
        }
        data = _data;
        UISprite sp2 = this.GetComponentsInChildren<UISprite>()[1];
        sp2.enabled = false;
    }

    /**
     * (点击)
     * */
    public void OnClick() {
        // Same guard as the edition item: clicks are ignored while loading or while models are
        // being built.
        if (!_core.view.loading.activeSelf && !SystemGlobal.materialLoading) {
            if (property == ClientPredef.MATERIAL_GRADE) {
                // Clicking the selected grade clears the filter to 0. Otherwise the other class
                // items are reset and this id becomes the filter, for example id 3 gives
                // gradeState 3.
                if ( selected ) {
                    SystemGlobal.gradeState = 0;
                }else {
                    _core.view.materialClassGrid.resetItemSelected();
                    SystemGlobal.gradeState = data.id;
                }
                Debug.Log ("gradeState"+SystemGlobal.gradeState);
                
                //加载材质数据
                ArrayList arraylist = _core.dataManager.getMainMaterials();
                _core.view.mainMaterialGrid.setItems(arraylist);
            }
            if ( property == ClientPredef.MATERIAL_PATTERN ) {
                if ( selected ) {
                    SystemGlobal.patternState = 0;
                }else {
                    _core.view.materialContentManager.resetPattern();
                    SystemGlobal.patternState = data.id;
                }
                ArrayList arraylist = _core.dataManager.getMainMaterials();
                _core.view.mainMaterialGrid.setItems(arraylist);
            }

            //选中
            if ( selected ) {
                reset();
            }else{
                this.selected = true;
                UISprite sp2 = this.GetComponentsInChildren<UISprite>()[1];
                sp2.enabled = true;
            }
        }

    }

    
}
