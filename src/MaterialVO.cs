/*
 * Plain fabric record; ItemLoader downloads its icon and material URLs, and MixMaterialManager
 * reads material to get the picture.
 */
using UnityEngine;

/// <summary>
/// 面料数据
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/data/MaterialVO")]
public class MaterialVO
{
	public int id;
	public string number;
	public int[] modelArea;
	public string material;
	public string icon;
	public int element;
	public int type;
	public int materialClass;
	public bool selected;
	public bool init;
}
