/*
 * Holds integer codes only: process steps, products, fabric areas, fabric properties and fabric
 * tabs, with no state or methods. Scene uses PRODUCT_SUIT and MATERIAL_GRADE, SystemGlobal starts
 * productId at PRODUCT_SUIT, and MixMaterialManager.getMixParts switches on the product codes.
 */
using UnityEngine;

/// <summary>
/// 系统常量：流程、产品、面料区域、面料属性与面料标签的编号
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/data/ClientPredef")]
public class ClientPredef
{
	//流程
	public const int PROCESS_NATURE = 1;
	public const int PROCESS_GENDER = 2;
	public const int PROCESS_PRODUCT = 3;
	public const int PROCESS_STYLE = 4;
	public const int PROCESS_COLLOCATION = 5;
	public const int PROCESS_VIRTUAL = 6;
	public const int PROCESS_OTHER_VIRTUAL = 7;

	//产品（data.product 的 id）
	public const int PRODUCT_ENTIRESUIT = 1;
	public const int PRODUCT_SUIT = 2;
	public const int PRODUCT_TROUSERS = 3;
	public const int PRODUCT_SHIRT = 4;
	public const int PRODUCT_VEST = 5;
	public const int PRODUCT_TOPCOAT = 6;

	//面料区域（data.materialArea 的 id，也是面料的 type）
	public const int MATERIAL_MAIN = 1;
	public const int MATERIAL_INNER = 2;
	public const int MATERIAL_MIX = 3;
	public const int MATERIAL_SHIRT = 4;
	public const int MATERIAL_TIE = 5;

	//面料属性（data.materialProperty 的 id）
	public const int MATERIAL_GRADE = 1;
	public const int MATERIAL_PATTERN = 2;
	public const int MATERIAL_GAUZE = 3;
	public const int MATERIAL_ELEMENT = 4;
	public const int MATERIAL_SEASON = 5;
	public const int MATERIAL_COLOR = 6;
	public const int MATERIAL_BRAND = 7;

	//面料标签
	public const int TAB_MAIN_MATERIAL = 1;
	public const int TAB_INNER_MATERIAL = 2;
	public const int TAB_MIX_MATERIAL = 3;
	public const int TAB_SHIRT_MATERIAL = 4;
	public const int TAB_TIE_MATERIAL = 5;
}
