/*
 * Each test passes Run a semicolon-separated script of click, show, drag, input, key and wait
 * commands and checks the text printed after a given command. A show prints the object and its
 * children line by line with scale, rotation, label, sprite or texture, or "no active object" when
 * none is found. A scale of 1.0 reads as shown and 0.0 as hidden, and sprite=on on a Mark line as
 * the marked choice. A space after a name keeps ModelFBX_1 from matching ModelFBX_10.
 */
using Xunit;
using static App;

/// <summary>
/// What the fitting screen does, run from the example as a user types it.
/// </summary>
public class FittingTests
{
	[Fact]
	public void StartShowsIndexOverTheFirstCutWithTheBundledCatalogue ()
	{
		// No click comes first, so these shows print the start screen.
		string o = Run ("show IndexUI; show ModelsObject; show EditionGrid; show MaterialClassGrid");
		Assert.Contains ("IndexUI scale=(1.0, 1.0, 1.0)", After (o, "show IndexUI"));
		Assert.Contains ("ModelFBX_1 ", After (o, "show ModelsObject"));
		Assert.Contains ("EditionIconPfb2 ", After (o, "show EditionGrid"));
		Assert.Contains ("label=\"丝类\"", After (o, "show MaterialClassGrid"));
	}

	[Fact]
	public void BeginClosesTheIndexReadsTheConfigAndShowsTheFitting ()
	{
		string o = Run ("click BeginButton; show IndexUI; show VirtualUI; show ModelsObject");
		Assert.Contains ("http://127.0.0.1:18765", After (o, "click BeginButton"));
		Assert.Contains ("no active object IndexUI", After (o, "show IndexUI"));
		Assert.StartsWith ("VirtualUI scale=(1.0", Line (After (o, "show VirtualUI"), "VirtualUI").Trim ());
		Assert.Contains ("Detail_FBX_99 ", After (o, "show ModelsObject"));
	}

	[Fact]
	public void NextAndGenderLeadThroughTheStepsToTheSuitFitting ()
	{
		// From the index, Next opens the gender step and Gender1 marks itself, with the product
		// step shown; a second Next opens the fitting, shrinks ProductUI to 0 and marks the first
		// cut in EditionGrid.
		string o = Run ("click ProcessNextButton; show GenderUI; click Gender1; show Gender1; show ProductUI; click ProcessNextButton; show VirtualUI; show ProductUI; show EditionGrid");
		Assert.Contains ("GenderUI scale=(1.0", After (o, "show GenderUI"));
		Assert.Contains ("sprite=on", Line (After (o, "show Gender1"), "Mark"));
		Assert.Contains ("ProductUI scale=(1.0", Each (o, "show ProductUI")[0]);
		Assert.Contains ("VirtualUI scale=(1.0", After (o, "show VirtualUI"));
		Assert.Contains ("ProductUI scale=(0.0", Each (o, "show ProductUI")[1]);
		Assert.Contains ("sprite=on", Line (After (o, "show EditionGrid"), "Mark"));
	}

	[Fact]
	public void ChoosingACutRebuildsTheMannequinAndNamesTheButton ()
	{
		string o = Run ("click BeginButton; click EditionButton; click EditionIconPfb1; show ModelsObject; show EditionButton");
		// EditionIconPfb1 swaps the body ModelFBX_1 for ModelFBX_2 and names EditionButton after
		// that cut.
		Assert.Contains ("ModelFBX_2 ", After (o, "show ModelsObject"));
		Assert.DoesNotContain ("ModelFBX_1 ", After (o, "show ModelsObject"));
		Assert.Contains ("label=\"门襟\"", After (o, "show EditionButton"));
	}

	[Fact]
	public void ChoosingADetailShowsItsPieceAndHidesTheOthersOfThePart ()
	{
		// The first show, before any detail is chosen, holds Detail_4; after DetailListItem1 under
		// PartsModelItem2 only Detail_5 of the three is printed, so hidden pieces drop out of the
		// print.
		string o = Run ("click BeginButton; show ModelsObject; click PartsModelItem2; click DetailListItem1; show ModelsObject");
		Assert.Contains ("  Detail_4 ", Each (o, "show ModelsObject")[0]);
		string shown = After (o, "show ModelsObject");
		Assert.Contains ("  Detail_5 ", shown);
		Assert.DoesNotContain ("  Detail_4 ", shown);
		Assert.DoesNotContain ("  Detail_6 ", shown);
	}

	[Fact]
	public void EditionButtonEditionTabAndTabEightSwitchThePanels ()
	{
		// The main fabric tab hides the parts panel; the parts tab brings back PartsModelUI and
		// EditionButton and hides MainMaterialList; EditionButton then swaps PartsModelUI for
		// EditionUI.
		string o = Run ("click BeginButton; click MainMaterialTabButton; show PartsModelUI; click PartsTabButton; show VirtualUI; click EditionButton; show VirtualUI; click EditionTabButton; show EditionTabButton");
		Assert.Contains ("PartsModelUI scale=(0.0", After (o, "show PartsModelUI"));
		string[] shown = Each (o, "show VirtualUI");
		Assert.Contains ("scale=(1.0", Line (shown[0], "PartsModelUI"));
		Assert.Contains ("scale=(1.0", Line (shown[0], "EditionButton"));
		Assert.Contains ("scale=(0.0", Line (shown[0], "MainMaterialList"));
		Assert.Contains ("scale=(1.0", Line (shown[1], "EditionUI"));
		Assert.Contains ("scale=(0.0", Line (shown[1], "PartsModelUI"));
		Assert.Contains ("sprite=on", Line (After (o, "show EditionTabButton"), "Mark"));
	}

