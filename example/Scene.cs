// The Unity host's part: the scene objects that the scripts find by name or that a user clicks,
// with the fields an inspector would set. Order matters: UnityApp first, LoginUI after the
// panels and grids, ProcessNextButton last.
using System;
using UnityEngine;

public static class Scene
{
	/// <summary>
	/// Build makes every object in one pass between Player.BeginScene and Player.EndScene;
	/// ViewManager later finds these objects with GameObject.Find by exact name, so renaming one
	/// here leaves the matching ViewManager field null.
	/// </summary>
	public static void Build ()
	{
		Player.BeginScene ();
		// UnityApp and CallBack share one root object that has no parent.
		Make ("UnityApp", null, typeof(UnityApp), typeof(CallBack));

		GameObject index = Make ("IndexUI", null, typeof(IndexObject));
		Button ("BeginButton", index, typeof(BeginButton));
		Make ("Loading", null, typeof(Loading), typeof(UISprite));
		GameObject alert = Make ("AlertUI", null, typeof(Alert));
		Button ("CancelButton", alert, typeof(CancelButton));
		Button ("DownloadButton", alert, typeof(DownloadButton));
		Button ("DownloadConfirmButton", alert, typeof(DownloadConfirmButton));
		Make ("TopBackGroundUI", null);
		Make ("SetingGrid", Make ("SetingUI", null), typeof(SetingGrid), typeof(UIGrid));
		Make ("ModelsObject", null);
		Make ("OtherModels", null);
		Make ("Controller", null);

		GameObject gender = Make ("GenderUI", null);
		// Each genderId is set right after Button adds the component, so both buttons carry their
		// id before the frame's Start calls.
		Button ("Gender1", gender, typeof(GenderButton)).GetComponent<GenderButton> ().genderId = 1;
		Button ("Gender2", gender, typeof(GenderButton)).GetComponent<GenderButton> ().genderId = 2;
		Make ("ProductUI", null);
		Make ("StyleUI", null);
		GameObject collocation = Make ("CollocationUI", null);
		Make ("CollocationGrid", collocation, typeof(CollocationGrid), typeof(UIGrid));
		Make ("CollocationScroll", collocation, typeof(UIScrollBar));
		Button ("ProcessRetreatButton", null, typeof(ProcessRetreatButton));

		GameObject fitting = Make ("VirtualUI", null);
		Make ("Label", Button ("EditionButton", fitting, typeof(EditionButton)), typeof(UILabel));
		Make ("EditionGrid", Make ("EditionUI", fitting), typeof(EditionGrid), typeof(UIGrid));
		GameObject parts = Make ("PartsModelUI", fitting);
		Make ("PartsModelGrid", parts, typeof(PartsModelGrid), typeof(UIGrid));
		Make ("DetailModelGrid", parts, typeof(DetailModelGrid), typeof(UIGrid));
		Make ("DetailModelScroll", parts, typeof(UIScrollBar));
		Make ("PartsModelMenu", fitting);
		Make ("PartsTabBarBack", fitting);
		Button ("EditionTabButton", fitting, typeof(ModellTabButton));
		string[] areas = { "MainMaterial", "InnerMaterial", "MixMaterial", "ShirtMaterial", "TieMaterial" };
		Type[] grids = { typeof(MainMaterialGrid), typeof(InnerMaterialGrid), typeof(MixMaterialGrid), typeof(ShirtMaterialGrid), typeof(TieMaterialGrid) };
		for (int i = 0; i < areas.Length; i++) {
			// Tab ids follow the order of areas, so MainMaterial gets 1 and TieMaterial gets 5,
			// the same as ClientPredef.TAB_MAIN_MATERIAL to TAB_TIE_MATERIAL; PartsTabButton below
			// gets 8, outside that range.
			Button (areas[i] + "TabButton", fitting, typeof(MaterialTabButton)).GetComponent<MaterialTabButton> ().tabButtonId = i + 1;
			GameObject list = Make (areas[i] + "List", fitting);
			// Only MainMaterialList starts at scale 1 and the other four start at 0;
			// MaterialTabManager shows and hides these lists in the same way.
			list.transform.localScale = i == 0 ? new Vector3 (1, 1, 1) : new Vector3 (0, 0, 0);
			// Only the main grid sits under an extra MainMaterialClipView; for example, at i = 2
			// MixMaterialGrid is placed directly under MixMaterialList with the MixMaterialGrid
			// script and a UIGrid.
			Make (areas[i] + "Grid", i == 0 ? Make ("MainMaterialClipView", list) : list, grids[i], typeof(UIGrid));
			// Only the Main and Inner lists get scroll bars, which matches
			// ViewManager.mainMaterialScroll and innerMaterialScroll.
			if (i < 2)
				Make (areas[i] + "Scroll", list, typeof(UIScrollBar));
		}
		Button ("PartsTabButton", fitting, typeof(MaterialTabButton)).GetComponent<MaterialTabButton> ().tabButtonId = 8;
		Make ("SearchUI", fitting);
		GameObject contents = Make ("MaterialContentsUI", fitting, typeof(MaterialContentManager));
		Make ("MaterialClassGrid", contents, typeof(MaterialClassGrid), typeof(UIGrid));
		Make ("MaterialClassScroll", contents, typeof(UIScrollBar));
		GameObject grade = Make ("Grade", contents);
		// This makes six buttons, Content2 to Content7, and gives every one of them property
		// MATERIAL_GRADE (1); there is no Content1.
		for (int id = 2; id <= 7; id++)
			Button ("Content" + id, grade, typeof(MaterialContent)).GetComponent<MaterialContent> ().property = ClientPredef.MATERIAL_GRADE;
		Make ("MixMaterialUI", fitting);
		Make ("DescLabel1", fitting, typeof(UILabel));

		GameObject login = Make ("LoginUI", null, typeof(Login));
		foreach (string label in new[] { "Title", "UserNameLabel", "PasswordLabel", "Message" })
			Make (label, login, typeof(UILabel));
		Make ("UserName", login, typeof(UIInput));
		Make ("Password", login, typeof(UIInput));
		Button ("LoginButton", login, typeof(LoginButton));

		// productId gets PRODUCT_SUIT (2), the same value SystemGlobal.productId starts with.
		Button ("ProcessNextButton", null, typeof(ProcessNextButton)).GetComponent<ProcessNextButton> ().productId = ClientPredef.PRODUCT_SUIT;
		Player.EndScene ();
	}

	/// <summary>
	/// A null parent leaves the object at the scene root; components are added in the given order,
	/// so a button's script goes on before its UISprite.
	/// </summary>
	private static GameObject Make (string name, GameObject parent, params Type[] components)
	{
		GameObject go = new GameObject (name);
		if (parent != null)
			go.transform.parent = parent.transform;
		foreach (Type type in components)
			go.AddComponent (type);
		return go;
	}

	/// <summary>
	/// A button: its script and background sprite, with a second sprite as the selection mark.
	/// </summary>
	private static GameObject Button (string name, GameObject parent, Type script)
	{
		// The button's own UISprite comes before the Mark child's UISprite, so
		// GetComponentsInChildren<UISprite>()[1], as used in ModellTabButton and MixMaterialItem,
		// picks the mark.
		GameObject button = Make (name, parent, script, typeof(UISprite));
		Make ("Mark", button, typeof(UISprite));
		return button;
	}
}
