/*
 * Keeps one shared DataManager that holds an in-memory list of MaterialVO entries, seeded with
 * built-in defaults when it is constructed, and answers lookups over the arrays in
 * _core.systemData.data. Most query methods scan one of those arrays from start to end and keep
 * entries whose field (productId, editionId, partsId, style and so on) equals the argument. Some
 * also read SystemGlobal state such as gradeState, productId or process. The local list feeds
 * getMainMaterials, getOtherMaterials and getItemByNumber, so addItem and clearItems change what
 * those return. A few helpers write text files under Application.persistentDataPath or derive file
 * names from paths.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;

[AddComponentMenu("Unity_Pro/scripts/data/DataManager")]
public class DataManager
{
	/// <summary>
	/// Created on first use by getInstance. The constructor is public, so other instances can still
	/// be made, each with its own seeded list.
	/// </summary>
	private static DataManager instance;
	
	/// <summary>
	/// Every systemData lookup below dereferences _core.systemData.data and its arrays directly.
	/// Those arrays must be populated before any of these methods are called, or the call throws
	/// NullReferenceException.
	/// </summary>
	public Core _core = Core.getInstance();
	
	/// <summary>
	/// Untyped list that every getter casts to MaterialVO, so adding an object of any other type
	/// makes those getters throw InvalidCastException.
	/// </summary>
	private ArrayList list;
	
	private MaterialVO[] _items;
	
	public ArrayList modelsType;
	/// <summary>
	/// Holds the ids appended by addModelItem in call order, duplicates included, until
	/// clearModelItem empties it.
	/// </summary>
	public ArrayList modelItems;
	
	/// <summary>
	/// The lists are created before addDefaultData runs because addItem writes straight into list.
	/// </summary>
	public DataManager()
	{
		list = new ArrayList();	
		
		modelsType = new ArrayList();	
		modelItems = new ArrayList();	
		addDefaultData();
	}
	
	/// <summary>
	/// Appends ten built-in materials with negative ids (-1 to -11, with no -5) and numbers "1000"
	/// to "1009". Each modelArea lists the area numbers the entry applies to; for example, the
	/// MATERIAL_INNER entries cover only 1, 2, 5 and 6. vo is reassigned to a new object each time,
	/// so the entries never share a modelArea array. addItem does not check for duplicates, so
	/// calling this again appends a second copy.
	/// </summary>
	public void addDefaultData()
	{
		MaterialVO vo = new MaterialVO();
		vo.id = -1;
		vo.number = "1000";
		vo.modelArea = new int[6];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 4;
		vo.modelArea[4] = 5;
		vo.modelArea[5] = 6;
		vo.material = "mat3";
		vo.icon = "mat3";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_MAIN;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -2;
		vo.number = "1001";
		vo.modelArea = new int[6];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 4;
		vo.modelArea[4] = 5;
		vo.modelArea[5] = 6;
		vo.material = "mat4";
		vo.icon = "mat4";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_MAIN;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -3;
		vo.number = "1002";
		vo.modelArea = new int[4];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 5;
		vo.modelArea[3] = 6;
		vo.material = "mat5";
		vo.icon = "mat5";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_INNER;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -4;
		vo.number = "1003";
		vo.modelArea = new int[4];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 5;
		vo.modelArea[3] = 6;
		vo.material = "mat6";
		vo.icon = "mat6";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_INNER;
		addItem(vo);		
		
		vo = new MaterialVO();
		vo.id = -6;
		vo.number = "1004";
		vo.modelArea = new int[6];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 4;
		vo.modelArea[4] = 5;
		vo.modelArea[5] = 6;
		vo.material = "mat1";
		vo.icon = "mat1";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_MIX;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -7;
		vo.number = "1005";
		vo.modelArea = new int[6];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 4;
		vo.modelArea[4] = 5;
		vo.modelArea[5] = 6;
		vo.material = "mat2";
		vo.icon = "mat2";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_MIX;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -8;
		vo.number = "1006";
		vo.modelArea = new int[6];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 4;
		vo.modelArea[4] = 5;
		vo.modelArea[5] = 6;
		vo.material = "mat2";
		vo.icon = "mat2";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_SHIRT;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -9;
		vo.number = "1007";
		vo.modelArea = new int[5];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 5;
		vo.modelArea[4] = 6;
		vo.material = "mat6";
		vo.icon = "mat6";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_SHIRT;
		addItem(vo);	
		
		vo = new MaterialVO();
		vo.id = -10;
		vo.number = "1008";
		vo.modelArea = new int[4];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 6;
		vo.material = "mat7";
		vo.icon = "mat7";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_TIE;
		addItem(vo);		
		
		vo = new MaterialVO();
		vo.id = -11;
		vo.number = "1009";
		vo.modelArea = new int[4];
		vo.modelArea[0] = 1;
		vo.modelArea[1] = 2;
		vo.modelArea[2] = 3;
		vo.modelArea[3] = 6;
		vo.material = "mat8";
		vo.icon = "mat8";
		vo.element = 1;
		vo.type = ClientPredef.MATERIAL_TIE;
		addItem(vo);		
	}
	
	/// <summary>
	/// The first call constructs the instance and seeds the defaults. Every later call returns that
	/// same object with whatever its lists hold by then.
	/// </summary>
	public static DataManager getInstance()
	{
		if(instance == null)
		{
			instance = new DataManager();		
		}
		return instance;
	}
	
	public void saveUserInfo(string text)
	{
	}
	
	public void saveMaterials(string text)
	{
	}
	
	/// <summary>
	/// Overwrites userData.dat on each call with exactly two lines: text first, then userName.
	/// </summary>
	public void saveUserData(string text, string userName, string pass)
	{
		string filePath = Application.persistentDataPath + "/userData.dat";
		File.WriteAllLines(filePath, new string[] { text , userName} );	
	}
	
	public void saveMachineData(string text)
	{
		
	}
	
	/// <summary>
	/// Replaces the whole file with a single line holding text.
	/// </summary>
	public void saveData(string text)
	{
		string filePath = Application.persistentDataPath+"/zensadexData.dat";
		File.WriteAllLines(filePath, new string[] { text } );	
	}
	
	public void addModelItem(int id)
	{
		modelItems.Add(id);
	}
	
	public void clearModelItem()
	{
		modelItems.Clear();
	}
	
	public void addItem(MaterialVO _vo)
	{
		list.Add(_vo);
	}
	
	public void clearItems()
	{
		list.Clear();
	}
	
	public ArrayList getMainMaterials()
	{
		var mainArray = new ArrayList();
		for(var i = 0; i<list.Count; i++)
		{
			MaterialVO vo = (MaterialVO)list[i];
			// gradeState 0 turns off grade filtering. A positive gradeState keeps only entries
			// whose materialClass equals it; for example, gradeState 2 keeps materialClass 2. A
			// negative gradeState passes neither test, so nothing is returned.
			if(vo.type == ClientPredef.MATERIAL_MAIN)
			{
				if(SystemGlobal.gradeState == 0 || (SystemGlobal.gradeState > 0 && SystemGlobal.gradeState == vo.materialClass))
				{
					mainArray.Add(vo);
				}
			}
		}
		return mainArray;
	}
	
	/// <summary>
	/// Filters by type alone; unlike getMainMaterials, no gradeState check is applied.
	/// </summary>
	public ArrayList getOtherMaterials(int type)
	{
		var mainArray = new ArrayList();
		for(var i = 0; i<list.Count; i++)
		{
			MaterialVO vo = (MaterialVO)list[i];
			if(vo.type == type)
			{
				mainArray.Add(vo);
			}
		}
		return mainArray;
	}
	
	public ArrayList getMainMaterialsProps()
	{
		// Copies every materialProperty entry into a new list, so callers can change the list
		// without touching the source array. This local list shadows the list field.
		var list = new ArrayList();	
		for(int i=0; i<_core.systemData.data.materialProperty.Length; i++)
		{
			ItemData item = _core.systemData.data.materialProperty[i];
			list.Add(item);
		}
		return list;
	}
	
	public ArrayList getMainMaterialsPropItems(int id)
	{
		var list = new ArrayList();	
		for(int i=0; i<_core.systemData.data.materialContents.Length; i++)
		{
			ItemData item = _core.systemData.data.materialContents[i];
			if(item.materialPropertyId == id)
			{
				list.Add(item);
			}
		}
		return list;
	}
	
	public ArrayList getMixMaterialProp(int id)
	{
		var list = new ArrayList();	
		for(int i=0; i<_core.systemData.data.mixMaterial.Length; i++)
		{
			ItemData item = _core.systemData.data.mixMaterial[i];
			if(item.productId == id)
			{
				list.Add(item);
			}
		}
		return list;
	}
	
	public ArrayList getMaterialsTabs()
	{
		var list = new ArrayList();	
		// Filters by the current SystemGlobal.productId rather than by an argument, so the result
		// changes whenever that global changes.
		for(int i=0; i<_core.systemData.data.materialArea.Length; i++)
		{
			ItemData item = _core.systemData.data.materialArea[i];
			if(item.productId == SystemGlobal.productId)
			{
				list.Add(item);
			}
		}
		return list;
	}
	
	/// <summary>
	/// Returns the first collocation with a matching id, or null when none matches.
	/// </summary>
	public ItemData getCollocation(int id)
	{
		for(int i=0; i<_core.systemData.data.collocation.Length; i++)
		{
			ItemData item = _core.systemData.data.collocation[i];
			if(item.id == id)
			{
				return item;
			}
		}
		return null;
	}
	
	public ArrayList getCollocations(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.collocation.Length; i++)
		{
			ItemData item = _core.systemData.data.collocation[i];
			// Matches on style, not on id.
			if(item.style == id)
			{
				list.Add(item);
			}	
		}
		return list;
	}
	
	public ArrayList getEditions(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.editionList.Length; i++)
		{
			ItemData item = _core.systemData.data.editionList[i];
			if(item.productId == id)
			{
				list.Add(item);
			}	
		}
		return list;
	}
	
	public ArrayList getParts(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.partsList.Length; i++)
		{
			ItemData item = _core.systemData.data.partsList[i];
			// Null entries in partsList are skipped here. The detailList lookups have no such
			// check.
			if(item!=null && item.editionId == id)
			{
				list.Add(item);
			}	
		}
		return list;
	}
	
	public ArrayList getDetail(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			// Entries whose children field equals 1 are left out.
			if(item.partsId == id && item.children != 1)
			{
				list.Add(item);
			}	
		}
		return list;
	}
	
	public ItemData getDetailById(int id)
	{
		// The loop keeps going after a match, so with duplicate ids the last one in detailList
		// wins. Returns null when nothing matches.
		ItemData detail = null;
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			if(item.id == id)
			{
				detail = item;
			}	
		}
		return detail;
	}
	
	public ArrayList getInnerDetails(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			if(item.innerAction == 1)
			{
				// Only entries with innerAction 1 are considered. For PRODUCT_ENTIRESUIT,
				// PROCESS_OTHER_VIRTUAL takes items with productId PRODUCT_TROUSERS and
				// PROCESS_VIRTUAL takes those with PRODUCT_SUIT; && binds tighter than ||, so each
				// process is paired with its own product. If that test fails, the entry is still
				// kept when its editionId equals id.
				if(id == ClientPredef.PRODUCT_ENTIRESUIT && 
					(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && item.productId == ClientPredef.PRODUCT_TROUSERS ||
					SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && item.productId == ClientPredef.PRODUCT_SUIT))
				{
					list.Add(item);	
				}
				else if(item.editionId == id)
				{
					list.Add(item);		
				}
			}	
		}
		return list;
	}
	
	//用于获取西装和西裤的混合料
	public ArrayList getMixDetails(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			// mixMaterialId must be positive, so zero and negative values are excluded.
			if(item.mixMaterialId>0 && item.editionId == id)
			{
				list.Add(item);
			}	
		}
		return list;
	}
	
	//获取衬衫详情
	public ArrayList getShirtDetails(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			// Selection is by a fixed set of detail ids. Results follow detailList order, not the
			// order the ids are written here.
			if(item.id == 103 ||
				item.id == 119 ||
				item.id == 135 ||
				item.id == 151 ||
				item.id == 165 ||
				item.id == 435 ||
				item.id == 461 ||
				item.id == 482 ||
				item.id == 531 ||
				item.id == 545
				)
			{
				list.Add(item);
			}
		}
		return list;	
	}
	
	public ArrayList getTieDetails(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			// As in getShirtDetails, output order follows detailList, and an id appearing twice in
			// detailList is returned twice.
			if(item.id == 104 ||
				item.id == 120 ||
				item.id == 136 ||
				item.id == 152 ||
				item.id == 166
				)
			{
				list.Add(item);
			}
		}
		return list;	
	}
	
	public ArrayList getOtherDetails(int id)
	{
		ArrayList list = new ArrayList();
		for(int i=0; i<_core.systemData.data.detailList.Length; i++)
		{
			ItemData item = _core.systemData.data.detailList[i];
			// Entries with innerAction and materialAction both 0 go through the same product and
			// process rule as getInnerDetails.
			if(item.innerAction == 0 && item.materialAction == 0)
			{
				if(id == ClientPredef.PRODUCT_ENTIRESUIT && 
					(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && item.productId == ClientPredef.PRODUCT_TROUSERS ||
					SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && item.productId == ClientPredef.PRODUCT_SUIT))
				{
					list.Add(item);	
				}
				else if(item.editionId == id)
				{
					list.Add(item);		
				}			
			}
			// These four ids are added no matter how the test above turned out, so one that also
			// passed it appears twice in the result.
			if(item.id == 422 ||
				item.id == 424 ||
				item.id == 428 ||
				item.id == 431
			)
			{
				list.Add(item);
			}
		}
		return list;
	}
	
	/// <summary>
	/// Returns the first main model whose editionId matches, or null.
	/// </summary>
	public ItemData getMainModelByEdition(int id)
	{
		for(int i=0; i<_core.systemData.data.mainModelList.Length; i++)
		{
			ItemData item = _core.systemData.data.mainModelList[i];
			if(item.editionId == id)
			{
				return item;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Takes the last '/' segment and keeps the text before its first '.'. For example,
	/// "models/coat/body.fbx" gives "body" and "a/b/" gives "b". RemoveEmptyEntries turns
	/// ".hidden.txt" into "hidden". A null or empty path gives null.
	/// </summary>
	public string getFileName(string filePath)
	{
		string fileName = null;
		if(filePath != String.Empty && filePath != null)
		{ 
			var names = filePath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			if(names.Length>0)
			{
				var nameParts = names[names.Length-1].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
				if(nameParts.Length>0)
				{
			 		fileName = nameParts[0];
				}
			}
		}
		return fileName;
	}
	
	
	
	/// <summary>
	/// Requires both id and materialPropertyId to match. getMaterialContentByProp does the same
	/// with its arguments in the opposite order.
	/// </summary>
	public ItemData getMaterialContentById(int id, int type)
	{
		for(int i=0; i<_core.systemData.data.materialContents.Length; i++)
		{
			ItemData c_item = _core.systemData.data.materialContents[i];
			if(c_item.id == id && c_item.materialPropertyId == type)
			{
				return c_item;
			}
		}
		return null;
	}
	
	public ArrayList getModelChildren(string group)
	{
		ArrayList children = new ArrayList();
		// "a=12;b=40" yields the details with ids 12 and 40, in that order. A segment without a
		// value after '=' throws IndexOutOfRangeException, and a non-integer value throws
		// FormatException. An id with no match adds null, and a null group throws on Split.
		var groups = group.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
		foreach(string gs in groups)
		{
			var _info = gs.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
			ItemData _part = getDetailById(int.Parse(_info[1]));
			children.Add(_part);
		}
		return children;
	}
	
	//格式化URL
	public string getLocalURL(string filePath, string suffix)
	{
		// Parses the name the same way getFileName does, then builds a path under
		// persistentDataPath. For example, "tex/skin.png" with suffix ".dat" gives
		// persistentDataPath + "/skin.dat". The suffix must therefore include its own dot.
		string fileName = null;
		if(filePath != String.Empty && filePath != null)
		{ 
			var names = filePath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
			if(names.Length>0)
			{
				var nameParts = names[names.Length-1].Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
				if(nameParts.Length>0)
				{
					fileName = Application.persistentDataPath +"/"+nameParts[0]+suffix;
				}
			}
		}
		return fileName;
	}
	
	public ItemData getPartsItemByName(int editionId, string name)
	{
		for(int i=0; i<_core.systemData.data.partsList.Length; i++)
		{
			ItemData c_item = _core.systemData.data.partsList[i];
			// Name matching is a culture-sensitive substring test, so an empty name matches every
			// part. The first match in partsList order is returned, and a part with a null name
			// throws.
			if(c_item!=null && c_item.name.IndexOf(name)>=0 && c_item.editionId == editionId)
			{
				return c_item;
			}
		}
		return null;
	}
	
	public ItemData getMaterialContentByProp(int prop, int id)
	{
		for(int i=0; i<_core.systemData.data.materialContents.Length; i++)
		{
			ItemData item = _core.systemData.data.materialContents[i];
			if(item.materialPropertyId == prop && item.id == id)
			{
				return item;
			}	
		}
		return null;
	}
	
	//通过编号获取物料
	public ArrayList getItemByNumber(string number)
	{
		ArrayList temp = new ArrayList();
		MaterialVO vo = null;
	    for(int i=0;i<list.Count;i++)
		{
			vo = (MaterialVO)list[i];		
			// Several entries can share one number, so all of them are returned. The string ==
			// compares by value and is case-sensitive.
			if(vo!=null && vo.number == number)
            {
				temp.Add(vo);
			}
		}
		return temp;
	}
}
