/*
 * Shows one detail option for a garment part and swaps the part's 3D model when the option is
 * chosen. setData loads the icon, runs model setup once when data.init is set, and marks the item
 * selected if a "Detail_<id>" object is active in the scene. A click on an unselected item,
 * outside loading, clears collocationId and selects it through the grid and
 * SystemGlobal.detailState. setModelActive then saves the part's current texture and MaterialVO,
 * resets the part, and shows or adds the new model. updateModel copies the saved fabric onto that
 * model. Some ids also hide or restore other detail models by setting their scale to 0 or 1.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/comp/DetailModelItem")]
public class DetailModelItem : MonoBehaviour {
	public ItemData data;
	private UITexture sp;
	public bool selected=false;
	private Texture icon;
	private Core _core=Core.getInstance();
	
	void Start () {
		
	}
	
	void Update () {
	
	} 
	
	public void resetSelect(){
		// The first UISprite found among the children is the highlight, as it is in setData and
		// doSelect.
		UISprite sprite=GetComponentInChildren(typeof(UISprite)) as UISprite;
		if(sprite.enabled){
			sprite.enabled=false;
		}
		selected=false;
	}
	
	
	public void setData(ItemData _data){
		data=_data;
		
		UISprite sprite=GetComponentInChildren(typeof(UISprite)) as UISprite;
		sprite.enabled=false;
		
		iconLoad();
		
		// init is cleared after the setup, so calling setData again with the same ItemData does
		// not repeat it.
		if(data.init){
			doInit();
			data.init=false;
		}
		//初始化为默认选中状态。
		GameObject model=GameObject.Find("Detail_"+data.id);//选中配置表里面的id
		// GameObject.Find returns only active objects, so the selected state shows whether this
		// option's model is active in the scene.
		if(model!=null){
			sprite.enabled=true;
			selected=true;
		}
	}
	
	void OnClick(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading && !selected)
		{	
			GameObject model=GameObject.Find("Detail_"+data.id);//选中配置表里面的id
			if(model!=null){
				// A model already at full scale counts as shown, and the click does nothing. A
				// model hidden with scale 0 can be chosen again.
				if(model.transform.localScale.x==1)
				{
					return ;
				}
			}
			SystemGlobal.collocationId=0;
			doSelect();
			setModelActive();
		}
	}
	
	public void doInit(){
		if(data!=null){
			setModelActive();
		}
	}
	
	public void doSelect(){
		if(data!=null){
			SystemGlobal.detailState=data.id;
			// The grid reset runs before selected and the highlight are set, so this item stays
			// selected afterwards.
			_core.view.detailModelGrid.resetDetailSelect();
			selected=true;
			UISprite sp=base.GetComponentInChildren(typeof(UISprite)) as UISprite;
			sp.enabled=true;
			
			//其他形象上下裙连体处理。
			if(SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL){
				// The part ids come in groups of three per field. For example, partsId 29 writes
				// data.id to otherQianDai and partsId 33 writes it to otherHouDai; updateModel
				// repeats the same mapping.
				if(data.partsId==26 || data.partsId==29 || data.partsId==32){
					SystemGlobal.otherQianDai=data.id;
				}
				if(data.partsId==27 || data.partsId==30 || data.partsId==33){
					SystemGlobal.otherHouDai=data.id;
				}
				if(data.partsId==28 || data.partsId==31 || data.partsId==34){
					SystemGlobal.otherKujiao=data.id;
				}
			}
		}
	}
	
	//点击后设置模型的active及材质
	public void setModelActive(){
		// The part's current texture and material are read before resetDetailByParts resets that
		// part, so the new model keeps the fabric.
		Texture tex_p=_core.view.detailModelGrid.getDetailPicByParts(data.partsId);
		MaterialVO materialVO = _core.view.detailModelGrid.getDetailVOByParts(data.partsId);
		_core.view.detailModelGrid.resetDetailByParts(data.partsId,false);
		if(data.group != null)
		{
			GameObject model;
			// Shirt and suit models are created through addModel. Other products look up an
			// existing "Detail_<id>" object; if there is none, the model is null and updateModel
			// does nothing.
			if(data.productId==ClientPredef.PRODUCT_SHIRT || data.productId==ClientPredef.PRODUCT_SUIT){
				 model = _core.view.detailModelGrid.addModel(data.id);
			}else{
				model=GameObject.Find("Detail_"+data.id);
			}
			updateModel(model,materialVO,tex_p);
			GameObject model1 = GameObject.Find("Detail_310");
			GameObject model2 = GameObject.Find("Detail_338");
			// && binds tighter than ||. The test reads: id 318 or 319 while Detail_310 is present,
			// or id 346 or 347 while Detail_338 is present. Outside init, the new model is then
			// hidden with scale 0.
			if((data.id == 318 || data.id == 319) && model1 != null || (data.id == 346 || data.id == 347) && model2 != null)
			{
				if(!data.init && model != null)
				{
					model.transform.localScale= new Vector3(0f, 0f, 0f);
				}
			}
		} else{
			GameObject model;
			if(data.productId==ClientPredef.PRODUCT_SHIRT || data.productId==ClientPredef.PRODUCT_SUIT){
				 model = _core.view.detailModelGrid.addModel(data.id);
			}else{
				model=GameObject.Find("Detail_"+data.id);
			}
			updateModel(model,materialVO,tex_p);
			// Picking 310 or 338 hides models 318, 319, 346 and 347. Picking one of the ids in the
			// next test brings them back to scale 1.
			if(data.id == 310 || data.id == 338)
			{
				GameObject model1 = GameObject.Find("Detail_318");
				if(model1 != null)
				{
					model1.transform.localScale= new Vector3(0f, 0f, 0f);
				}	
				GameObject model2 = GameObject.Find("Detail_319");
				if(model2 != null)
				{
					model2.transform.localScale= new Vector3(0f, 0f, 0f);
				}	
				GameObject model3 = GameObject.Find("Detail_346");
				if(model3 != null)
				{
					model3.transform.localScale= new Vector3(0f, 0f, 0f);
				}
				GameObject model4 = GameObject.Find("Detail_347");
				if(model4 != null)
				{
					model4.transform.localScale= new Vector3(0f, 0f, 0f);
				}
			}
			
			if(data.id == 312 || data.id == 317 || data.id == 313 || data.id == 315 || data.id == 340 || data.id == 345 || data.id == 341 || data.id == 343)
			{
				GameObject model1 = GameObject.Find("Detail_318");
				if(model1 != null)
				{
					model1.transform.localScale= new Vector3(1f, 1f, 1f);
				}	
				GameObject model2 = GameObject.Find("Detail_319");
				if(model2 != null)
				{
					model2.transform.localScale= new Vector3(1f, 1f, 1f);
				}	
				GameObject model3 = GameObject.Find("Detail_346");
				if(model3 != null)
				{
					model3.transform.localScale= new Vector3(1f, 1f, 1f);
				}
				GameObject model4 = GameObject.Find("Detail_347");
				if(model4 != null)
				{
					model4.transform.localScale= new Vector3(1f, 1f, 1f);
				}
			}
		}
	}
	
	public void updateModel(GameObject o,MaterialVO vo,Texture tex){
		if(o!=null){
			GameObject shenti=GameObject.Find("ModelFBX_"+data.mainModelId);
			// The scale is set to 1 first, so a model hidden earlier reappears. setModelActive may
			// set it back to 0 after this call.
			o.transform.localScale= new Vector3(1f, 1f, 1f);
			//other形象特殊判断
			if(SystemGlobal.process==ClientPredef.PROCESS_OTHER_VIRTUAL){
				if(data.partsId==26 || data.partsId==29 || data.partsId==32){
					SystemGlobal.otherQianDai=data.id;
				}
				if(data.partsId==27 || data.partsId==30 || data.partsId==33){
					SystemGlobal.otherHouDai=data.id;
				}
				if(data.partsId==28 || data.partsId==31 || data.partsId==34){
					SystemGlobal.otherKujiao=data.id;
				}
			}
		
			//赋值材质,特殊处理上下衣服
			if(data.productId==ClientPredef.PRODUCT_SHIRT || data.productId==ClientPredef.PRODUCT_SUIT){
				//获取默认材质 有些比如说扇形不修改不需要赋值材质
				
				if(tex==null){
					tex=shenti.renderer.material.mainTexture;
					vo=(shenti.GetComponent(typeof(DragRotate)) as DragRotate).materialVO;
				}
				//配置了groupId为大件材质
				if(data.group!=null){
					// With a group, only children whose materialAction is 1 get the fabric, and
					// each one needs a matching "Detail_FBX_<child id>" object.
					ArrayList list=_core.dataManager.getModelChildren(data.group);
					for(int i=0;i<list.Count;i++){
						ItemData child=(ItemData)list[i];
						if(child.materialAction==1){
							GameObject m=GameObject.Find("Detail_FBX_"+child.id);
							(m.GetComponent(typeof(DragRotate)) as DragRotate).materialVO=vo;	
							m.renderer.material.mainTexture=tex;
						}
					}
				}else{
					GameObject itemModel = GameObject.Find("Detail_FBX_"+data.id);
					itemModel.GetComponent<DragRotate>().materialVO=vo;
					itemModel.renderer.material.mainTexture=tex;
				}
			}
		}
	}
	
	public bool canRender(GameObject o){
		// This reads the ItemData from the object's DragRotate, not the field. It returns false
		// only for id 11.
		ItemData data=o.GetComponent<DragRotate>().data;
		//排除配置表里面材质
		if(data.id==11){
			return false;
		}
		return true;
	}
	
	public void iconLoad(){
		string str=_core.dataManager.getFileName(data.detailIcon);
		if(str!=null){
			// The icon path adds "_di" to the file name; a null name or a missing texture leaves
			// the icon unchanged.
			Texture texture=(Texture)Resources.Load("collocation/"+str+"_di");
			if(texture!=null){
				UITexture myTexture=GetComponentInChildren(typeof(UITexture)) as UITexture;
				myTexture.mainTexture=texture;
			}
		}
	}
}
