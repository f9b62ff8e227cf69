/*
 * Manages the detail list entries and the detail 3D models attached to the main body. setItems
 * rebuilds the DetailModelItemPfb list the same way as the other grids, but skips entries whose
 * children field is 1. addModel loads a prefab for a detailList entry and gives it a MeshCollider
 * and a DragRotate of type 1. It tints the model and wraps it in a parent named Detail_<id> under
 * _core.view.mainBody. The lookup methods find models named Detail_FBX_<id> and read their scale
 * to decide whether a part is shown. resetDetailByParts works on the Detail_<id> wrappers instead.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/DetailModelGrid")]
public class DetailModelGrid : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	private UIGrid grid;
	private bool updateFlag;
	// Use this for initialization
	void Start () {
		//获取UI栅格对象组件
		this.grid = this.GetComponent<UIGrid>();
		//注册当前模块到主面板
		_core.view.detailModelGrid = this;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	
	void  LateUpdate (){
		if(this.updateFlag){
			this.grid.repositionNow = true;
			this.updateFlag = false;
		}
	}
	
	
	/// <summary>
	/// 恢复所有item为非选中状态
	/// </summary>
	public void resetDetailSelect()
	{
		//遍历所有item
		foreach (Transform child in this.transform) 
		{
			//获取materialItem对象组件
			DetailModelItem detailItem=child.GetComponent<DetailModelItem>();
			//重置选择
			detailItem.resetSelect();
		}
	}
	
	/// <summary>
	/// 获取细节面板当前模块对应位置，是否展示模块的信息对象
	/// </summary>
	/// <returns>
	/// 模式细节记录数据
	/// </returns>
	/// <param name='partsId'>
	/// 部件编号
	/// </param>
	public MaterialVO getDetailVOByParts(int partsId){
		int i=0;
		MaterialVO vo=null;
		
		// Scans detailList in order and skips entries with id 0 or below and grouped entries
		// (group not null). The first match whose model is found and shown ends the loop.
		for(i=0;i<_core.systemData.data.detailList.Length;i++)
		{
			//对应面板未选中时
			if(_core.systemData.data.detailList[i].id>0 &&
				_core.systemData.data.detailList[i].partsId==partsId &&
				_core.systemData.data.detailList[i].group==null)
			{
				//获取对应模块对象模型
				GameObject curDetail=GameObject.Find("Detail_FBX_"+_core.systemData.data.detailList[i].id);
				
				//非空
				if(curDetail!=null){
					//缩放值为1的情况下选中
					if(curDetail.transform.localScale.x==1)
					{
						//获取MeterialVO
						vo=curDetail.GetComponent<DragRotate>().materialVO;
						break;
					}
				}
			}
		}
		
		// Returns null when no entry for partsId has a shown model.
		return vo;
	}
	
	/// <summary>
	/// 获取细节面板当前模块对应位置，是否展示模块的信息对象
	/// </summary>
	/// <returns>
	/// 模式细节记录数据
	/// </returns>
	/// <param name='partsId'>
	/// 部件编号
	/// </param>
	public Texture getDetailPicByParts(int partsId){
		// Uses the same scan as getDetailVOByParts, but also needs materialAction to be 1 and
		// accepts any scale x of 1 or more. For example, a model at scale 1.2 matches here but not
		// in getDetailVOByParts.
		int i=0;
		Texture texture=null;
		
		for(i=0;i<_core.systemData.data.detailList.Length;i++)
		{
			//对应面板未选中时
			if(_core.systemData.data.detailList[i].id>0 &&
				_core.systemData.data.detailList[i].partsId==partsId &&
				_core.systemData.data.detailList[i].group==null &&
				_core.systemData.data.detailList[i].materialAction==1)
			{
				//获取对应模块对象模型
				GameObject curDetail=GameObject.Find("Detail_FBX_"+_core.systemData.data.detailList[i].id);
				
				//非空
				if(curDetail!=null){
					//缩放值为1的情况下选中
					if(curDetail.transform.localScale.x>=1)
					{
						//获取纹理
						texture=curDetail.renderer.material.mainTexture;
						break;
					}
				}
			}
		}
		
		// Returns null when no shown model with materialAction 1 exists for partsId.
		return texture;
	}
	
	/// <summary>
	/// 清空细节面板对应分组的模块细节设置，以便重置。
	/// </summary>
	/// <param name='partsId'>
	/// 部位编号
	/// </param>
	public void resetDetailByParts(int partsId,bool flag)
	{
		// Matches on id and partsId only, so grouped entries are included here. It works on the
		// Detail_<id> wrapper created by addModel, not on the Detail_FBX_ model.
		for(int i=0;i<_core.systemData.data.detailList.Length;i++)
		{
			//对应部位
			if(_core.systemData.data.detailList[i].id>0 && _core.systemData.data.detailList[i].partsId==partsId)
			{
				
				
				//获取对应模块对象模型
				GameObject curDetail=GameObject.Find("Detail_"+_core.systemData.data.detailList[i].id);
				
				//非空
				if(curDetail!=null){
					//上衣需要特殊处理（直接删除），其他模块都是缩放模式控制显示与否
					if(_core.systemData.data.detailList[i].productId==ClientPredef.PRODUCT_SHIRT)
					{
						// Shirt and suit wrappers are destroyed, so showing them again needs a new
						// addModel call.
						GameObject.Destroy(curDetail);
					}else if(_core.systemData.data.detailList[i].productId==ClientPredef.PRODUCT_SUIT)
					{
						GameObject.Destroy(curDetail);
					}else{
						// Other products are only hidden by zero scale, so their wrapper and model
						// stay in the scene and can be shown by restoring the scale.
						curDetail.transform.localScale=new Vector3(0,0,0);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// 设置细节定制模块的材质颜色
	/// </summary>
	/// <param name='data'>
	/// 细节数据
	/// </param>
	public void setDetailMaterial(ItemData data)
	{
	}
	
	
	/// <summary>
	/// 设置款式历史列表（在网格中的单元显示）
	/// </summary>
	/// <param name='list'>
	/// 款式历史数据列表
	/// </param>
	public void setItems( ArrayList list){
		//删除所有详细选项
		GameObject[] objs=GameObject.FindGameObjectsWithTag("DetailModelItemPfb");
		// Same teardown as the other grids: the tagged objects are found scene-wide and removed at
		// the end of the frame.
		for(int i=0;i<objs.Length;i++){
			GameObject.Destroy(objs[i]);
			this.grid.repositionNow = true;
		}
		objs=null;
		//循环加载详细单元
		for (int i = 0; i < list.Count; i++) {
			//获取效果图数据对象
			ItemData data=(ItemData)list[i];
			// Entries whose children field equals 1 get no list item.
			if(data!=null && data.children!=1){
				//实例化当前单元
				GameObject item = (GameObject)GameObject.Instantiate(Resources.Load("prefab/DetailModelItemPfb"));
				item.name = "DetailListItem" + i;
				
				//绑定父子关系
				item.transform.parent=this.transform;
				
				//设置单元位置及比例
				item.transform.localPosition=new Vector3(0,0,0);
				item.transform.localScale=new Vector3(1,1,1);
				
				//获取细节控制器组件
				DetailModelItem detailItem=item.GetComponent<DetailModelItem>();
				//设置数据
				detailItem.setData(data);
				//卸载资源
				Resources.UnloadUnusedAssets();
				//更新位置
				this.grid.repositionNow = true;
			}
		}
		//获取滚动条游标
		UIScrollBar scrollBar=_core.view.detailModelScroll.GetComponent<UIScrollBar>();
		// Moves the detail scroll bar back to its start for the new list.
		scrollBar.scrollValue=0.0f;
		//更新网格位置
		this.updateFlag=true;
	}
	
	/// <summary>
	/// 为面板添加模块
	/// </summary>
	/// <param name='id'>
	/// 模块编号
	/// </param>
	public GameObject addModel(int id)
	{
		int i=0;
		
		// Raised for the length of this synchronous call. DragRotate.Update and the click handlers
		// check it and do nothing while it is set.
		SystemGlobal.materialLoading=true;
		
		string detailModelPath=null;
		
		GameObject model=null;
		GameObject modelsObject=null;
		GameObject detailFather=null;
		
		//查找细节模型所需要的数据
		for(i=0;i<_core.systemData.data.detailList.Length;i++){
			// The loop does not stop at the first match, so every detailList entry with this id
			// creates its own model and wrapper.
			ItemData itemData=_core.systemData.data.detailList[i];
			
			// Looked up again on every pass; if ModelsObject is missing from the scene, no model
			// is created.
			modelsObject=GameObject.Find("ModelsObject");
			// For a matching id with a non-null detailModelPath, the prefab path is
			// fbx/<detailModelPath>_d<id>. For example, a path of coat and an id of 12 load
			// fbx/coat_d12. Nothing is created when that load returns null.
			if(itemData.id==id){
				//用于查找细节模块对象所在服务器的名称
				detailModelPath=itemData.detailModelPath;
				//不为空
				if(detailModelPath!=null){
					//获取细节模块prefab对象
					GameObject obj=(GameObject)Resources.Load("fbx/"+detailModelPath+"_d"+itemData.id);
					//对比模型是否的到模型
					if(modelsObject && obj)
					{
						//实例化当前细节模块对象
						model = (GameObject)GameObject.Instantiate(obj);
						//将当前细节模块对象进行拖拽性处理
						model.AddComponent("MeshCollider");
						// Type 1 makes the DragRotate turn _core.view.mainBody when this model is
						// dragged, and data links the model back to its detailList entry.
						DragRotate curDrag=(DragRotate)model.AddComponent("DragRotate");
						curDrag.type=1;
						curDrag.data=itemData;
						model.layer=10;
						//修改对象中发光颜色
						Color col;
						
						//判断细节模块为组
						if(itemData.group!=null){
							// For a grouped entry, each child ItemData must already exist in the
							// scene as an object named by its detailModelPath. If one is missing,
							// the rename on the next line throws. The instantiated model itself is
							// left unnamed and untinted in this branch.
							ArrayList modelChildren=_core.dataManager.getModelChildren(itemData.group);
							for(int j=0;j<modelChildren.Count;j++){
								ItemData childrenItemData=(ItemData)modelChildren[j];
								//hat 细节与细节部位前慈后孝的创建方式
								GameObject curChild=GameObject.Find(childrenItemData.detailModelPath);
								// Renaming the child to Detail_FBX_<childId> is what lets
								// getDetailVOByParts and getDetailPicByParts find it.
								curChild.name="Detail_FBX_"+childrenItemData.id;
								curChild.AddComponent("MeshCollider");
								DragRotate childrenDrag=(DragRotate)curChild.AddComponent("DragRotate");
								childrenDrag.type=1;
								childrenDrag.data=childrenItemData;
								// Starts from the material's current colour and replaces only the
								// alpha with SystemGlobal.color_a.
								col=curChild.gameObject.renderer.material.color;
								col.a=SystemGlobal.color_a;
								// The listed child ids get black RGB, and every other child gets
								// SystemGlobal.color_r, color_g and color_b. The alpha set above
								// is kept in both cases.
								if(childrenItemData.id==351 || //短黑
									childrenItemData.id==353 ||  //短黑皮绳银拉链
								 	childrenItemData.id==355 || //短黑皮绳金拉链
								 	childrenItemData.id==357 ||  //短红
									childrenItemData.id==359 ||  //短红皮绳银拉链
								 	childrenItemData.id==361 || //短红皮绳金拉链
								 	childrenItemData.id==363 ||  //长粉色
								 	childrenItemData.id==366 ||  //长黑带绿色点点点
								 	childrenItemData.id==368 ||  //长粉红
								 	childrenItemData.id==370 ||  //长红
								 	childrenItemData.id==372 ||  //长蓝
								 	childrenItemData.id==374 ||  //长绿
								 	childrenItemData.id==376 ||  //长绿加菱形拉链
								 	childrenItemData.id==378 ||  //长紫
								 	childrenItemData.id==380 ||  //长紫长款金色项链
								 	childrenItemData.id==382 ||  //长白
								 	childrenItemData.id==384 ||  //长黑
								 	childrenItemData.id==386 ||  //长灰
								 	childrenItemData.id==388 ||  //长金
								 	childrenItemData.id==390 ||  //长黄
								 	childrenItemData.id==392 ||  //长褐
								 	childrenItemData.id==394 ||  //长酒红
								 	childrenItemData.id==396 ||  //长红加菱形拉链
								 	childrenItemData.id==398 ||  //长黑加毛毛拉链
								 	childrenItemData.id==423 ||  //皮衣拉链L型
								 	childrenItemData.id==425 ||  //皮衣拉链条型
								 	childrenItemData.id==427 ||  //皮衣抽绳圆形
								 	childrenItemData.id==430 ||  //皮衣黑绳金链子菱形
								 	childrenItemData.id==441 ||  //紧身皮衣带绿点
								 	childrenItemData.id==449 ||  //紧身皮衣抽绳圆形
								 	childrenItemData.id==451 ||
								 	childrenItemData.id==453 ||  //紧身皮衣抽绳L型
								 	childrenItemData.id==456 ||
								 	childrenItemData.id==467 ||  //小皮衣拉链L型
								 	childrenItemData.id==475 ||  //小皮衣抽绳圆型
								 	childrenItemData.id==477 ||  //小皮衣绿点
								 	childrenItemData.id==488 ||  //高领低开敞短袖
								 	childrenItemData.id==524 ||  //网层半襟短袖
								 	childrenItemData.id==541 ||
								 	childrenItemData.id==543 ||
								 	childrenItemData.id==526 ||  //网衬层彩色花边
								 	childrenItemData.id==101 ||
								 	childrenItemData.id==117 ||
								 	childrenItemData.id==133
									 )
									
								{
									col.b=0;
									col.g=0;
									col.r=0;
								}else{
									col.b=SystemGlobal.color_b;
									col.g=SystemGlobal.color_g;
									col.r=SystemGlobal.color_r;
								}
								// Reading renderer.material gives this renderer its own material
								// instance, so the tint affects only this object.
								curChild.renderer.material.SetColor("_Color", col);
								curChild.layer=10;
							}
						}else{
							// For an ungrouped entry, the instantiated model itself becomes
							// Detail_FBX_<id> and gets the same alpha and black-or-global tint
							// rule, using its own id list.
							model.name="Detail_FBX_"+itemData.id;
							col=model.renderer.material.color;
							col.a=SystemGlobal.color_a;
							if(itemData.id==11 || //长裤黑
							 	itemData.id==12 || //长裤黑
							 	itemData.id==13 ||//长裤咖啡  
							 	itemData.id==14 || //长裤咖啡
							 	itemData.id==15 || //长裤灰
								itemData.id==101 || //长裤灰
							 	itemData.id==29 || //长裤浅灰
							 	itemData.id==30 || //长裤浅灰
							 	itemData.id==31 || //长裤卡其
							 	itemData.id==32 || //长裤卡其
							 	itemData.id==33 || //长裤蓝
								itemData.id==117 || //长裤蓝
							 	itemData.id==47 || //长裤浅蓝
							 	itemData.id==48 || //长裤浅蓝
							 	itemData.id==49 || //长裤绿
							 	itemData.id==50 || //长裤绿
							 	itemData.id==51 || //长裤紫
								itemData.id==133 || //长裤紫
							 	itemData.id==65 || //长裤凌灰
							 	itemData.id==66 || //长裤凌灰
							 	itemData.id==67 || //长裤白
							 	itemData.id==68 || //长裤白
							 	itemData.id==69 || //长裤深灰
								itemData.id==149 || //长裤深灰
							 	itemData.id==81 || //长裤褐色
							 	itemData.id==82 || //长裤褐色
							 	itemData.id==83 || //长裤黄
							 	itemData.id==84 || //长裤黄
							 	itemData.id==85 || //长裤金
								itemData.id==161 ||//长裤金
								itemData.id==529 //网层  衬层保留
								 )
								{
									col.b=0;
									col.g=0;
									col.r=0;
								}else{
									col.b=SystemGlobal.color_b;
									col.g=SystemGlobal.color_g;
									col.r=SystemGlobal.color_r;
								}
							model.renderer.material.SetColor("_Color", col);
							}
							
							
							// A wrapper is made even for grouped entries. It is the Detail_<id>
							// object that resetDetailByParts hides or destroys.
							detailFather=new GameObject();
							detailFather.name="Detail_"+itemData.id;
							//特殊处理需求（上衣内部2双线开关纽扣转动）
							if(itemData.id==348)
							{
								// This wrapper starts with zero x and y scale, so its model is not
								// visible until the scale is restored.
								detailFather.transform.localScale=new Vector3(0,0,1);	
							}
							//绑定当前模块对象父子关系
							model.transform.parent=detailFather.transform;
							// A new GameObject starts at the world origin, and reparenting keeps
							// that world position. Only the local rotation is zeroed so that the
							// wrapper lines up with mainBody's current rotation.
							detailFather.transform.parent=_core.view.mainBody.transform;
							detailFather.transform.localEulerAngles=new Vector3(0,0,0);
							
					}
				}
			}
		}
		// Cleared before returning, so the drag and click handlers respond again.
		SystemGlobal.materialLoading=false;
		
		// Returns the wrapper of the last model created, or null when no entry matched or the
		// prefab or ModelsObject was missing.
		return detailFather;
	}
}
