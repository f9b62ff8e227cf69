/*
 * Holds the filter groups of MaterialContent items, found by GameObject name (Grade, Pattern,
 * Gauze, Element, Season, Brand, Color). On start it registers itself and gives each grade item
 * its ItemData; each reset method clears the highlight of every item in one group, which
 * MaterialContent calls before selecting a new value.
 */
using UnityEngine;
using System.Collections;

[AddComponentMenu("Unity_Pro/scripts/gameObject/MaterialContentManager")]
public class MaterialContentManager : MonoBehaviour {
	private Core _core = Core.getInstance();
	
	void Start () {
		_core.view.materialContentManager = this;
		initData();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void initData(){
		//get grades;
		System.Collections.ArrayList grades = _core.dataManager.getMainMaterialsPropItems(ClientPredef.MATERIAL_GRADE);
		// GameObject.Find only returns an active object, so the Grade group must be active when
		// Start runs.
		GameObject ParentNameObj = GameObject.Find ("Grade");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				// Each child with a MaterialContent must be named Content followed by an integer
				// id, e.g. Content12 gives 12; any other name makes int.Parse throw.
				string id = child.name.Replace("Content",string.Empty);
				int cid = int.Parse(id);
				ItemData item = _core.dataManager.getMaterialContentById(cid,ClientPredef.MATERIAL_GRADE);
				// Ids with no matching item leave that child's data as it was.
				if(item != null)
				{
					mc.data = item;
				}
			}
		}
	}

	public void resetGrade(){
		// Like the other reset methods, children without a MaterialContent are skipped.
		GameObject ParentNameObj = GameObject.Find ("Grade");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}

	public void resetPattern(){
		GameObject ParentNameObj = GameObject.Find ("Pattern");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}

	public void resetGauze(){
		GameObject ParentNameObj = GameObject.Find ("Gauze");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}

	public void resetElement(){
		GameObject ParentNameObj = GameObject.Find ("Element");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}

	public void resetSeason(){
		GameObject ParentNameObj = GameObject.Find ("Season");

		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}

	public void resetBrand(){
		GameObject ParentNameObj = GameObject.Find ("Brand");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}

	public void resetColor(){
		GameObject ParentNameObj = GameObject.Find ("Color");
		
		foreach(Transform child in ParentNameObj.transform)
		{
			MaterialContent mc = child.GetComponent<MaterialContent>();
			if(mc != null)
			{
				mc.reset();
			}
		}
	}
}
