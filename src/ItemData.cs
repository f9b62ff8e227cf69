/*
 * Holds one item's record as public fields with no methods, so callers read and write them
 * directly, and unset fields keep their defaults of zero, null or false.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/data/ItemData")]
public class ItemData {
	public int id;
	public int dataType;
	public string name;
	
	public string path;
	public string bitmap;	
	public int type;
	public int subType;
	public bool v;
	public bool selected;
	public int index;
	
	public int mainModelId;
	public int materialAreaId;
	public int materialPropertyId;
	public int editionId;
	public int partsId;
	public int mixMaterialId;
	
	public int productId;
	public string editionName;
	public string modelPath;
	public string detailModelPath;
	public int innerAction;
	public int materialAction;
	public string editionIcon;
	public string detailIcon;
	public string collocationIcon;
	
	public int showState;
	public bool init;
	public string detailInit;
	public string materialInit;
	
	public int mood;
	public int style;
	
	public string group;
	public int children;
	
}
