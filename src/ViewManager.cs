/*
 * Holds the scene objects the scripts use, each found once by name in the constructor, and the
 * panel components that register themselves from their own Start methods. getInstance creates the
 * single instance on its first call, so that call must come after Scene.Build. GameObject.Find
 * gives null for a missing or inactive object, and the field then stays null. Two fields differ in
 * name from their objects: mainBody holds ModelsObject and otherBody holds OtherModels.
 */
using UnityEngine;

/// <summary>
/// 场景对象（按名称查找）与各面板组件（由组件的 Start 注册）
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/ViewManager")]
public class ViewManager
{
	private static ViewManager instance;

	//场景对象
	public GameObject indexUI;
	public GameObject loginUI;
	public GameObject loading;
	public GameObject alertUI;
	public GameObject setingUI;
	public GameObject topBackGroundUI;
	public GameObject mainBody;
	public GameObject otherBody;
	public GameObject controller;
	public GameObject genderUI;
	public GameObject productUI;
	public GameObject styleUI;
	public GameObject collocationUI;
	public GameObject virtualUI;
	public GameObject processNextButton;
	public GameObject processRetreatButton;
	public GameObject editionButton;
	public GameObject editionTabButton;
	public GameObject editionUI;
	public GameObject partsModelUI;
	public GameObject partsModelMenu;
	public GameObject partsTabBarBack;
	public GameObject searchUI;
	public GameObject materialContentsUI;
	public GameObject mixMaterialUI;
	public GameObject shirtMaterialTabButton;
	public GameObject descLabel1;
	public GameObject mainMaterialClipView;
	public GameObject mainMaterialScroll;
	public GameObject innerMaterialScroll;
	public GameObject materialClassScroll;
	public GameObject detailModelScroll;
	public GameObject collocationScroll;

	//组件
	public Login login;
	public EditionGrid editionGrid;
	public PartsModelGrid partsModelGrid;
	public DetailModelGrid detailModelGrid;
	public MainMaterialGrid mainMaterialGrid;
	public InnerMaterialGrid innerMaterialGrid;
	public MixMaterialGrid mixMaterialGrid;
	public ShirtMaterialGrid shirtMaterialGrid;
	public TieMaterialGrid tieMaterialGrid;
	public MaterialClassGrid materialClassGrid;
	public CollocationGrid collocationGrid;
	public SetingGrid setingGrid;
	public MaterialContentManager materialContentManager;

	/// <summary>
	/// The lookups run only once, so an object created or renamed later is not picked up.
	/// </summary>
	public ViewManager()
	{
		indexUI = GameObject.Find("IndexUI");
		loginUI = GameObject.Find("LoginUI");
		loading = GameObject.Find("Loading");
		alertUI = GameObject.Find("AlertUI");
		setingUI = GameObject.Find("SetingUI");
		topBackGroundUI = GameObject.Find("TopBackGroundUI");
		mainBody = GameObject.Find("ModelsObject");
		otherBody = GameObject.Find("OtherModels");
		controller = GameObject.Find("Controller");
		genderUI = GameObject.Find("GenderUI");
		productUI = GameObject.Find("ProductUI");
		styleUI = GameObject.Find("StyleUI");
		collocationUI = GameObject.Find("CollocationUI");
		virtualUI = GameObject.Find("VirtualUI");
		processNextButton = GameObject.Find("ProcessNextButton");
		processRetreatButton = GameObject.Find("ProcessRetreatButton");
		editionButton = GameObject.Find("EditionButton");
		editionTabButton = GameObject.Find("EditionTabButton");
		editionUI = GameObject.Find("EditionUI");
		partsModelUI = GameObject.Find("PartsModelUI");
		partsModelMenu = GameObject.Find("PartsModelMenu");
		partsTabBarBack = GameObject.Find("PartsTabBarBack");
		searchUI = GameObject.Find("SearchUI");
		materialContentsUI = GameObject.Find("MaterialContentsUI");
		mixMaterialUI = GameObject.Find("MixMaterialUI");
		// Scene's loop builds this object as its fourth area, ShirtMaterial plus TabButton.
		shirtMaterialTabButton = GameObject.Find("ShirtMaterialTabButton");
		descLabel1 = GameObject.Find("DescLabel1");
		// Scene makes a clip view only for the main area, and scroll bars only for Main and Inner.
		mainMaterialClipView = GameObject.Find("MainMaterialClipView");
		mainMaterialScroll = GameObject.Find("MainMaterialScroll");
		innerMaterialScroll = GameObject.Find("InnerMaterialScroll");
		materialClassScroll = GameObject.Find("MaterialClassScroll");
		detailModelScroll = GameObject.Find("DetailModelScroll");
		collocationScroll = GameObject.Find("CollocationScroll");
	}

	public static ViewManager getInstance()
	{
		if(instance == null)
		{
			// The instance is never cleared, so the objects found on the first call are the ones
			// kept.
			instance = new ViewManager();
		}
		return instance;
	}
}
