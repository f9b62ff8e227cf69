/*
 * Shows one collocation entry as a grid cell and lets the user pick it. setData fills the label,
 * hides the highlight sprite and loads the icon from Resources under "collocation/". A click
 * selects the item and then fires the next-step button. The click is ignored while the loading
 * view is active or materials are loading. Selecting asks the grid to reset its selection, shows
 * this item's highlight and stores its id in SystemGlobal.collocationId.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/comp/CollocationItem")]
public class CollocationItem : MonoBehaviour {
	public ItemData data;				//搭配数据
	public bool selected=false;			//是否被选中
	private Core _core=Core.getInstance();
	private Texture icon;
	
	void Start () {

	}
	
	void Update () {
	}
	public void setData(ItemData _data){
		//搭配label
		UILabel label=GetComponentInChildren(typeof(UILabel)) as UILabel;
		label.text=_data.name;
		data=_data;
		
		//重置筛选背景
		UISprite sprite=GetComponentsInChildren(typeof(UISprite))[0] as UISprite;
		sprite.enabled=false;
		
		//搭配图标
		iconLoad();
	}
	
	//重置筛选背景材质
	public void resetSelected(){
		UISprite sprite=GetComponentsInChildren(typeof(UISprite))[0] as UISprite;
		sprite.enabled=false;
		selected=false;
	}
	
	//重置选择的界面材质
	public void resetView(){
		UISprite sprite=GetComponentsInChildren(typeof(UISprite))[0] as UISprite;
		sprite.enabled=false;
	}
	
	//点击搭配item：选择后进入下一步
	void OnClick(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			// An item that is already selected goes straight to the next step; otherwise doSelect
			// runs first, so collocationId is set before the button acts.
			if(selected){
				_core.view.processNextButton.GetComponent<ProcessNextButton>().OnClick();
			}else{
				doSelect();
				_core.view.processNextButton.GetComponent<ProcessNextButton>().OnClick();
			}
		}
	}
	
	public void doSelect(){
		this.viewChange();
		this.dataChange();
	}
	
	public void viewChange(){	
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			
			UISprite sprite=GetComponentsInChildren(typeof(UISprite))[0] as UISprite;
		
			// The grid reset runs before this sprite is enabled, so it cannot clear this item's
			// own highlight.
			_core.view.collocationGrid.resetItemSelected();
			sprite.enabled=true;

			SystemGlobal.collocationId=data.id;
			
			selected=true;
		}
	}
	
	public void dataChange(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading && data!=null){
		}
		
	}
	
	public void iconLoad(){
		// A null file name or a missing texture leaves the UITexture as it was.
		string str=_core.dataManager.getFileName(data.collocationIcon);
		if(str!=null){
			Texture texture=(Texture)Resources.Load("collocation/"+str);
			if(texture!=null){
				UITexture myTexture=GetComponentInChildren(typeof(UITexture)) as UITexture;
				myTexture.mainTexture=texture;
			}
		}
	}
}
