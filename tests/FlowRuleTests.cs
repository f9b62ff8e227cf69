/*
 * Each test runs the program with Run, sometimes on a prepared folder and with the server from
 * Server running. It then reads back the printed state, the order address or the first line of
 * userData.dat. Order takes the address from the first printed line beginning "OpenURL ", since
 * Multiline lets ^ and $ match at every line. Catalogue writes the JSON as catalogue.json into a
 * new folder and returns that folder.
 */
using System.Text.RegularExpressions;
using Xunit;
using static App;

/// <summary>
/// Rules the program rests on, run from the example: the catalogue's positional parse, the saved
/// login, the order's fallbacks, the fabric tabs' default choice and the server's refusals.
/// </summary>
public class FlowRuleTests
{
	private static string Order (string output)
	{
		return Regex.Match (output, "^OpenURL (.*)$", RegexOptions.Multiline).Groups[1].Value;
	}

	private static string Catalogue (string json)
	{
		string dir = NewDir ();
		File.WriteAllText (Path.Combine (dir, "catalogue.json"), json);
		return dir;
	}

	[Fact]
	public void TheCatalogueIsReadByPositionAndAPayloadWithoutFabricsKeepsTheFabrics ()
	{
		// SetingGrid/SetingItem0 is the step that fetches the catalogue from the server; the same
		// script runs against both payloads below.
		const string update = "click BeginButton; click SetingGrid/SetingItem0; show MaterialClassGrid; click ProcessNextButton; click InnerMaterialTabButton; click MainMaterialTabButton; "
			+ "click MaterialClassGrid/materialClassItem1; show MainMaterialGrid; click MainMaterialGrid/Material0; show DescLabel1";
		string o;
		// One class, id 9 named 测试, and one main fabric, T-50 of class 9: the class grid then
		// holds 全部 at item 0 and 测试 at item 1 and nothing more, and class item 1 lists only T-50.
		using (StubServer server = Server (Catalogue ("{\"class\":[{\"id\":9,\"name\":\"测试\"}],\"material\":[{\"m_id\":50,\"number\":\"T-50\",\"class\":9,\"material\":\"./img/main2.png\",\"icon\":\"./img/main2.png\",\"type\":1}]}")))
			o = Run (update);
		string classes = After (o, "show MaterialClassGrid");
		Assert.Contains ("label=\"全部\"", Line (Below (classes, "materialClassItem0"), "Label"));
		Assert.Contains ("label=\"测试\"", Line (Below (classes, "materialClassItem1"), "Label"));
		Assert.DoesNotContain ("materialClassItem2", classes);
		Assert.DoesNotContain ("Material1 ", After (o, "show MainMaterialGrid"));
		Assert.Contains ("label=\"编号: T-50\"", After (o, "show DescLabel1"));

		// A payload whose material list is empty leaves the bundled fabrics, so Material0 is
		// ZS1001 again.
		using (StubServer server = Server (Catalogue ("{\"class\":[{\"id\":2,\"name\":\"棉类\"}],\"material\":[]}")))
			o = Run (update);
		Assert.Contains ("label=\"编号: ZS1001\"", After (o, "show DescLabel1"));
	}

	[Fact]
	public void ASavedIdLogsInAsThatUser ()
	{
		string dir = NewDir ();
		// A first line of 7 is taken as a saved user id: the login screen is skipped and the order
		// carries /uid/7/.
		File.WriteAllText (Path.Combine (dir, "userData.dat"), "7\n");
		string o = Run ("show LoginUI; click ProcessNextButton; click Gender1; click ProcessNextButton; click ProcessNextButton", dir);
		Assert.Contains ("no active object LoginUI", After (o, "show LoginUI"));
		Assert.Contains ("/uid/7/", Order (o));
	}

	[Fact]
	public void TheOrderFallsBackToNoneAndTheBlendToTheMainFabric ()
	{
		// With nothing chosen, every fabric and composition slot reads 无, the cut is 门襟1扣 and,
		// with no saved login, the user id is 0.
		string url = Order (Run ("click ProcessNextButton; click Gender1; click ProcessNextButton; click ProcessNextButton"));
		Assert.Contains ("/m_material/无/jl_material/无/c_material/无/menjin/门襟1扣/", url);
		Assert.Contains ("/m_chengfen/无/jl_chengfen/无/c_chengfen/无/uid/0/", url);
		// Opening the main tab picks ZS1001 and MixMaterialItem0 puts ZS3001 in c_material;
		// jl_material stays 无 because the inner tab was never opened.
		url = Order (Run ("click ProcessNextButton; click Gender1; click ProcessNextButton; click MainMaterialTabButton; click MixMaterialTabButton; click MixMaterialItem0; click ProcessNextButton"));
		Assert.Contains ("/m_material/ZS1001/jl_material/无/c_material/ZS3001/", url);
		Assert.Contains ("/m_chengfen/无/jl_chengfen/无/c_chengfen/无/", url);
	}

	[Fact]
	public void AFabricTabChoosesTheStoredFabricElseTheFirst ()
	{
		// Material2 stays marked after a trip to the inner tab, and Material0 is no longer marked.
		// Each Substring starts at the named item, so Line finds that item's Mark and not an
		// earlier one.
		string o = Run ("click BeginButton; click MainMaterialTabButton; show MainMaterialGrid; click MainMaterialGrid/Material2; click InnerMaterialTabButton; click MainMaterialTabButton; show MainMaterialGrid");
		string[] shown = Each (o, "show MainMaterialGrid");
		Assert.Contains ("sprite=on", Line (shown[0].Substring (shown[0].IndexOf ("Material0")), "Mark"));
		Assert.Contains ("sprite=off", Line (shown[1].Substring (shown[1].IndexOf ("Material0")), "Mark"));
		Assert.Contains ("sprite=on", Line (shown[1].Substring (shown[1].IndexOf ("Material2")), "Mark"));
	}

	[Fact]
	public void TheServersRefusalsShowTheirMessagesAndAreSaved ()
	{
		using StubServer server = Server ();
		string dir = NewDir ();
		// From a saved -3, the user bound is refused with 该用户无权该电脑登入! and -2 is saved; the user
		// gone is refused with 该用户已无销! and -3 is saved.
		File.WriteAllText (Path.Combine (dir, "userData.dat"), "-3\n");
		string o = Run ("input UserName bound; input Password 123456; click LoginButton; show LoginUI/Message", dir);
		Assert.Contains ("label=\"该用户无权该电脑登入!\"", After (o, "show LoginUI/Message"));
		Assert.Equal ("-2", File.ReadAllLines (Path.Combine (dir, "userData.dat"))[0]);
		File.WriteAllText (Path.Combine (dir, "userData.dat"), "-3\n");
		o = Run ("input UserName gone; input Password 123456; click LoginButton; show LoginUI/Message", dir);
		Assert.Contains ("label=\"该用户已无销!\"", After (o, "show LoginUI/Message"));
		Assert.Equal ("-3", File.ReadAllLines (Path.Combine (dir, "userData.dat"))[0]);
	}
}
