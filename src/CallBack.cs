/*
 * Loads a config XML that sets the global domain strings, then turns server JSON into material
 * categories and materials and hands them to the shared Core's data manager, item loader and view
 * grids. In Start the component registers itself as Core's callBack. configData has to finish
 * before material data is parsed, because material and icon paths are prefixed with
 * SystemGlobal.domain. onDataUpdate walks a raw token stream, while the JsonData overloads read
 * arrays that are already parsed. editionSelect marks one edition as selected and shows its name
 * on the edition button.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Xml;
using System.Collections.Generic;

[AddComponentMenu("Unity_Pro/scripts/net/CallBack")]
public class CallBack : MonoBehaviour 
{
	/// <summary>
	/// The Core singleton is fetched when the component is constructed, so every method here works
	/// on the same shared state.
	/// </summary>
	private Core _core = Core.getInstance();

	public CallBack()
	{

	}

	void Start () 
	{
		_core.callBack = this;
	}
	
	void Update () 
	{
		
	}

	public IEnumerator configData () 
	{
		// This is a coroutine and must be started with StartCoroutine; it reads config.xml through
		// a file URL under the project's Resources folder.
		WWW www = new WWW("file://" + Application.dataPath + "/Resources/xml/config.xml");
		
		yield return www;
		
		if ( www.error == null && www.isDone && www.text != null) 
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			xmlDoc.LoadXml(www.text);
			
			XmlNodeList nodeList = xmlDoc.SelectSingleNode("list").ChildNodes;
			
			// Each child of the root "list" element overwrites both globals, so the attributes of
			// the last child win.
			foreach (XmlElement xe in nodeList)
			{
				string domain = xe.GetAttribute("domain");
				string businessDomain = xe.GetAttribute("businessDomain");
				
				SystemGlobal.domain = domain;
				SystemGlobal.businessDomain = businessDomain;
				
				Debug.Log(SystemGlobal.domain);
				Debug.Log(SystemGlobal.businessDomain);
			}
		}
	}

	public void onDataUpdate( string result, bool flag ) 
	{
		// The parser relies on property order, not on key lookup: after a property name, one Read
		// gives its value, and two more Reads step over the next name to reach the next value.
		JsonReader reader = new JsonReader(result);
		
		ArrayList materialClass = new ArrayList();
		
		ArrayList materials = new ArrayList();

		while (reader.Read()) 
		{
			// For {"id":3,"name":"Wood"} the block yields id 3 and name "Wood".
			if (reader.Token == JsonToken.PropertyName
				&& reader.Value.ToString() == "id")
			{
				ItemData mc = new ItemData();
				
				reader.Read();	
				mc.id = int.Parse(reader.Value.ToString());
				
				reader.Read();
				reader.Read();
				
				mc.name = reader.Value.ToString();
				
				materialClass.Add(mc);
			}
			
			if (reader.Token == JsonToken.PropertyName
				&& reader.Value.ToString() == "m_id")
			{
				// A material object must list its properties in this order: m_id, number, class,
				// material, icon, type. Otherwise values land in the wrong fields or int.Parse
				// throws.
				MaterialVO mo = new MaterialVO();
				
				reader.Read();	

				mo.id = int.Parse(reader.Value.ToString());
				
				reader.Read();
				reader.Read();
				
				mo.number = reader.Value.ToString();
				
				reader.Read();
				reader.Read();
				
				mo.materialClass = int.Parse(reader.Value.ToString());

				reader.Read();
				reader.Read();
				
				mo.material = reader.Value.ToString();
				// "./tex/a.png" becomes "/tex/a.png" and is then prefixed with the domain.
				mo.material = mo.material.Replace("./", "/");
				mo.material = SystemGlobal.domain + mo.material;
				
				reader.Read();
				reader.Read();
				
				mo.icon = reader.Value.ToString();
				mo.icon = mo.icon.Replace("./", "/");
				mo.icon = SystemGlobal.domain + mo.icon;
				
				reader.Read();
				reader.Read();
				
				mo.type = int.Parse(reader.Value.ToString());
				
				materials.Add(mo);
			}
		}

		Debug.Log(materials.Count);
		
		onMaterialClass(materialClass, flag);
		
		// Old items are cleared only if the response holds at least one material, so an empty
		// result keeps the previous items while the categories are still rebuilt.
		if(materials.Count > 0)
		{
			_core.dataManager.clearItems();
		}
		
		onMaterials(materials, flag);
		
		// The raw response string is saved after the items have been added.
		_core.dataManager.saveData(result);
	}
	
	public void onMaterialClass( ArrayList list, bool flag ) 
	{
		int materialClassLen = list.Count;

		int i = 0;

		// Slot 0 is kept for the "全部" entry with id 0, and categories are shifted up one place;
		// three categories give an array of length 4.
		_core.systemData.data.materialContents = new ItemData[materialClassLen + 1];

		for(; i < materialClassLen; i ++)
		{
			ItemData mco = list[i] as ItemData;

			_core.systemData.data.materialContents[i + 1] = new ItemData();

			_core.systemData.data.materialContents[i + 1].name = mco.name;

			_core.systemData.data.materialContents[i + 1].id = mco.id;
		}

		_core.systemData.data.materialContents[0] = new ItemData();

		_core.systemData.data.materialContents[0].name = "全部";

		_core.systemData.data.materialContents[0].id = 0;

		_core.view.materialClassGrid.setItems(_core.systemData.data.materialContents);
	}
	
	public void onMaterialClass( JsonData jd, bool flag ) 
	{
		// A null jd leaves the previous materialContents in place, and the grid is refreshed with
		// it anyway.
		if(jd != null)
		{
			int len = jd.Count;
			
			int i = 0;
			
			_core.systemData.data.materialContents = new ItemData[len + 1];

			for(; i < len; i ++)
			{
				JsonData item = jd[i];

				_core.systemData.data.materialContents[i + 1] = new ItemData();

				_core.systemData.data.materialContents[i + 1].name = item["name"].ToString();

				_core.systemData.data.materialContents[i + 1].id = int.Parse(item["id"].ToString());
			}

			_core.systemData.data.materialContents[0] = new ItemData();

			_core.systemData.data.materialContents[0].name = "全部";

			_core.systemData.data.materialContents[0].id = 0;
		}

		_core.view.materialClassGrid.setItems(_core.systemData.data.materialContents);
	}

	public void onMaterials( ArrayList list, bool flag ) 
	{
		int materialsLen = list.Count;

		for(int i = 0; i < materialsLen; i ++)
		{
			MaterialVO mo = list[i] as MaterialVO;

			_core.dataManager.addItem(mo);

			_core.itemLoader.addItem(mo);
		}
	}
	
	public void onMaterials( JsonData jd, bool flag ) 
	{
		// All items are parsed before any are registered, so a bad value throws before anything is
		// added. Unlike the ArrayList overload, existing items are not cleared.
		if(jd != null)
		{
			ArrayList materials = new ArrayList();
			
			int len = jd.Count;
			
			int i = 0;

			for(; i < len; i ++)
			{
				MaterialVO mo = new MaterialVO();

				JsonData item = jd[i];

				mo.id = int.Parse(item["id"].ToString());

				mo.number = item["number"].ToString();

				mo.material = item["material"].ToString();
				
				mo.icon = item["icon"].ToString();

				mo.type = int.Parse(item["type"].ToString());

				mo.materialClass = int.Parse(item["class"].ToString());

				mo.material = mo.material.Replace("./", "/");
				mo.material = SystemGlobal.domain + mo.material;

				mo.icon = mo.icon.Replace("./", "/");
				mo.icon = SystemGlobal.domain + mo.icon;

				materials.Add(mo);
			}

			i = 0;
			
			for(; i < len; i ++)
			{
				MaterialVO mo = materials[i] as MaterialVO;

				_core.dataManager.addItem(mo);

				_core.itemLoader.addItem(mo);
			}
		}
	}

	public void editionSelect ( ArrayList edition_arr, bool flag = true ) 
	{
		ItemData ed = null;

		// If the list is empty or flag is false, nothing is selected, ed stays null, and the
		// button name is left unchanged.
		if(edition_arr.Count > 0 && flag)
		{
			if( (SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && SystemGlobal.editionState > 0)
			   || ( SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && SystemGlobal.otherEditionState > 0) )
			{
				for(int i = 0; i < edition_arr.Count; i ++)
				{
					ed = edition_arr[i] as ItemData;

					if(SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && ed.id == SystemGlobal.editionState)
					{
						ed.selected = true;
						break;
					}

					if(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && ed.id == SystemGlobal.otherEditionState)
					{
						ed.selected = true;
						break;
					}
				}
			}
			else
			{
				// When neither process has a positive edition state, the first edition is the
				// default.
				ed = edition_arr[0] as ItemData;
				ed.selected = true;
			}
		}

		_core.view.editionGrid.setItems(edition_arr);

		EditionButton editionButton = _core.view.editionButton.GetComponent<EditionButton>();

		if(ed != null)
			editionButton.setName( ed.editionName );
	}
}
