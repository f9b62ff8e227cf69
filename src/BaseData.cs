/*
 * Holds groups of ItemData arrays as public fields, with no logic; nothing here fills them, so
 * each array stays null until other code assigns it.
 */
using UnityEngine;

[AddComponentMenu ("Unity_Pro/scripts/data/BaseData")]

public class BaseData
{
	// property	
	public ItemData[] male ;
	public ItemData[] female  ;
	public ItemData[] kindFilterList;
	public ItemData[] setingList;
	public ItemData[] clothesUpperList;
	public ItemData[] clothesUnderList;
	
	public ItemData[] nature ;
	public ItemData[] gender ;
	public ItemData[] product ;
	public ItemData[] collocation ;
	public ItemData[] editionList;
	public ItemData[] mainModelList;
	
	public ItemData[] partsList;
	
	/// <summary>
	/// No code here ties these arrays together, so their lengths and contents need not match.
	/// </summary>
	public ItemData[] detailList;
	public ItemData[] materialArea ;
	public ItemData[] materialProperty ;
	public ItemData[] materialContents ;
	public ItemData[] mixMaterial ;
	public ItemData[] style ;
	

}
