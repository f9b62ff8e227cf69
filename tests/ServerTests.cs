/*
 * The tests start the server with Server in a using declaration, so it is disposed when the test
 * ends. SavedLogin writes the given answer as the first line of userData.dat in a new folder,
 * which is handed to Run. The checks cover login messages, the file written afterwards, the
 * catalogue update with its saved files, and the order address with the uploaded capture.
 */
using System.Text.RegularExpressions;
using Xunit;
using static App;

/// <summary>
/// What goes through the business server, with its stand-in started here.
/// </summary>
public class ServerTests
{
	private static string SavedLogin (string answer)
	{
		string dir = NewDir ();
		File.WriteAllText (Path.Combine (dir, "userData.dat"), answer + "\n");
		return dir;
	}

	[Fact]
	public void LoginThroughTheServerShowsTheFittingOrTheMessage ()
	{
		using StubServer server = Server ();
		// From a saved -3, a wrong password and empty fields both give 用户名或密码错误!; demo with 123456
		// opens the fitting and saves 7 without keeping the password.
		string dir = SavedLogin ("-3");
		string o = Run ("input UserName demo; input Password wrong; click LoginButton; show LoginUI/Message; input UserName; input Password; click LoginButton; show LoginUI/Message; "
			+ "input UserName demo; input Password 123456; click LoginButton; show LoginUI; show VirtualUI", dir);
		string[] messages = Each (o, "show LoginUI/Message");
		Assert.Contains ("label=\"用户名或密码错误!\"", messages[0]);
		Assert.Contains ("label=\"用户名或密码错误!\"", messages[1]);
		Assert.Contains ("no active object LoginUI", After (o, "show LoginUI"));
		Assert.Contains ("VirtualUI scale=(1.0", After (o, "show VirtualUI"));
		Assert.Equal ("7", File.ReadAllLines (Path.Combine (dir, "userData.dat"))[0]);
		Assert.DoesNotContain ("123456", File.ReadAllText (Path.Combine (dir, "userData.dat")));
	}

	[Fact]
	public void ACancelledAccountSavedHereShowsItsMessageAndStaysOnLogin ()
	{
		// No server is started: a saved -3 alone keeps LoginUI open with 该用户已无销! under it.
		string o = Run ("show LoginUI", SavedLogin ("-3"));
		string shown = After (o, "show LoginUI");
		Assert.StartsWith ("LoginUI scale=(1.0", Line (shown, "LoginUI").Trim ());
		Assert.Contains ("label=\"该用户已无销!\"", Line (shown, "Message"));
	}

	[Fact]
	public void DataUpdateBringsTheServersCatalogueSavesItAndDownloadsItsImages ()
	{
		using StubServer server = Server ();
		string dir = NewDir ();
		// The update adds the class 羊绒, and the third main fabric becomes SV2003; the catalogue is
		// saved to zensadexData.dat and main4 to main4.jpg.
		string o = Run ("click BeginButton; click SetingGrid/SetingItem0; show MaterialClassGrid; show ProductUI; click ProcessNextButton; click InnerMaterialTabButton; click MainMaterialTabButton; click MainMaterialGrid/Material2; show DescLabel1", dir);
		Assert.Contains ("label=\"羊绒\"", After (o, "show MaterialClassGrid"));
		Assert.Contains ("ProductUI scale=(1.0", After (o, "show ProductUI"));
		Assert.Contains ("label=\"编号: SV2003\"", After (o, "show DescLabel1"));
		Assert.Contains ("SV2001", File.ReadAllText (Path.Combine (dir, "zensadexData.dat")));
		Assert.True (File.Exists (Path.Combine (dir, "main4.jpg")));
	}

	[Fact]
	public void NextOnTheFittingUploadsTheCaptureAndOpensTheOrder ()
	{
		string uploads = NewDir ();
		using StubServer server = Server (uploadDir: uploads);
		// EditionIconPfb2 gives 门襟3扣, the inner tab ZS2001 and Material1 ZS1002, which c_material
		// repeats as no blend fabric was chosen.
		string o = Run ("click BeginButton; click EditionButton; click EditionIconPfb2; click InnerMaterialTabButton; click MainMaterialTabButton; click MainMaterialGrid/Material1; wait 6; click ProcessNextButton");
		string url = Regex.Match (o, "^OpenURL (.*)$", RegexOptions.Multiline).Groups[1].Value;
		Assert.Contains ("/index.php/Home/VisitModel/index/model/1/m_material/ZS1002/jl_material/ZS2001/c_material/ZS1002/menjin/门襟3扣/linxin/平驳领/xiongdai/船型/xiadai/标准/xiukou/一粒扣/houcha/单衩/", url);
		// "/pic/" is five characters, so what follows is the uploaded file's name, which must
		// exist in the uploads folder.
		string pic = url.Substring (url.LastIndexOf ("/pic/") + 5);
		Assert.True (File.Exists (Path.Combine (uploads, pic)), pic);
	}
}