	[Fact]
	public void EachFabricTabShowsItsListWithTheFirstFabricChosen ()
	{
		// Each fabric tab paints its kind's first fabric on its pieces: main1, inner1, shirt1 and
		// tie1. Pieces print _p textures and grid icons _i.
		string o = Run ("click BeginButton; click MainMaterialTabButton; show ModelFBX_1; click InnerMaterialTabButton; show InnerMaterialList; show Detail_FBX_99; "
			+ "click MixMaterialTabButton; show MixMaterialGrid; click ShirtMaterialTabButton; show Detail_FBX_103; click TieMaterialTabButton; show Detail_FBX_104");
		Assert.Contains ("texture=main1_p", After (o, "show ModelFBX_1"));
		Assert.Contains ("InnerMaterialList scale=(1.0", After (o, "show InnerMaterialList"));
		Assert.Contains ("sprite=on", Line (After (o, "show InnerMaterialList"), "Mark"));
		Assert.Contains ("texture=inner1_p", After (o, "show Detail_FBX_99"));
		Assert.Contains ("sprite=on", Line (After (o, "show MixMaterialGrid"), "Mark"));
		Assert.Contains ("texture=shirt1_p", After (o, "show Detail_FBX_103"));
		Assert.Contains ("texture=tie1_p", After (o, "show Detail_FBX_104"));
	}

	[Fact]
	public void ChoosingAFabricPaintsThePiecesAndShowsItsNumber ()
	{
		// Material1 is the second main fabric, numbered ZS1002, and paints main2_p on both the
		// body and Detail_FBX_1.
		string o = Run ("click BeginButton; click MainMaterialTabButton; click MainMaterialGrid/Material1; show DescLabel1; show ModelFBX_1; show Detail_FBX_1");
		Assert.Contains ("label=\"编号: ZS1002\"", After (o, "show DescLabel1"));
		Assert.Contains ("texture=main2_p", After (o, "show ModelFBX_1"));
		Assert.Contains ("texture=main2_p", After (o, "show Detail_FBX_1"));
	}

	[Fact]
	public void FabricsAreFilteredByClassAndByGrade ()
	{
		// Class item 2 leaves a single item, Material0 with main2's icon, since no Material1 is
		// printed; grade Content4 then leaves a single item with main3's icon.
		string o = Run ("click BeginButton; click MainMaterialTabButton; click MaterialClassGrid/materialClassItem2; show MainMaterialGrid; click Content4; show MainMaterialGrid");
		string[] shown = Each (o, "show MainMaterialGrid");
		Assert.Contains ("texture=main2_i", shown[0]);
		Assert.DoesNotContain ("Material1 ", shown[0]);
		Assert.Contains ("texture=main3_i", shown[1]);
		Assert.DoesNotContain ("Material1 ", shown[1]);
	}

	[Fact]
	public void BlendPartsTakeTheBlendFabric ()
	{
		// MixMaterialItem0 paints mix1_p on Detail_FBX_1 only, while Detail_FBX_4 keeps main1_p,
		// picked when the main tab opened.
		string o = Run ("click BeginButton; click MainMaterialTabButton; click MixMaterialTabButton; click MixMaterialItem0; show MixMaterialItem0; show Detail_FBX_1; show Detail_FBX_4");
		Assert.Contains ("sprite=on", Line (After (o, "show MixMaterialItem0"), "Mark"));
		Assert.Contains ("texture=mix1_p", After (o, "show Detail_FBX_1"));
		Assert.Contains ("texture=main1_p", After (o, "show Detail_FBX_4"));
	}

	[Fact]
	public void DraggingTheMannequinTurnsIt ()
	{
		// A drag of 100 leaves y at 348.1, which is 11.9 degrees short of a full turn, with scale
		// unchanged.
		string o = Run ("click BeginButton; drag ModelFBX_1 100; show ModelsObject");
		Assert.StartsWith ("ModelsObject scale=(1.0, 1.0, 1.0) rotation=(0.0, 348.1, 0.0)", Line (After (o, "show ModelsObject"), "ModelsObject"));
	}

	[Fact]
	public void AlertCancelAndConfirmCloseItAndDownloadDoesNothing ()
	{
		// Right after the first confirm AlertUI still prints; after wait 6 a second confirm leaves
		// no active AlertUI. A fresh run shows Cancel closing it too.
		string o = Run ("click DownloadButton; click DownloadConfirmButton; show AlertUI; wait 6; click DownloadConfirmButton; show AlertUI");
		string[] shown = Each (o, "show AlertUI");
		Assert.Contains ("AlertUI scale", shown[0]);
		Assert.Contains ("no active object AlertUI", shown[1]);
		o = Run ("click CancelButton; show AlertUI");
		Assert.Contains ("no active object AlertUI", After (o, "show AlertUI"));
	}

	[Fact]
	public void EscapeQuits ()
	{
		// After Escape the output ends with quit and the next show is never echoed with "> ", so
		// the run stops there.
		string o = Run ("key Escape; show IndexUI");
		Assert.EndsWith ("quit\n", o);
		Assert.DoesNotContain ("> show IndexUI", o);
	}
}
