/*
 * Builds the program's objects directly: the constructor points Application.dataPath at the Assets
 * folder under App.Root, creates an Engine and keeps the Core that Core.getInstance then returns.
 * The tests call DataManager, DetailModelItem and EditionButton and assert on ids, strings and
 * scales.
 */
using System.Collections;
using UnityEngine;
using Xunit;

/// <summary>
/// Rules the program rests on, run in this process through the program's own classes, wired as
/// UnityApp wires them (an Engine); no frame is run.
/// </summary>
public class RuleTests
{
	private readonly Core core;

	public RuleTests ()
	{
		Application.dataPath = Path.Combine (App.Root, "Assets");
		// xUnit makes a new RuleTests for each test, so an Engine is built every time; the tests
		// reach what it wired through Core.getInstance.
		new Engine ();
		core = Core.getInstance ();
	}

	private static int[] Ids (ArrayList list)
	{
		return list.Cast<object> ().Select (o => o is MaterialVO vo ? vo.id : ((ItemData)o).id).ToArray ();
	}

	[Fact]
	public void MainFabricsAreTheMainTypeFilteredByTheGradeWhenOneIsSet ()
	{
		DataManager data = new DataManager ();
		data.addItem (new MaterialVO { id = 1, type = ClientPredef.MATERIAL_MAIN, materialClass = 2 });
		data.addItem (new MaterialVO { id = 2, type = ClientPredef.MATERIAL_MAIN, materialClass = 3 });
		data.addItem (new MaterialVO { id = 3, type = ClientPredef.MATERIAL_INNER, materialClass = 2 });
		try {
			SystemGlobal.gradeState = 0;
			// With grade 0 the list starts with entries -1 and -2, then both main fabrics, leaving
			// out the inner one.
			Assert.Equal (new[] { -1, -2, 1, 2 }, Ids (data.getMainMaterials ()));
			SystemGlobal.gradeState = 2;
			// Grade 2 keeps only fabric 1, of material class 2, and drops the negative entries as
			// well.
			Assert.Equal (new[] { 1 }, Ids (data.getMainMaterials ()));
			// The inner kind has its own leading entries, -3 and -4, before fabric 3.
			Assert.Equal (new[] { -3, -4, 3 }, Ids (data.getOtherMaterials (ClientPredef.MATERIAL_INNER)));
		} finally {
			// gradeState is static, so it is reset even when an assertion fails.
			SystemGlobal.gradeState = 0;
		}
	}

	[Fact]
	public void DetailsOfAPartLeaveOutChildrenAndGroupsNameTheirChildren ()
	{
		// Part 35 yields details 301 to 303; for name=id pairs split by ';' the ids after each '='
		// come back in order.
		Assert.Equal (new[] { 301, 302, 303 }, Ids (core.dataManager.getDetail (35)));
		Assert.Equal (new[] { 101, 102 }, Ids (core.dataManager.getModelChildren ("kouzi=101;MenJin=102")));
	}

	[Fact]
	public void FileNamesAndLocalPathsComeFromTheLastSegmentWithoutItsExtension ()
	{
		// getFileName takes the last segment without its extension, so a bare mat3 stays as it is
		// and an empty string gives null.
		Assert.Equal ("main1", core.dataManager.getFileName ("http://127.0.0.1:18765/img/main1.png"));
		Assert.Equal ("mat3", core.dataManager.getFileName ("mat3"));
		Assert.Null (core.dataManager.getFileName (string.Empty));
		// getLocalURL joins persistentDataPath, '/', that name and the given extension, so .png
		// becomes .jpg; a null address gives null.
		Assert.Equal (Application.persistentDataPath + "/main1.jpg", core.dataManager.getLocalURL ("http://127.0.0.1:18765/img/main1.png", ".jpg"));
		Assert.Null (core.dataManager.getLocalURL (null, ".jpg"));
	}

	[Fact]
	public void ACollarStandHidesTheCollarButtonsAndAnotherCollarShowsThemAgain ()
	{
		// GameObjects made outside a template load register with the Player, where GameObject.Find
		// looks, so these bodies and buttons can be found by name.
		core.view.mainBody = new GameObject ("ModelsObject");
		core.view.detailModelGrid = new GameObject ("DetailModelGrid").AddComponent<DetailModelGrid> ();
		foreach (string body in new[] { "ModelFBX_9", "ModelFBX_10" }) {
			GameObject model = new GameObject (body);
			model.AddComponent<Renderer> ();
			model.AddComponent<DragRotate> ();
		}
		GameObject[] buttons = new[] { 318, 319, 346, 347 }.Select (id => new GameObject ("Detail_" + id)).ToArray ();
		DetailModelItem item = new GameObject ("DetailListItem").AddComponent<DetailModelItem> ();
		// Details 310 and 338 must hide all four buttons; each loop first sets the opposite scale,
		// so a button left untouched fails the check.
		foreach (int id in new[] { 310, 338 }) {
			foreach (GameObject b in buttons)
				b.transform.localScale = new Vector3 (1, 1, 1);
			item.data = core.dataManager.getDetailById (id);
			item.setModelActive ();
			Assert.All (buttons, b => Assert.Equal (0f, b.transform.localScale.x));
		}
		foreach (int id in new[] { 312, 313, 315, 317, 340, 341, 343, 345 }) {
			foreach (GameObject b in buttons)
				b.transform.localScale = new Vector3 (0, 0, 0);
			item.data = core.dataManager.getDetailById (id);
			item.setModelActive ();
			Assert.All (buttons, b => Assert.Equal (1f, b.transform.localScale.x));
		}
	}

	[Fact]
	public void ATwoCharacterEditionNameIsSpacedOutAndOthersAreShownAsTheyAre ()
	{
		GameObject button = new GameObject ("EditionButton");
		EditionButton edition = button.AddComponent<EditionButton> ();
		GameObject label = new GameObject ("Label");
		label.transform.parent = button.transform;
		UILabel text = label.AddComponent<UILabel> ();
		// A two-character name gets two spaces between its characters, 门襟 as 门  襟; three
		// characters stay as they are, and null leaves the label unchanged.
		edition.setName ("门襟");
		Assert.Equal ("门  襟", text.text);
		edition.setName ("双排扣");
		Assert.Equal ("双排扣", text.text);
		edition.setName (null);
		Assert.Equal ("双排扣", text.text);
	}
}
