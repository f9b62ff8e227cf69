/*
 * Builds a fixed clothing catalogue in code and keeps it in the public field data. The constructor
 * fills a chain of ItemData arrays: products, then editions per product, main models per edition,
 * parts per main model and details per part, then material areas, material properties, content
 * filters and mix-material records. Records refer to one another through integer fields such as
 * productId, editionId, mainModelId, partsId, mixMaterialId and materialAreaId. These fields hold
 * the target record's id, not its array index. Some slots are created but never filled, and some
 * indices are never created, so readers meet both default-valued and null entries.
 */
using UnityEngine;

//总数据结构
[AddComponentMenu("Unity_Pro/scripts/data/SystemData")]
public class SystemData
{
	/// <summary>
	/// Every table the constructor builds hangs off this one BaseData object. It is created by the
	/// field initializer, which runs before the constructor body, so the first assignment below can
	/// write data.setingList without a null check. Two separate SystemData instances each build
	/// their own full copy of every table, because all arrays and ItemData objects are allocated
	/// fresh in the constructor.
	/// </summary>
	public BaseData data = new BaseData ();

	/// <summary>
	/// Reads no input and performs no lookups. It only allocates arrays, fills slots with new
	/// ItemData objects and writes literal values into their fields. Each table follows the same
	/// three steps: size the array, create the slot objects, then set fields. Setting a field on a
	/// slot that was never created throws a NullReferenceException. Writing to an index at or past
	/// the array length throws an IndexOutOfRangeException. Nothing here checks that the
	/// cross-reference ids match an existing record, so anyone editing a number must keep the
	/// matching tables in step by hand.
	/// </summary>
	public SystemData ()
	{
	
				//请求信息配置
				data.setingList = new ItemData[1];
				// A one-element table whose only record gets id 1. Throughout this constructor,
				// fields that are never written keep whatever default ItemData gives them, so a
				// record differs from a blank one only in the fields set explicitly.
				data.setingList [0] = new ItemData ();
				data.setingList [0].name = "数据更新";
				data.setingList [0].id = 1;

				//性质
				data.nature = new ItemData[2];
				// Two records with ids 1 and 2. As in the other small lookup tables, id is the
				// array index plus one, so nature[1] carries id 2. Code that looks a record up by
				// id and code that looks it up by index id - 1 reach the same record here.
				data.nature [0] = new ItemData ();
				data.nature [1] = new ItemData ();

				data.nature [0].name = "个人定制";
				data.nature [0].id = 1;

				data.nature [1].name = "企业定制";
				data.nature [1].id = 2;

				//性别分类
				data.gender = new ItemData[2];
				// Same two-record layout as nature: gender[0] gets id 1 and gender[1] gets id 2.
				// No other table in this constructor stores a gender id, so these records are not
				// referenced from anywhere in this data.
				data.gender [0] = new ItemData ();
				data.gender [1] = new ItemData ();

				data.gender [0].name = "男装";
				data.gender [0].id = 1;

				data.gender [1].name = "女装";
				data.gender [1].id = 2;

				//风格
				data.style = new ItemData[3];
				// Three style records with ids 1 to 3 at indices 0 to 2. Like gender, no other
				// record written here stores a style id.
				data.style [0] = new ItemData ();
				data.style [1] = new ItemData ();
				data.style [2] = new ItemData ();

				data.style [0].name = "商务正装";
				data.style [0].id = 1;

				data.style [1].name = "时尚休闲";
				data.style [1].id = 2;

				data.style [2].name = "婚庆礼服";
				data.style [2].id = 3;

				//商品种类
				data.product = new ItemData[6];
				// Product ids 1 to 6 are the values other tables write into productId. Editions
				// use 2 to 6, details use only 2 and 4, mix-material records use 2 to 6, and
				// material areas use 2. Product 1 ('套西') is not referenced by any productId in
				// this constructor. Changing a product id here detaches every record that points
				// to the old value.
				data.product [0] = new ItemData ();
				data.product [1] = new ItemData ();
				data.product [2] = new ItemData ();
				data.product [3] = new ItemData ();
				data.product [4] = new ItemData ();
				data.product [5] = new ItemData ();

				data.product [0].name = "套西";
				data.product [0].id = 1;

				data.product [1].name = "单西";
				data.product [1].id = 2;

				data.product [2].name = "单裤";
				data.product [2].id = 3;

				data.product [3].name = "衬衫";
				data.product [3].id = 4;

				data.product [4].name = "马甲";
				data.product [4].id = 5;

				data.product [5].name = "大衣";
				data.product [5].id = 6;

				//版型区域          
				//标准商务
				data.editionList = new ItemData[15];

				// All fifteen edition slots are created, but fields are written only for indices 0
				// to 2 and 5 to 14. Slots 3 and 4 stay blank ItemData objects with default name,
				// id and productId. Code that walks the whole array therefore sees those two
				// default records between the product-2 and product-3 editions.
				data.editionList [0] = new ItemData ();
				data.editionList [1] = new ItemData ();
				data.editionList [2] = new ItemData ();
				data.editionList [3] = new ItemData ();
				data.editionList [4] = new ItemData ();
				data.editionList [5] = new ItemData ();
				data.editionList [6] = new ItemData ();
				data.editionList [7] = new ItemData ();
				data.editionList [8] = new ItemData ();
				data.editionList [9] = new ItemData ();
				data.editionList [10] = new ItemData ();
				data.editionList [11] = new ItemData ();
				data.editionList [12] = new ItemData ();
				data.editionList [13] = new ItemData ();
				data.editionList [14] = new ItemData ();

				// Each assigned edition's id is its index plus one, so index 0 maps to id 1 and
				// index 14 to id 15. productId ties the edition to a product: 2 here matches
				// product[1], whose id is 2. editionName holds a label shared by a set of
				// editions, such as '门襟' for these three. editionIcon is written only for the
				// editions of products 2 and 4 (indices 0 to 2, 8 and 9); the rest keep the
				// default.
				data.editionList [0].name = "门襟1扣";
				data.editionList [0].id = 1;
				data.editionList [0].productId = 2;
				data.editionList [0].editionName = "门襟";
				data.editionList [0].editionIcon = "menjin1kou";


				data.editionList [1].name = "门襟2扣";
				data.editionList [1].id = 2;
				data.editionList [1].productId = 2;
				data.editionList [1].editionName = "门襟";
				data.editionList [1].editionIcon = "menjin2kou";


				data.editionList [2].name = "门襟3扣";
				data.editionList [2].id = 3;
				data.editionList [2].productId = 2;
				data.editionList [2].editionName = "门襟";
				data.editionList [2].editionIcon = "menjin3kou";

				//商务标准

				data.editionList [5].name = "单褶";
				// Index 5 gets id 6, so the id-equals-index-plus-one rule holds across the blank
				// slots 3 and 4. Editions 6 to 8 belong to product 3 and share editionName '褶数'.
				// None of them sets editionIcon.
				data.editionList [5].id = 6;
				data.editionList [5].productId = 3;
				data.editionList [5].editionName = "褶数";


				data.editionList [6].name = "双褶";
				data.editionList [6].id = 7;
				data.editionList [6].productId = 3;
				data.editionList [6].editionName = "褶数";


				data.editionList [7].name = "无褶";
				data.editionList [7].id = 8;
				data.editionList [7].productId = 3;
				data.editionList [7].editionName = "褶数";

				//商务衬衫
				data.editionList [8].name = "长袖";
				// Editions 9 and 10 belong to product 4. Their ids also appear as editionId and
				// mainModelId in partsList entries 34 to 42 and in every shirt detail record, so
				// renumbering them here would orphan those parts and details.
				data.editionList [8].id = 9;
				data.editionList [8].productId = 4;
				data.editionList [8].editionName = "袖长";
				data.editionList [8].editionIcon = "changxiu";

				data.editionList [9].name = "短袖";
				data.editionList [9].id = 10;
				data.editionList [9].productId = 4;
				data.editionList [9].editionName = "袖长";
				data.editionList [9].editionIcon = "duanxiu";

				//时尚马甲
				data.editionList [10].name = "四粒扣";
				// Editions 11 to 13 belong to product 5. The name '双排扣' appears at both index 12
				// (product 5) and index 13 (product 6), so a name does not single out an edition.
				// Only id, or the pair of name and productId, does.
				data.editionList [10].id = 11;
				data.editionList [10].productId = 5;
				data.editionList [10].editionName = "扣数";

				data.editionList [11].name = "五粒扣";
				data.editionList [11].id = 12;
				data.editionList [11].productId = 5;
				data.editionList [11].editionName = "扣数";

				data.editionList [12].name = "双排扣";
				data.editionList [12].id = 13;
				data.editionList [12].productId = 5;
				data.editionList [12].editionName = "扣数";

				//日系大衣
				data.editionList [13].name = "双排扣";
				// Editions 14 and 15 close the table for product 6. No partsList or detailList
				// record written in this constructor uses editionId 6 to 8 or 11 to 15. Those
				// editions get main models below but have no parts or details in this data.
				data.editionList [13].id = 14;
				data.editionList [13].productId = 6;
				data.editionList [13].editionName = "扣数";

				data.editionList [14].name = "单排扣";
				data.editionList [14].id = 15;
				data.editionList [14].productId = 6;
				data.editionList [14].editionName = "扣数";

		
				//版型分类
				data.mainModelList = new ItemData[15];
				// Mirrors editionList: fifteen slots are created, and indices 3 and 4 are never
				// given fields. Every assigned main model sits at the same index as its edition,
				// so mainModelList[k] and editionList[k] describe the same pair for each assigned
				// k.
				data.mainModelList [0] = new ItemData ();
				data.mainModelList [1] = new ItemData ();
				data.mainModelList [2] = new ItemData ();
				data.mainModelList [3] = new ItemData ();
				data.mainModelList [4] = new ItemData ();
				data.mainModelList [5] = new ItemData ();
				data.mainModelList [6] = new ItemData ();
				data.mainModelList [7] = new ItemData ();
				data.mainModelList [8] = new ItemData ();
				data.mainModelList [9] = new ItemData ();
				data.mainModelList [10] = new ItemData ();
				data.mainModelList [11] = new ItemData ();
				data.mainModelList [12] = new ItemData ();
				data.mainModelList [13] = new ItemData ();
				data.mainModelList [14] = new ItemData ();

				data.mainModelList [0].name = "西装门襟1扣";
				// Every assigned main model copies its own id into editionId, so model n belongs
				// to edition n. For example, model 1 points to edition 1, '门襟1扣'. modelPath is a
				// shared name, not a unique key: models 1 to 3 all use 'XiuZi' and differ only in
				// id, name and the parts that reference them.
				data.mainModelList [0].id = 1;
				data.mainModelList [0].editionId = 1;
				data.mainModelList [0].modelPath = "XiuZi";

				data.mainModelList [1].name = "西装门襟2扣";
				data.mainModelList [1].id = 2;
				data.mainModelList [1].editionId = 2;
				data.mainModelList [1].modelPath = "XiuZi";

				data.mainModelList [2].name = "西装门襟3扣";
				data.mainModelList [2].id = 3;
				data.mainModelList [2].editionId = 3;
				data.mainModelList [2].modelPath = "XiuZi";

				//商务标准
				data.mainModelList [5].name = "单褶";
				// Models 6 to 8 pair with the three product-3 editions and share modelPath
				// 'Houpian'. Their names repeat the edition names exactly, which keeps the two
				// tables aligned by index as well as by id.
				data.mainModelList [5].id = 6;
				data.mainModelList [5].editionId = 6;
				data.mainModelList [5].modelPath = "Houpian";

				data.mainModelList [6].name = "双褶";
				data.mainModelList [6].id = 7;
				data.mainModelList [6].editionId = 7;
				data.mainModelList [6].modelPath = "Houpian";

				data.mainModelList [7].name = "无褶";
				data.mainModelList [7].id = 8;
				data.mainModelList [7].editionId = 8;
				data.mainModelList [7].modelPath = "Houpian";

				//商务衬衫
				data.mainModelList [8].name = "长袖";
				// Models 9 and 10 share 'YuanQianPian'. Apart from models 1 to 3, they are the
				// only main models that partsList records reference. So the shirt path in the
				// hierarchy runs model, then parts 35 to 43, then details with productId 4.
				data.mainModelList [8].id = 9;
				data.mainModelList [8].editionId = 9;
				data.mainModelList [8].modelPath = "YuanQianPian";

				data.mainModelList [9].name = "短袖";
				data.mainModelList [9].id = 10;
				data.mainModelList [9].editionId = 10;
				data.mainModelList [9].modelPath = "YuanQianPian";
		
				//时尚马甲
				data.mainModelList [10].name = "四粒扣";
				// Models 11 to 15 all share 'TiDaiMoXing', whatever their product. Models 11 to 13
				// link to the product-5 editions, and 14 and 15 link to the product-6 editions.
				data.mainModelList [10].id = 11;
				data.mainModelList [10].editionId = 11;
				data.mainModelList [10].modelPath = "TiDaiMoXing";

				data.mainModelList [11].name = "五粒扣";
				data.mainModelList [11].id = 12;
				data.mainModelList [11].editionId = 12;
				data.mainModelList [11].modelPath = "TiDaiMoXing";

				data.mainModelList [12].name = "双排扣";
				data.mainModelList [12].id = 13;
				data.mainModelList [12].editionId = 13;
				data.mainModelList [12].modelPath = "TiDaiMoXing";

				//日系大衣
				data.mainModelList [13].name = "双排扣";
				// Model 14 reuses the name '双排扣' from model 13 but has a different id and edition
				// (14, under product 6). As with editions, lookups by name alone cannot tell the
				// two apart.
				data.mainModelList [13].id = 14;
				data.mainModelList [13].editionId = 14;
				data.mainModelList [13].modelPath = "TiDaiMoXing";

				data.mainModelList [14].name = "单排扣";
				data.mainModelList [14].id = 15;
				data.mainModelList [14].editionId = 15;
				data.mainModelList [14].modelPath = "TiDaiMoXing";

				//零件种类
				data.partsList = new ItemData[44];

				// Only indices 0 to 14 and 34 to 43 receive objects. Slots 15 to 33 of the 44-slot
				// array stay null. Any loop over partsList must test for null in that range, or it
				// throws on the first field access to partsList[15].
				data.partsList [0] = new ItemData ();
				data.partsList [1] = new ItemData ();
				data.partsList [2] = new ItemData ();
				data.partsList [3] = new ItemData ();
				data.partsList [4] = new ItemData ();
				data.partsList [5] = new ItemData ();
				data.partsList [6] = new ItemData ();
				data.partsList [7] = new ItemData ();
				data.partsList [8] = new ItemData ();
				data.partsList [9] = new ItemData ();
				data.partsList [10] = new ItemData ();
				data.partsList [11] = new ItemData ();
				data.partsList [12] = new ItemData ();
				data.partsList [13] = new ItemData ();
				data.partsList [14] = new ItemData ();
				// Slot 34 is created straight after slot 14, so part ids 16 to 34 have no record.
				// The shirt parts that follow use id = index + 1 (index 34 holds id 35), which is
				// why their ids start at 35.
				data.partsList [34] = new ItemData ();

				data.partsList [35] = new ItemData ();
				data.partsList [36] = new ItemData ();
				data.partsList [37] = new ItemData ();
				data.partsList [38] = new ItemData ();
				data.partsList [39] = new ItemData ();
				data.partsList [40] = new ItemData ();
				data.partsList [41] = new ItemData ();
				data.partsList [42] = new ItemData ();
				// Slot 43 is created but no field is ever written to it, so it stays a default
				// ItemData. It is the last valid index of the 44-slot array.
				data.partsList [43] = new ItemData ();

				//标准商务
				data.partsList [0].name = "领型";
				// A part records both the main model it belongs to and that model's edition. In
				// every assigned part the two values match: 1/1, 2/2, 3/3, 9/9 or 10/10. Details
				// name their part through partsId, which holds this id, so details with partsId 1
				// are the options under this '领型' record.
				data.partsList [0].id = 1;
				data.partsList [0].mainModelId = 1;
				data.partsList [0].editionId = 1;

				data.partsList [2].name = "胸袋";
				// Indices 1 and 2 are filled out of order. partsList[2] gets id 2 ('胸袋') and
				// partsList[1] gets id 3 ('下袋'), so id = index + 1 fails for both. The same swap
				// recurs at indices 6 and 7 (ids 8 and 7) and at 11 and 12 (ids 13 and 12). Code
				// that finds a part from a detail's partsId must match on id, not on index.
				data.partsList [2].id = 2;
				data.partsList [2].mainModelId = 1;
				data.partsList [2].editionId = 1;

				data.partsList [1].name = "下袋";
				data.partsList [1].id = 3;
				data.partsList [1].mainModelId = 1;
				data.partsList [1].editionId = 1;

				data.partsList [3].name = "袖口";
				data.partsList [3].id = 4;
				data.partsList [3].mainModelId = 1;
				data.partsList [3].editionId = 1;

				data.partsList [4].name = "开衩";
				data.partsList [4].id = 5;
				data.partsList [4].mainModelId = 1;
				data.partsList [4].editionId = 1;

				data.partsList [5].name = "领型";
				// Model 2's five parts take ids 6 to 10 and repeat the names used for model 1.
				// Model 2's details carry partsId 6 to 10, so these records, not the model-1 ones,
				// are the parents of those details.
				data.partsList [5].id = 6;
				data.partsList [5].mainModelId = 2;
				data.partsList [5].editionId = 2;

				data.partsList [7].name = "胸袋";
				data.partsList [7].id = 7;
				data.partsList [7].mainModelId = 2;
				data.partsList [7].editionId = 2;

				data.partsList [6].name = "下袋";
				data.partsList [6].id = 8;
				data.partsList [6].mainModelId = 2;
				data.partsList [6].editionId = 2;

				data.partsList [8].name = "袖口";
				data.partsList [8].id = 9;
				data.partsList [8].mainModelId = 2;
				data.partsList [8].editionId = 2;

				data.partsList [9].name = "开衩";
				data.partsList [9].id = 10;
				data.partsList [9].mainModelId = 2;
				data.partsList [9].editionId = 2;

				data.partsList [10].name = "领型";
				// Model 3's parts take ids 11 to 15 and end the filled block before the null gap
				// at 15 to 33. Model 3's details carry partsId 11 to 15 to match.
				data.partsList [10].id = 11;
				data.partsList [10].mainModelId = 3;
				data.partsList [10].editionId = 3;

				data.partsList [12].name = "胸袋";
				data.partsList [12].id = 12;
				data.partsList [12].mainModelId = 3;
				data.partsList [12].editionId = 3;

				data.partsList [11].name = "下袋";
				data.partsList [11].id = 13;
				data.partsList [11].mainModelId = 3;
				data.partsList [11].editionId = 3;

				data.partsList [13].name = "袖口";
				data.partsList [13].id = 14;
				data.partsList [13].mainModelId = 3;
				data.partsList [13].editionId = 3;

				data.partsList [14].name = "开衩";
				data.partsList [14].id = 15;
				data.partsList [14].mainModelId = 3;
				data.partsList [14].editionId = 3;

				//商务衬衫
				data.partsList [34].name = "门襟";
				// The five parts of model 9 (edition 9) take ids 35 to 39 at indices 34 to 38. The
				// shirt detail records refer to them through partsId 35 to 39, including the child
				// records that the parent details list in their group strings.
				data.partsList [34].id = 35;
				data.partsList [34].mainModelId = 9;
				data.partsList [34].editionId = 9;

				data.partsList [35].name = "后背";
				data.partsList [35].id = 36;
				data.partsList [35].mainModelId = 9;
				data.partsList [35].editionId = 9;

				data.partsList [36].name = "领型";
				data.partsList [36].id = 37;
				data.partsList [36].mainModelId = 9;
				data.partsList [36].editionId = 9;

				data.partsList [37].name = "领台";
				data.partsList [37].id = 38;
				data.partsList [37].mainModelId = 9;
				data.partsList [37].editionId = 9;

				data.partsList [38].name = "袖型";
				data.partsList [38].id = 39;
				data.partsList [38].mainModelId = 9;
				data.partsList [38].editionId = 9;

				data.partsList [39].name = "门襟";
				// Model 10 gets only four parts, ids 40 to 43 at indices 39 to 42. Unlike model 9,
				// it has no '袖型' part, and its short-sleeve detail record uses partsId 0 rather
				// than a sleeve part.
				data.partsList [39].id = 40;
				data.partsList [39].mainModelId = 10;
				data.partsList [39].editionId = 10;

				data.partsList [40].name = "后背";
				data.partsList [40].id = 41;
				data.partsList [40].mainModelId = 10;
				data.partsList [40].editionId = 10;

				data.partsList [41].name = "领型";
				data.partsList [41].id = 42;
				data.partsList [41].mainModelId = 10;
				data.partsList [41].editionId = 10;

				data.partsList [42].name = "领台";
				data.partsList [42].id = 43;
				data.partsList [42].mainModelId = 10;
				data.partsList [42].editionId = 10;

				//细节种类             
				data.detailList = new ItemData[438];
				// All 438 detail slots from 0 to 437 receive objects, so unlike partsList there
				// are no null entries. However, fewer than a third of them get fields below, and
				// the rest stay blank ItemData objects. Any new detail must use an index below
				// 438, or writing it throws an IndexOutOfRangeException.
				data.detailList [0] = new ItemData ();
				data.detailList [1] = new ItemData ();
				data.detailList [2] = new ItemData ();
				data.detailList [3] = new ItemData ();
				data.detailList [4] = new ItemData ();
				data.detailList [5] = new ItemData ();
				data.detailList [6] = new ItemData ();
				data.detailList [7] = new ItemData ();
				data.detailList [8] = new ItemData ();
				data.detailList [9] = new ItemData ();
				data.detailList [10] = new ItemData ();
				data.detailList [11] = new ItemData ();
				data.detailList [12] = new ItemData ();
				data.detailList [13] = new ItemData ();
				data.detailList [14] = new ItemData ();
				data.detailList [15] = new ItemData ();
				data.detailList [16] = new ItemData ();
				data.detailList [17] = new ItemData ();
				data.detailList [18] = new ItemData ();
				data.detailList [19] = new ItemData ();
				data.detailList [20] = new ItemData ();
				data.detailList [21] = new ItemData ();
				data.detailList [22] = new ItemData ();
				data.detailList [23] = new ItemData ();
				data.detailList [24] = new ItemData ();
				data.detailList [25] = new ItemData ();
				data.detailList [26] = new ItemData ();
				data.detailList [27] = new ItemData ();
				data.detailList [28] = new ItemData ();
				data.detailList [29] = new ItemData ();
				data.detailList [30] = new ItemData ();
				data.detailList [31] = new ItemData ();
				data.detailList [32] = new ItemData ();

				//列表
				data.detailList [33] = new ItemData ();
				data.detailList [34] = new ItemData ();
				data.detailList [35] = new ItemData ();
				data.detailList [36] = new ItemData ();
				data.detailList [37] = new ItemData ();
				data.detailList [38] = new ItemData ();
				data.detailList [39] = new ItemData ();
				data.detailList [40] = new ItemData ();
				data.detailList [41] = new ItemData ();
				data.detailList [42] = new ItemData ();
				data.detailList [43] = new ItemData ();
				data.detailList [44] = new ItemData ();
				data.detailList [45] = new ItemData ();
				data.detailList [46] = new ItemData ();
				data.detailList [47] = new ItemData ();
				data.detailList [48] = new ItemData ();
				data.detailList [49] = new ItemData ();
				data.detailList [50] = new ItemData ();
				data.detailList [51] = new ItemData ();
				data.detailList [52] = new ItemData ();
				data.detailList [53] = new ItemData ();
				data.detailList [54] = new ItemData ();
				data.detailList [55] = new ItemData ();
				data.detailList [56] = new ItemData ();
				data.detailList [57] = new ItemData ();
				data.detailList [58] = new ItemData ();
				data.detailList [59] = new ItemData ();
				data.detailList [60] = new ItemData ();
				data.detailList [61] = new ItemData ();
				data.detailList [62] = new ItemData ();
				data.detailList [63] = new ItemData ();
				data.detailList [64] = new ItemData ();
				data.detailList [65] = new ItemData ();
				data.detailList [66] = new ItemData ();
				data.detailList [67] = new ItemData ();
				data.detailList [68] = new ItemData ();
				data.detailList [69] = new ItemData ();
				data.detailList [70] = new ItemData ();
				data.detailList [71] = new ItemData ();
				data.detailList [72] = new ItemData ();
				data.detailList [73] = new ItemData ();
				data.detailList [74] = new ItemData ();
				data.detailList [75] = new ItemData ();
				data.detailList [76] = new ItemData ();
				data.detailList [77] = new ItemData ();
				data.detailList [78] = new ItemData ();
				data.detailList [79] = new ItemData ();
				data.detailList [80] = new ItemData ();
				data.detailList [81] = new ItemData ();
				data.detailList [82] = new ItemData ();
				data.detailList [83] = new ItemData ();
				data.detailList [84] = new ItemData ();
				data.detailList [85] = new ItemData ();
				data.detailList [86] = new ItemData ();
				data.detailList [87] = new ItemData ();
				data.detailList [88] = new ItemData ();
				data.detailList [89] = new ItemData ();
				data.detailList [90] = new ItemData ();
				data.detailList [91] = new ItemData ();
				data.detailList [92] = new ItemData ();
				data.detailList [93] = new ItemData ();
				data.detailList [94] = new ItemData ();
				data.detailList [95] = new ItemData ();
				data.detailList [96] = new ItemData ();
				data.detailList [97] = new ItemData ();
				data.detailList [98] = new ItemData ();
				data.detailList [99] = new ItemData ();

				data.detailList [100] = new ItemData ();
				data.detailList [101] = new ItemData ();
				data.detailList [102] = new ItemData ();
				data.detailList [103] = new ItemData ();
				data.detailList [104] = new ItemData ();
				data.detailList [105] = new ItemData ();
				data.detailList [106] = new ItemData ();
				data.detailList [107] = new ItemData ();
				data.detailList [108] = new ItemData ();
				data.detailList [109] = new ItemData ();
				data.detailList [110] = new ItemData ();
				data.detailList [111] = new ItemData ();
				data.detailList [112] = new ItemData ();
				data.detailList [113] = new ItemData ();
				data.detailList [114] = new ItemData ();
				data.detailList [115] = new ItemData ();
				data.detailList [116] = new ItemData ();
				data.detailList [117] = new ItemData ();
				data.detailList [118] = new ItemData ();
				data.detailList [119] = new ItemData ();
				data.detailList [120] = new ItemData ();
				data.detailList [121] = new ItemData ();
				data.detailList [122] = new ItemData ();
				data.detailList [123] = new ItemData ();
				data.detailList [124] = new ItemData ();
				data.detailList [125] = new ItemData ();
				data.detailList [126] = new ItemData ();
				data.detailList [127] = new ItemData ();
				data.detailList [128] = new ItemData ();
				data.detailList [129] = new ItemData ();
				data.detailList [130] = new ItemData ();
				data.detailList [131] = new ItemData ();
				data.detailList [132] = new ItemData ();
				data.detailList [133] = new ItemData ();
				data.detailList [134] = new ItemData ();
				data.detailList [135] = new ItemData ();
				data.detailList [136] = new ItemData ();
				data.detailList [137] = new ItemData ();
				data.detailList [138] = new ItemData ();
				data.detailList [139] = new ItemData ();
				data.detailList [140] = new ItemData ();
				data.detailList [141] = new ItemData ();
				data.detailList [142] = new ItemData ();
				data.detailList [143] = new ItemData ();
				data.detailList [144] = new ItemData ();
				data.detailList [145] = new ItemData ();
				data.detailList [146] = new ItemData ();
				data.detailList [147] = new ItemData ();
				data.detailList [148] = new ItemData ();
				data.detailList [149] = new ItemData ();

				data.detailList [150] = new ItemData ();
				data.detailList [151] = new ItemData ();
				data.detailList [152] = new ItemData ();
				data.detailList [153] = new ItemData ();
				data.detailList [154] = new ItemData ();
				data.detailList [155] = new ItemData ();
				data.detailList [156] = new ItemData ();
				data.detailList [157] = new ItemData ();
				data.detailList [158] = new ItemData ();
				data.detailList [159] = new ItemData ();
				data.detailList [160] = new ItemData ();
				data.detailList [161] = new ItemData ();
				data.detailList [162] = new ItemData ();
				data.detailList [163] = new ItemData ();
				data.detailList [164] = new ItemData ();
				data.detailList [165] = new ItemData ();
				data.detailList [166] = new ItemData ();
				data.detailList [167] = new ItemData ();
				data.detailList [168] = new ItemData ();
				data.detailList [169] = new ItemData ();
				data.detailList [170] = new ItemData ();
				data.detailList [171] = new ItemData ();
				data.detailList [172] = new ItemData ();
				data.detailList [173] = new ItemData ();
				data.detailList [174] = new ItemData ();
				data.detailList [175] = new ItemData ();
				data.detailList [176] = new ItemData ();
				data.detailList [177] = new ItemData ();
				data.detailList [178] = new ItemData ();
				data.detailList [179] = new ItemData ();
				data.detailList [180] = new ItemData ();
				data.detailList [181] = new ItemData ();
				data.detailList [182] = new ItemData ();
				data.detailList [183] = new ItemData ();
				data.detailList [184] = new ItemData ();
				data.detailList [185] = new ItemData ();
				data.detailList [186] = new ItemData ();
				data.detailList [187] = new ItemData ();
				data.detailList [188] = new ItemData ();
				data.detailList [189] = new ItemData ();

				data.detailList [190] = new ItemData ();
				data.detailList [191] = new ItemData ();
				data.detailList [192] = new ItemData ();
				data.detailList [193] = new ItemData ();
				data.detailList [194] = new ItemData ();
				data.detailList [195] = new ItemData ();
				data.detailList [196] = new ItemData ();
				data.detailList [197] = new ItemData ();
				data.detailList [198] = new ItemData ();
				data.detailList [199] = new ItemData ();

				data.detailList [200] = new ItemData ();
				data.detailList [201] = new ItemData ();
				data.detailList [202] = new ItemData ();
				data.detailList [203] = new ItemData ();
				data.detailList [204] = new ItemData ();
				data.detailList [205] = new ItemData ();
				data.detailList [206] = new ItemData ();
				data.detailList [207] = new ItemData ();
				data.detailList [208] = new ItemData ();
				data.detailList [209] = new ItemData ();

				data.detailList [210] = new ItemData ();
				data.detailList [211] = new ItemData ();
				data.detailList [212] = new ItemData ();
				data.detailList [213] = new ItemData ();
				data.detailList [214] = new ItemData ();
				data.detailList [215] = new ItemData ();
				data.detailList [216] = new ItemData ();
				data.detailList [217] = new ItemData ();
				data.detailList [218] = new ItemData ();
				data.detailList [219] = new ItemData ();

				data.detailList [220] = new ItemData ();
				data.detailList [221] = new ItemData ();
				data.detailList [222] = new ItemData ();
				data.detailList [223] = new ItemData ();
				data.detailList [224] = new ItemData ();
				data.detailList [225] = new ItemData ();
				data.detailList [226] = new ItemData ();
				data.detailList [227] = new ItemData ();
				data.detailList [228] = new ItemData ();
				data.detailList [229] = new ItemData ();

				data.detailList [230] = new ItemData ();
				data.detailList [231] = new ItemData ();
				data.detailList [232] = new ItemData ();
				data.detailList [233] = new ItemData ();
				data.detailList [234] = new ItemData ();
				data.detailList [235] = new ItemData ();
				data.detailList [236] = new ItemData ();
				data.detailList [237] = new ItemData ();
				data.detailList [238] = new ItemData ();
				data.detailList [239] = new ItemData ();

				data.detailList [240] = new ItemData ();
				data.detailList [241] = new ItemData ();
				data.detailList [242] = new ItemData ();
				data.detailList [243] = new ItemData ();
				data.detailList [244] = new ItemData ();
				data.detailList [245] = new ItemData ();
				data.detailList [246] = new ItemData ();
				data.detailList [247] = new ItemData ();
				data.detailList [248] = new ItemData ();
				data.detailList [249] = new ItemData ();

				data.detailList [250] = new ItemData ();
				data.detailList [251] = new ItemData ();
				data.detailList [252] = new ItemData ();
				data.detailList [253] = new ItemData ();
				data.detailList [254] = new ItemData ();
				data.detailList [255] = new ItemData ();
				data.detailList [256] = new ItemData ();
				data.detailList [257] = new ItemData ();
				data.detailList [258] = new ItemData ();
				data.detailList [259] = new ItemData ();

				data.detailList [260] = new ItemData ();
				data.detailList [261] = new ItemData ();
				data.detailList [262] = new ItemData ();
				data.detailList [263] = new ItemData ();
				data.detailList [264] = new ItemData ();
				data.detailList [265] = new ItemData ();
				data.detailList [266] = new ItemData ();
				data.detailList [267] = new ItemData ();
				data.detailList [268] = new ItemData ();
				data.detailList [269] = new ItemData ();

				data.detailList [270] = new ItemData ();
				data.detailList [271] = new ItemData ();
				data.detailList [272] = new ItemData ();
				data.detailList [273] = new ItemData ();
				data.detailList [274] = new ItemData ();
				data.detailList [275] = new ItemData ();
				data.detailList [276] = new ItemData ();
				data.detailList [277] = new ItemData ();
				data.detailList [278] = new ItemData ();
				data.detailList [279] = new ItemData ();

				data.detailList [280] = new ItemData ();
				data.detailList [281] = new ItemData ();
				data.detailList [282] = new ItemData ();
				data.detailList [283] = new ItemData ();
				data.detailList [284] = new ItemData ();
				data.detailList [285] = new ItemData ();
				data.detailList [286] = new ItemData ();
				data.detailList [287] = new ItemData ();
				data.detailList [288] = new ItemData ();
				data.detailList [289] = new ItemData ();

				data.detailList [290] = new ItemData ();
				data.detailList [291] = new ItemData ();
				data.detailList [292] = new ItemData ();
				data.detailList [293] = new ItemData ();
				data.detailList [294] = new ItemData ();
				data.detailList [295] = new ItemData ();
				data.detailList [296] = new ItemData ();
				data.detailList [297] = new ItemData ();
				data.detailList [298] = new ItemData ();
				data.detailList [299] = new ItemData ();

				data.detailList [300] = new ItemData ();
				data.detailList [301] = new ItemData ();
				data.detailList [302] = new ItemData ();
				data.detailList [303] = new ItemData ();
				data.detailList [304] = new ItemData ();
				data.detailList [305] = new ItemData ();
				data.detailList [306] = new ItemData ();
				data.detailList [307] = new ItemData ();
				data.detailList [308] = new ItemData ();
				data.detailList [309] = new ItemData ();

				data.detailList [310] = new ItemData ();
				data.detailList [311] = new ItemData ();
				data.detailList [312] = new ItemData ();
				data.detailList [313] = new ItemData ();
				data.detailList [314] = new ItemData ();
				data.detailList [315] = new ItemData ();
				data.detailList [316] = new ItemData ();
				data.detailList [317] = new ItemData ();
				data.detailList [318] = new ItemData ();
				data.detailList [319] = new ItemData ();
				data.detailList [320] = new ItemData ();
				data.detailList [321] = new ItemData ();
				data.detailList [322] = new ItemData ();
				data.detailList [323] = new ItemData ();
				data.detailList [324] = new ItemData ();
				data.detailList [325] = new ItemData ();
				data.detailList [326] = new ItemData ();
				data.detailList [327] = new ItemData ();
				data.detailList [328] = new ItemData ();
				data.detailList [329] = new ItemData ();
				data.detailList [330] = new ItemData ();
				data.detailList [331] = new ItemData ();
				data.detailList [332] = new ItemData ();
				data.detailList [333] = new ItemData ();
				data.detailList [334] = new ItemData ();
				data.detailList [335] = new ItemData ();
				data.detailList [336] = new ItemData ();
				data.detailList [337] = new ItemData ();
				data.detailList [338] = new ItemData ();
				data.detailList [339] = new ItemData ();

				data.detailList [340] = new ItemData ();
				data.detailList [341] = new ItemData ();
				data.detailList [342] = new ItemData ();
				data.detailList [343] = new ItemData ();
				data.detailList [344] = new ItemData ();
				data.detailList [345] = new ItemData ();
				data.detailList [346] = new ItemData ();
				data.detailList [347] = new ItemData ();
				data.detailList [348] = new ItemData ();
				data.detailList [349] = new ItemData ();

				data.detailList [350] = new ItemData ();
				data.detailList [351] = new ItemData ();
				data.detailList [352] = new ItemData ();
				data.detailList [353] = new ItemData ();
				data.detailList [354] = new ItemData ();
				data.detailList [355] = new ItemData ();
				data.detailList [356] = new ItemData ();
				data.detailList [357] = new ItemData ();
				data.detailList [358] = new ItemData ();
				data.detailList [359] = new ItemData ();

				data.detailList [360] = new ItemData ();
				data.detailList [361] = new ItemData ();
				data.detailList [362] = new ItemData ();
				data.detailList [363] = new ItemData ();
				data.detailList [364] = new ItemData ();
				data.detailList [365] = new ItemData ();
				data.detailList [366] = new ItemData ();
				data.detailList [367] = new ItemData ();
				data.detailList [368] = new ItemData ();
				data.detailList [369] = new ItemData ();

				data.detailList [370] = new ItemData ();
				data.detailList [371] = new ItemData ();
				data.detailList [372] = new ItemData ();
				data.detailList [373] = new ItemData ();
				data.detailList [374] = new ItemData ();
				data.detailList [375] = new ItemData ();
				data.detailList [376] = new ItemData ();
				data.detailList [377] = new ItemData ();
				data.detailList [378] = new ItemData ();
				data.detailList [379] = new ItemData ();

				data.detailList [380] = new ItemData ();
				data.detailList [381] = new ItemData ();
				data.detailList [382] = new ItemData ();
				data.detailList [383] = new ItemData ();
				data.detailList [384] = new ItemData ();
				data.detailList [385] = new ItemData ();
				data.detailList [386] = new ItemData ();
				data.detailList [387] = new ItemData ();
				data.detailList [388] = new ItemData ();
				data.detailList [389] = new ItemData ();

				//版型细节
				data.detailList [390] = new ItemData ();
				data.detailList [391] = new ItemData ();
				data.detailList [392] = new ItemData ();
				data.detailList [393] = new ItemData ();
				data.detailList [394] = new ItemData ();
				data.detailList [395] = new ItemData ();
				data.detailList [396] = new ItemData ();
				data.detailList [397] = new ItemData ();
				data.detailList [398] = new ItemData ();
				data.detailList [399] = new ItemData ();

				data.detailList [400] = new ItemData ();
				data.detailList [401] = new ItemData ();
				data.detailList [402] = new ItemData ();
				data.detailList [403] = new ItemData ();
				data.detailList [404] = new ItemData ();
				data.detailList [405] = new ItemData ();
				data.detailList [406] = new ItemData ();
				data.detailList [407] = new ItemData ();
				data.detailList [408] = new ItemData ();
				data.detailList [409] = new ItemData ();

				data.detailList [410] = new ItemData ();
				data.detailList [411] = new ItemData ();
				data.detailList [412] = new ItemData ();
				data.detailList [413] = new ItemData ();
				data.detailList [414] = new ItemData ();
				data.detailList [415] = new ItemData ();
				data.detailList [416] = new ItemData ();
				data.detailList [417] = new ItemData ();
				data.detailList [418] = new ItemData ();
				data.detailList [419] = new ItemData ();

				data.detailList [420] = new ItemData ();
				data.detailList [421] = new ItemData ();
				data.detailList [422] = new ItemData ();
				data.detailList [423] = new ItemData ();
				data.detailList [424] = new ItemData ();
				data.detailList [425] = new ItemData ();
				data.detailList [426] = new ItemData ();
				data.detailList [427] = new ItemData ();
				data.detailList [428] = new ItemData ();
				data.detailList [429] = new ItemData ();

				data.detailList [430] = new ItemData ();
				data.detailList [431] = new ItemData ();
				data.detailList [432] = new ItemData ();
				data.detailList [433] = new ItemData ();
				data.detailList [434] = new ItemData ();
				data.detailList [435] = new ItemData ();
				data.detailList [436] = new ItemData ();
				data.detailList [437] = new ItemData ();


				//标准商务
				data.detailList [0].name = "平驳领";
				// A detail links into the hierarchy through several ids at once. mainModelId 1 and
				// editionId 1 place it under model 1. partsId 1 places it under partsList[0],
				// '领型'. productId 2 matches product[1], and mixMaterialId 1 matches
				// mixMaterial[0], whose id is 1. The detail's own id is index + 1 throughout the
				// model-1 option block, so index 17 holds id 18.
				data.detailList [0].id = 1;
				data.detailList [0].mainModelId = 1;
				data.detailList [0].editionId = 1;
				data.detailList [0].partsId = 1;
				// Within each model's option block, the mixMaterialId follows the part. Collar
				// details use 1 ('领子'), chest-pocket details use 3 ('胸袋') and lower-pocket details
				// use 6 ('下袋唇'). These ids are stored at mixMaterial indices 0, 2 and 5.
				data.detailList [0].mixMaterialId = 1;
				data.detailList [0].productId = 2;
				// In the model 1 to 3 option blocks, details under the collar and pocket parts set
				// materialAction to 1 and a nonzero mixMaterialId. Details under the cuff and vent
				// parts set both fields to 0. The same split is copied into the model-2 and
				// model-3 blocks.
				data.detailList [0].materialAction = 1;
				// detailModelPath is a 3D model name and detailIcon is an icon name. The two are
				// set separately and do not always match; for example, entry 137 has
				// "Tiaojiekoushuangjiao" as its model and "Tiaojiekoufangjiao" as its icon.
				data.detailList [0].detailModelPath = "PingBoLing";
				data.detailList [0].detailIcon = "PingBoLing";

				data.detailList [1].name = "枪驳领";
				data.detailList [1].id = 2;
				data.detailList [1].mainModelId = 1;
				data.detailList [1].editionId = 1;
				data.detailList [1].partsId = 1;
				data.detailList [1].mixMaterialId = 1;
				data.detailList [1].productId = 2;
				data.detailList [1].materialAction = 1;
				data.detailList [1].detailModelPath = "QiangBoLing";
				data.detailList [1].detailIcon = "QiangBoLing";

				data.detailList [2].name = "青果领";
				data.detailList [2].id = 3;
				data.detailList [2].mainModelId = 1;
				data.detailList [2].editionId = 1;
				data.detailList [2].partsId = 1;
				data.detailList [2].mixMaterialId = 1;
				data.detailList [2].productId = 2;
				data.detailList [2].materialAction = 1;
				data.detailList [2].detailModelPath = "QingGuoLing";
				data.detailList [2].detailIcon = "QingGuoLing";

				data.detailList [3].name = "船型";
				data.detailList [3].id = 4;
				data.detailList [3].mainModelId = 1;
				data.detailList [3].editionId = 1;
				data.detailList [3].partsId = 2;
				// The chest-pocket options ('船型', '贴袋', '无') all carry partsId 2. That matches
				// partsList[2], whose id is 2, so here index and id happen to coincide.
				data.detailList [3].mixMaterialId = 3;
				data.detailList [3].productId = 2;
				data.detailList [3].materialAction = 1;
				data.detailList [3].detailModelPath = "Chuanxing";
				data.detailList [3].detailIcon = "Chuanxing";

				data.detailList [4].name = "贴袋";
				data.detailList [4].id = 5;
				data.detailList [4].mainModelId = 1;
				data.detailList [4].editionId = 1;
				data.detailList [4].partsId = 2;
				data.detailList [4].mixMaterialId = 3;
				data.detailList [4].productId = 2;
				data.detailList [4].materialAction = 1;
				data.detailList [4].detailModelPath = "Tiedai";
				data.detailList [4].detailIcon = "Tiedai";

				data.detailList [5].name = "无";
				data.detailList [5].id = 6;
				data.detailList [5].mainModelId = 1;
				data.detailList [5].editionId = 1;
				data.detailList [5].partsId = 2;
				data.detailList [5].mixMaterialId = 3;
				data.detailList [5].productId = 2;
				data.detailList [5].materialAction = 1;
				data.detailList [5].detailModelPath = "Wudai";
				data.detailList [5].detailIcon = "Wudai";

				data.detailList [6].name = "标准";
				data.detailList [6].id = 7;
				data.detailList [6].mainModelId = 1;
				data.detailList [6].editionId = 1;
				data.detailList [6].partsId = 3;
				// The lower-pocket options use partsId 3. That is stored at partsList[1], not
				// partsList[2], because of the swapped ids in partsList. Each option in this part
				// pairs with mixMaterialId 6.
				data.detailList [6].mixMaterialId = 6;
				data.detailList [6].productId = 2;
				data.detailList [6].materialAction = 1;
				data.detailList [6].detailModelPath = "Biaozhun";
				data.detailList [6].detailIcon = "Biaozhun";

				data.detailList [7].name = "双开";
				data.detailList [7].id = 8;
				data.detailList [7].mainModelId = 1;
				data.detailList [7].editionId = 1;
				data.detailList [7].partsId = 3;
				data.detailList [7].mixMaterialId = 6;
				data.detailList [7].productId = 2;
				data.detailList [7].materialAction = 1;
				data.detailList [7].detailModelPath = "ShuangQianXianDai";
				data.detailList [7].detailIcon = "ShuangQianXianDai";

				data.detailList [8].name = "贴袋";
				data.detailList [8].id = 9;
				data.detailList [8].mainModelId = 1;
				data.detailList [8].editionId = 1;
				data.detailList [8].partsId = 3;
				data.detailList [8].mixMaterialId = 6;
				data.detailList [8].productId = 2;
				data.detailList [8].materialAction = 1;
				data.detailList [8].detailModelPath = "ShuangTieDai";
				data.detailList [8].detailIcon = "ShuangTieDai";

				data.detailList [10].name = "一粒扣";
				// Index 9 is skipped, so id 10 has no record in this block. The id written here,
				// 11, still equals index + 1: the numbering follows the slot position, not a
				// running count of filled records.
				data.detailList [10].id = 11;
				data.detailList [10].mainModelId = 1;
				data.detailList [10].editionId = 1;
				data.detailList [10].partsId = 4;
				// For these button options under part 4, mixMaterialId 0 and materialAction 0 go
				// together. No mixMaterial record written in this constructor has id 0.
				data.detailList [10].mixMaterialId = 0;
				data.detailList [10].productId = 2;
				data.detailList [10].materialAction = 0;
				data.detailList [10].detailModelPath = "Yilikou";
				data.detailList [10].detailIcon = "Yilikou";

				data.detailList [11].name = "二粒扣";
				data.detailList [11].id = 12;
				data.detailList [11].mainModelId = 1;
				data.detailList [11].editionId = 1;
				data.detailList [11].partsId = 4;
				data.detailList [11].mixMaterialId = 0;
				data.detailList [11].productId = 2;
				data.detailList [11].materialAction = 0;
				data.detailList [11].detailModelPath = "Lianglikou";
				data.detailList [11].detailIcon = "Lianglikou";

				data.detailList [12].name = "三粒扣";
				data.detailList [12].id = 13;
				data.detailList [12].mainModelId = 1;
				data.detailList [12].editionId = 1;
				data.detailList [12].partsId = 4;
				data.detailList [12].mixMaterialId = 0;
				data.detailList [12].productId = 2;
				data.detailList [12].materialAction = 0;
				data.detailList [12].detailModelPath = "Sanlikou";
				data.detailList [12].detailIcon = "Sanlikou";

				data.detailList [15].name = "单衩";
				// Indices 13 and 14 are skipped, so ids 14 and 15 have no record. The vent options
				// resume at index 15 with id 16 under partsId 5 ('开衩').
				data.detailList [15].id = 16;
				data.detailList [15].mainModelId = 1;
				data.detailList [15].editionId = 1;
				data.detailList [15].partsId = 5;
				data.detailList [15].mixMaterialId = 0;
				data.detailList [15].productId = 2;
				data.detailList [15].materialAction = 0;
				data.detailList [15].detailModelPath = "DanKaiCha";
				data.detailList [15].detailIcon = "DanKaiCha";

				data.detailList [16].name = "双衩";
				data.detailList [16].id = 17;
				data.detailList [16].mainModelId = 1;
				data.detailList [16].editionId = 1;
				data.detailList [16].partsId = 5;
				data.detailList [16].mixMaterialId = 0;
				data.detailList [16].productId = 2;
				data.detailList [16].materialAction = 0;
				data.detailList [16].detailModelPath = "ShuangKaiCha";
				data.detailList [16].detailIcon = "ShuangKaiCha";

				data.detailList [17].name = "无衩";
				data.detailList [17].id = 18;
				data.detailList [17].mainModelId = 1;
				data.detailList [17].editionId = 1;
				data.detailList [17].partsId = 5;
				data.detailList [17].mixMaterialId = 0;
				data.detailList [17].productId = 2;
				data.detailList [17].materialAction = 0;
				data.detailList [17].detailModelPath = "WuKaiCha";
				data.detailList [17].detailIcon = "WuKaiCha";

				//标准商务 援助
				data.detailList [200].name = "夹里";
				// Records 200 to 205 do not follow the index + 1 scheme: index 200 holds id 99,
				// and the ids run up to 104. They use partsId 0, and no part id written in
				// partsList is 0, so they sit under model 1 without belonging to any part record
				// here. Only the '夹里' records (indices 200, 206 and 212) set innerAction, each to
				// 1.
				data.detailList [200].id = 99;
				data.detailList [200].mainModelId = 1;
				data.detailList [200].editionId = 1;
				data.detailList [200].partsId = 0;
				data.detailList [200].mixMaterialId = 0;
				data.detailList [200].productId = 2;
				data.detailList [200].materialAction = 1;
				data.detailList [200].detailModelPath = "Jiali";
				data.detailList [200].innerAction = 1;

				data.detailList [201].name = "门襟";
				data.detailList [201].id = 100;
				data.detailList [201].mainModelId = 1;
				data.detailList [201].editionId = 1;
				data.detailList [201].partsId = 0;
				data.detailList [201].mixMaterialId = 0;
				data.detailList [201].productId = 2;
				data.detailList [201].materialAction = 0;
				data.detailList [201].detailModelPath = "Menjingyilikou";
				// A group string is a list of 'modelName=id' pairs separated by semicolons. Each
				// id is the id field, not the index, of a detail whose detailModelPath equals the
				// name on the left. Here 101 is stored at index 202 with path 'kouzi', and 102 at
				// index 203 with path 'MenJin'.
				data.detailList [201].group = "kouzi=101;MenJin=102";

				data.detailList [202].name = "门襟扣";
				data.detailList [202].id = 101;
				data.detailList [202].mainModelId = 1;
				data.detailList [202].editionId = 1;
				data.detailList [202].partsId = 0;
				data.detailList [202].mixMaterialId = 0;
				data.detailList [202].productId = 2;
				data.detailList [202].materialAction = 0;
				// children = 1 is set on the records that a parent's group string names. Here
				// these are ids 101 and 102 under parent id 100. The shirt blocks set it on the
				// same kind of record.
				data.detailList [202].children = 1;
				data.detailList [202].detailModelPath = "kouzi";

				data.detailList [203].name = "门襟";
				data.detailList [203].id = 102;
				data.detailList [203].mainModelId = 1;
				data.detailList [203].editionId = 1;
				data.detailList [203].partsId = 0;
				data.detailList [203].mixMaterialId = 0;
				data.detailList [203].productId = 2;
				data.detailList [203].materialAction = 0;
				data.detailList [203].children = 1;
				data.detailList [203].detailModelPath = "MenJin";

				data.detailList [204].name = "衬衫";
				data.detailList [204].id = 103;
				data.detailList [204].mainModelId = 1;
				data.detailList [204].editionId = 1;
				data.detailList [204].partsId = 0;
				data.detailList [204].mixMaterialId = 0;
				data.detailList [204].productId = 2;
				data.detailList [204].materialAction = 1;
				// The '衬衫' and '领带' records, like the other records at index 200 and above, set no
				// detailIcon. Each model-1 to model-3 helper block carries the same six names in
				// the same order, with only ids, mainModelId and editionId changing.
				data.detailList [204].detailModelPath = "ChenShan";

				data.detailList [205].name = "领带";
				data.detailList [205].id = 104;
				data.detailList [205].mainModelId = 1;
				data.detailList [205].editionId = 1;
				data.detailList [205].partsId = 0;
				data.detailList [205].mixMaterialId = 0;
				data.detailList [205].productId = 2;
				data.detailList [205].materialAction = 1;
				data.detailList [205].detailModelPath = "LingDai";

				//商务标准
				data.detailList [18].name = "平驳领";
				// Model 2's option block starts at index 18 with id 19 and keeps id = index + 1
				// through index 35 (id 36). It repeats model 1's options under partsId 6 to 10 in
				// place of 1 to 5.
				data.detailList [18].id = 19;
				data.detailList [18].mainModelId = 2;
				data.detailList [18].editionId = 2;
				data.detailList [18].partsId = 6;
				data.detailList [18].mixMaterialId = 1;
				data.detailList [18].productId = 2;
				data.detailList [18].materialAction = 1;
				data.detailList [18].detailModelPath = "PingBoLing";
				data.detailList [18].detailIcon = "PingBoLing";

				data.detailList [19].name = "枪驳领";
				data.detailList [19].id = 20;
				data.detailList [19].mainModelId = 2;
				data.detailList [19].editionId = 2;
				data.detailList [19].partsId = 6;
				data.detailList [19].mixMaterialId = 1;
				data.detailList [19].productId = 2;
				data.detailList [19].materialAction = 1;
				data.detailList [19].detailModelPath = "QiangBoLing";
				data.detailList [19].detailIcon = "QiangBoLing";

				data.detailList [20].name = "青果领";
				data.detailList [20].id = 21;
				data.detailList [20].mainModelId = 2;
				data.detailList [20].editionId = 2;
				data.detailList [20].partsId = 6;
				data.detailList [20].mixMaterialId = 1;
				data.detailList [20].productId = 2;
				data.detailList [20].materialAction = 1;
				data.detailList [20].detailIcon = "QingGuoLing";
				data.detailList [20].detailModelPath = "QingGuoLing";
				data.detailList [20].detailIcon = "qingguoling";
				data.detailList [20].detailIcon = "qingguoling";

				data.detailList [21].name = "船型";
				data.detailList [21].id = 22;
				data.detailList [21].mainModelId = 2;
				data.detailList [21].editionId = 2;
				data.detailList [21].partsId = 7;
				data.detailList [21].mixMaterialId = 3;
				data.detailList [21].productId = 2;
				data.detailList [21].materialAction = 1;
				data.detailList [21].detailModelPath = "Chuanxing";
				data.detailList [21].detailIcon = "Chuanxing";

				data.detailList [22].name = "贴袋";
				data.detailList [22].id = 23;
				data.detailList [22].mainModelId = 2;
				data.detailList [22].editionId = 2;
				data.detailList [22].partsId = 7;
				data.detailList [22].mixMaterialId = 3;
				data.detailList [22].productId = 2;
				data.detailList [22].materialAction = 1;
				data.detailList [22].detailModelPath = "Tiedai";
				data.detailList [22].detailIcon = "Tiedai";

				data.detailList [23].name = "无";
				data.detailList [23].id = 24;
				data.detailList [23].mainModelId = 2;
				data.detailList [23].editionId = 2;
				data.detailList [23].partsId = 7;
				data.detailList [23].mixMaterialId = 3;
				data.detailList [23].productId = 2;
				data.detailList [23].materialAction = 1;
				data.detailList [23].detailModelPath = "Wudai";
				data.detailList [23].detailIcon = "Wudai";

				data.detailList [24].name = "标准";
				data.detailList [24].id = 25;
				data.detailList [24].mainModelId = 2;
				data.detailList [24].editionId = 2;
				// partsId 8 points to the '下袋' part of model 2, which is stored at partsList[6].
				// This is the same index/id swap as for model 1's lower pocket.
				data.detailList [24].partsId = 8;
				data.detailList [24].mixMaterialId = 6;
				data.detailList [24].productId = 2;
				data.detailList [24].materialAction = 1;
				data.detailList [24].detailModelPath = "Biaozhun";
				data.detailList [24].detailIcon = "Biaozhun";

				data.detailList [25].name = "双开";
				data.detailList [25].id = 26;
				data.detailList [25].mainModelId = 2;
				data.detailList [25].editionId = 2;
				data.detailList [25].partsId = 8;
				data.detailList [25].mixMaterialId = 6;
				data.detailList [25].productId = 2;
				data.detailList [25].materialAction = 1;
				data.detailList [25].detailModelPath = "ShuangQianXianDai";
				data.detailList [25].detailIcon = "ShuangQianXianDai";

				data.detailList [26].name = "贴袋";
				data.detailList [26].id = 27;
				data.detailList [26].mainModelId = 2;
				data.detailList [26].editionId = 2;
				data.detailList [26].partsId = 8;
				data.detailList [26].mixMaterialId = 6;
				data.detailList [26].productId = 2;
				data.detailList [26].materialAction = 1;
				data.detailList [26].detailModelPath = "ShuangTieDai";
				data.detailList [26].detailIcon = "ShuangTieDai";

				data.detailList [28].name = "一粒扣";
				data.detailList [28].id = 29;
				data.detailList [28].mainModelId = 2;
				data.detailList [28].editionId = 2;
				data.detailList [28].partsId = 9;
				data.detailList [28].mixMaterialId = 0;
				data.detailList [28].productId = 2;
				data.detailList [28].materialAction = 0;
				data.detailList [28].detailModelPath = "Yilikou";
				data.detailList [28].detailIcon = "Yilikou";

				data.detailList [29].name = "二粒扣";
				data.detailList [29].id = 30;
				data.detailList [29].mainModelId = 2;
				data.detailList [29].editionId = 2;
				data.detailList [29].partsId = 9;
				data.detailList [29].mixMaterialId = 0;
				data.detailList [29].productId = 2;
				data.detailList [29].materialAction = 0;
				data.detailList [29].detailModelPath = "Lianglikou";
				data.detailList [29].detailIcon = "Lianglikou";

				data.detailList [30].name = "三粒扣";
				data.detailList [30].id = 31;
				data.detailList [30].mainModelId = 2;
				data.detailList [30].editionId = 2;
				data.detailList [30].partsId = 9;
				data.detailList [30].mixMaterialId = 0;
				data.detailList [30].productId = 2;
				data.detailList [30].materialAction = 0;
				data.detailList [30].detailModelPath = "Sanlikou";
				data.detailList [30].detailIcon = "Sanlikou";

				data.detailList [33].name = "单衩";
				data.detailList [33].id = 34;
				data.detailList [33].mainModelId = 2;
				data.detailList [33].editionId = 2;
				data.detailList [33].partsId = 10;
				data.detailList [33].mixMaterialId = 0;
				data.detailList [33].productId = 2;
				data.detailList [33].materialAction = 0;
				data.detailList [33].detailModelPath = "DanKaiCha";
				data.detailList [33].detailIcon = "DanKaiCha";

				data.detailList [34].name = "双衩";
				data.detailList [34].id = 35;
				data.detailList [34].mainModelId = 2;
				data.detailList [34].editionId = 2;
				data.detailList [34].partsId = 10;
				data.detailList [34].mixMaterialId = 0;
				data.detailList [34].productId = 2;
				data.detailList [34].materialAction = 0;
				data.detailList [34].detailModelPath = "ShuangKaiCha";
				data.detailList [34].detailIcon = "ShuangKaiCha";

				data.detailList [35].name = "无衩";
				data.detailList [35].id = 36;
				data.detailList [35].mainModelId = 2;
				data.detailList [35].editionId = 2;
				data.detailList [35].partsId = 10;
				data.detailList [35].mixMaterialId = 0;
				data.detailList [35].productId = 2;
				data.detailList [35].materialAction = 0;
				data.detailList [35].detailModelPath = "WuKaiCha";
				data.detailList [35].detailIcon = "WuKaiCha";

				//商务标准 援助
				data.detailList [206].name = "夹里";
				// Model 2's helpers sit at indices 206 to 211 with ids 115 to 120. No record in
				// this constructor uses ids 105 to 114, so the helper ids are not contiguous
				// across models.
				data.detailList [206].id = 115;
				data.detailList [206].mainModelId = 2;
				data.detailList [206].editionId = 2;
				data.detailList [206].partsId = 0;
				data.detailList [206].mixMaterialId = 0;
				data.detailList [206].productId = 2;
				data.detailList [206].materialAction = 1;
				data.detailList [206].detailModelPath = "Jiali";
				data.detailList [206].innerAction = 1;

				data.detailList [207].name = "门襟";
				data.detailList [207].id = 116;
				data.detailList [207].mainModelId = 2;
				data.detailList [207].editionId = 2;
				data.detailList [207].partsId = 0;
				data.detailList [207].mixMaterialId = 0;
				data.detailList [207].productId = 2;
				data.detailList [207].materialAction = 0;
				data.detailList [207].detailModelPath = "Menjinlianglikou";
				// The pairs map 'Object001' to id 117 (index 208) and 'YuanQianBai' to id 118
				// (index 209). Each name matches the detailModelPath of the record with that id,
				// as in model 1's helper group.
				data.detailList [207].group = "Object001=117;YuanQianBai=118";

				data.detailList [208].name = "门襟扣";
				data.detailList [208].id = 117;
				data.detailList [208].mainModelId = 2;
				data.detailList [208].editionId = 2;
				data.detailList [208].partsId = 0;
				data.detailList [208].mixMaterialId = 0;
				data.detailList [208].productId = 2;
				data.detailList [208].materialAction = 0;
				data.detailList [208].children = 1;
				data.detailList [208].detailModelPath = "Object001";

				data.detailList [209].name = "门襟扣";
				data.detailList [209].id = 118;
				data.detailList [209].mainModelId = 2;
				data.detailList [209].editionId = 2;
				data.detailList [209].partsId = 0;
				data.detailList [209].mixMaterialId = 0;
				data.detailList [209].productId = 2;
				data.detailList [209].materialAction = 0;
				data.detailList [209].children = 1;
				data.detailList [209].detailModelPath = "YuanQianBai";

				data.detailList [210].name = "衬衫";
				data.detailList [210].id = 119;
				data.detailList [210].mainModelId = 2;
				data.detailList [210].editionId = 2;
				data.detailList [210].partsId = 0;
				data.detailList [210].mixMaterialId = 0;
				data.detailList [210].productId = 2;
				data.detailList [210].materialAction = 1;
				data.detailList [210].detailModelPath = "ChenShan";

				data.detailList [211].name = "领带";
				data.detailList [211].id = 120;
				data.detailList [211].mainModelId = 2;
				data.detailList [211].editionId = 2;
				data.detailList [211].partsId = 0;
				data.detailList [211].mixMaterialId = 0;
				data.detailList [211].productId = 2;
				data.detailList [211].materialAction = 1;
				data.detailList [211].detailModelPath = "LingDai";

				//商务标准                
				data.detailList [36].name = "平驳领";
				// Model 3's option block starts at index 36 with id 37 and runs to index 53 (id
				// 54). It uses partsId 11 to 15 and the same mixMaterialId pattern as models 1 and
				// 2.
				data.detailList [36].id = 37;
				data.detailList [36].mainModelId = 3;
				data.detailList [36].editionId = 3;
				data.detailList [36].partsId = 11;
				data.detailList [36].mixMaterialId = 1;
				data.detailList [36].productId = 2;
				data.detailList [36].materialAction = 1;
				data.detailList [36].detailModelPath = "PingBoLing";
				data.detailList [36].detailIcon = "PingBoLing";

				data.detailList [37].name = "枪驳领";
				data.detailList [37].id = 38;
				data.detailList [37].mainModelId = 3;
				data.detailList [37].editionId = 3;
				data.detailList [37].partsId = 11;
				data.detailList [37].mixMaterialId = 1;
				data.detailList [37].productId = 2;
				data.detailList [37].materialAction = 1;
				data.detailList [37].detailModelPath = "QiangBoLing";
				data.detailList [37].detailIcon = "QiangBoLing";

				data.detailList [38].name = "青果领";
				data.detailList [38].id = 39;
				data.detailList [38].mainModelId = 3;
				data.detailList [38].editionId = 3;
				data.detailList [38].partsId = 11;
				data.detailList [38].mixMaterialId = 1;
				data.detailList [38].productId = 2;
				data.detailList [38].materialAction = 1;
				data.detailList [38].detailModelPath = "QingGuoLing";
				data.detailList [38].detailIcon = "QingGuoLing";

				data.detailList [39].name = "船型";
				data.detailList [39].id = 40;
				data.detailList [39].mainModelId = 3;
				data.detailList [39].editionId = 3;
				data.detailList [39].partsId = 12;
				data.detailList [39].mixMaterialId = 3;
				data.detailList [39].productId = 2;
				data.detailList [39].materialAction = 1;
				data.detailList [39].detailModelPath = "Chuanxing";
				data.detailList [39].detailIcon = "Chuanxing";

				data.detailList [40].name = "贴袋";
				data.detailList [40].id = 41;
				data.detailList [40].mainModelId = 3;
				data.detailList [40].editionId = 3;
				data.detailList [40].partsId = 12;
				data.detailList [40].mixMaterialId = 3;
				data.detailList [40].productId = 2;
				data.detailList [40].materialAction = 1;
				data.detailList [40].detailModelPath = "Tiedai";
				data.detailList [40].detailIcon = "Tiedai";

				data.detailList [41].name = "无";
				data.detailList [41].id = 42;
				data.detailList [41].mainModelId = 3;
				data.detailList [41].editionId = 3;
				data.detailList [41].partsId = 12;
				data.detailList [41].mixMaterialId = 3;
				data.detailList [41].productId = 2;
				data.detailList [41].materialAction = 1;
				data.detailList [41].detailModelPath = "Wudai";
				data.detailList [41].detailIcon = "Wudai";

				data.detailList [42].name = "标准";
				data.detailList [42].id = 43;
				data.detailList [42].mainModelId = 3;
				data.detailList [42].editionId = 3;
				data.detailList [42].partsId = 13;
				data.detailList [42].mixMaterialId = 6;
				data.detailList [42].productId = 2;
				data.detailList [42].materialAction = 1;
				data.detailList [42].detailModelPath = "Biaozhun";
				data.detailList [42].detailIcon = "Biaozhun";

				data.detailList [43].name = "双开";
				data.detailList [43].id = 44;
				data.detailList [43].mainModelId = 3;
				data.detailList [43].editionId = 3;
				data.detailList [43].partsId = 13;
				data.detailList [43].mixMaterialId = 6;
				data.detailList [43].productId = 2;
				data.detailList [43].materialAction = 1;
				data.detailList [43].detailModelPath = "ShuangQianXianDai";
				data.detailList [43].detailIcon = "ShuangQianXianDai";

				data.detailList [44].name = "贴袋";
				data.detailList [44].id = 45;
				data.detailList [44].mainModelId = 3;
				data.detailList [44].editionId = 3;
				data.detailList [44].partsId = 13;
				data.detailList [44].mixMaterialId = 6;
				data.detailList [44].productId = 2;
				data.detailList [44].materialAction = 1;
				data.detailList [44].detailModelPath = "ShuangTieDai";
				data.detailList [44].detailIcon = "ShuangTieDai";

				data.detailList [46].name = "一粒扣";
				data.detailList [46].id = 47;
				data.detailList [46].mainModelId = 3;
				data.detailList [46].editionId = 3;
				data.detailList [46].partsId = 14;
				data.detailList [46].mixMaterialId = 0;
				data.detailList [46].productId = 2;
				data.detailList [46].materialAction = 0;
				data.detailList [46].detailModelPath = "Yilikou";
				data.detailList [46].detailIcon = "Yilikou";

				data.detailList [47].name = "二粒扣";
				data.detailList [47].id = 48;
				data.detailList [47].mainModelId = 3;
				data.detailList [47].editionId = 3;
				data.detailList [47].partsId = 14;
				data.detailList [47].mixMaterialId = 0;
				data.detailList [47].productId = 2;
				data.detailList [47].materialAction = 0;
				data.detailList [47].detailModelPath = "Lianglikou";
				data.detailList [47].detailIcon = "Lianglikou";

				data.detailList [48].name = "三粒扣";
				data.detailList [48].id = 49;
				data.detailList [48].mainModelId = 3;
				data.detailList [48].editionId = 3;
				data.detailList [48].partsId = 14;
				data.detailList [48].mixMaterialId = 0;
				data.detailList [48].productId = 2;
				data.detailList [48].materialAction = 0;
				data.detailList [48].detailModelPath = "Sanlikou";
				data.detailList [48].detailIcon = "Sanlikou";

				data.detailList [51].name = "单衩";
				data.detailList [51].id = 52;
				data.detailList [51].mainModelId = 3;
				data.detailList [51].editionId = 3;
				data.detailList [51].partsId = 15;
				data.detailList [51].mixMaterialId = 0;
				data.detailList [51].productId = 2;
				data.detailList [51].materialAction = 0;
				data.detailList [51].detailModelPath = "DanKaiCha";
				data.detailList [51].detailIcon = "DanKaiCha";

				data.detailList [52].name = "双衩";
				data.detailList [52].id = 53;
				data.detailList [52].mainModelId = 3;
				data.detailList [52].editionId = 3;
				data.detailList [52].partsId = 15;
				data.detailList [52].mixMaterialId = 0;
				data.detailList [52].productId = 2;
				data.detailList [52].materialAction = 0;
				data.detailList [52].detailModelPath = "ShuangKaiCha";
				data.detailList [52].detailIcon = "ShuangKaiCha";

				data.detailList [53].name = "无衩";
				data.detailList [53].id = 54;
				data.detailList [53].mainModelId = 3;
				data.detailList [53].editionId = 3;
				data.detailList [53].partsId = 15;
				data.detailList [53].mixMaterialId = 0;
				data.detailList [53].productId = 2;
				data.detailList [53].materialAction = 0;
				data.detailList [53].detailModelPath = "WuKaiCha";
				data.detailList [53].detailIcon = "WuKaiCha";

				//商务标准 援助
				data.detailList [212].name = "夹里";
				// Model 3's helpers sit at indices 212 to 217 with ids 131 to 136. Again, no
				// record uses the ids between 120 and 131.
				data.detailList [212].id = 131;
				data.detailList [212].mainModelId = 3;
				data.detailList [212].editionId = 3;
				data.detailList [212].partsId = 0;
				data.detailList [212].mixMaterialId = 0;
				data.detailList [212].productId = 2;
				data.detailList [212].materialAction = 1;
				data.detailList [212].detailModelPath = "Jiali";
				data.detailList [212].innerAction = 1;

				data.detailList [213].name = "门襟";
				data.detailList [213].id = 132;
				data.detailList [213].mainModelId = 3;
				data.detailList [213].editionId = 3;
				data.detailList [213].partsId = 0;
				data.detailList [213].mixMaterialId = 0;
				data.detailList [213].productId = 2;
				data.detailList [213].materialAction = 0;
				data.detailList [213].detailModelPath = "Menjinsanlikou";
				// 'Sanlikou' is also the detailModelPath of the three-button options at indices
				// 12, 30 and 48. So a name in a group string is not unique across the catalogue,
				// and only the paired id (133, stored at index 214) picks one record.
				data.detailList [213].group = "Sanlikou=133;YuanQianBai=134";

				data.detailList [214].name = "门襟扣";
				data.detailList [214].id = 133;
				data.detailList [214].mainModelId = 3;
				data.detailList [214].editionId = 3;
				data.detailList [214].partsId = 0;
				data.detailList [214].mixMaterialId = 0;
				data.detailList [214].productId = 2;
				data.detailList [214].materialAction = 0;
				data.detailList [214].detailModelPath = "Sanlikou";
    
				data.detailList [215].name = "门襟";
				data.detailList [215].id = 134;
				data.detailList [215].mainModelId = 3;
				data.detailList [215].editionId = 3;
				data.detailList [215].partsId = 0;
				data.detailList [215].mixMaterialId = 0;
				data.detailList [215].productId = 2;
				data.detailList [215].materialAction = 0;
				data.detailList [215].detailModelPath = "YuanQianBai";

				data.detailList [216].name = "衬衫";
				data.detailList [216].id = 135;
				data.detailList [216].mainModelId = 3;
				data.detailList [216].editionId = 3;
				data.detailList [216].partsId = 0;
				data.detailList [216].mixMaterialId = 0;
				data.detailList [216].productId = 2;
				data.detailList [216].materialAction = 1;
				data.detailList [216].detailModelPath = "ChenShan";

				data.detailList [217].name = "领带";
				data.detailList [217].id = 136;
				data.detailList [217].mainModelId = 3;
				data.detailList [217].editionId = 3;
				data.detailList [217].partsId = 0;
				data.detailList [217].mixMaterialId = 0;
				data.detailList [217].productId = 2;
				data.detailList [217].materialAction = 1;
				data.detailList [217].detailModelPath = "LingDai";

				//系统商务衬衫  门襟处有 明门襟 暗门襟 平门襟 三种 改编号

				data.detailList [112].name = "明门襟";
				// Shirt details use ids in the 300 range that have no fixed relation to the index:
				// index 112 holds id 301. partsId 35 points to partsList[34], '门襟' of model 9. The
				// group names children 350 and 351, which are stored at indices 218 and 219.
				data.detailList [112].id = 301;
				data.detailList [112].mainModelId = 9;
				data.detailList [112].editionId = 9;
				data.detailList [112].partsId = 35;
				data.detailList [112].mixMaterialId = 0;
				data.detailList [112].productId = 4;
				data.detailList [112].materialAction = 1;
				data.detailList [112].detailModelPath = "Mingmengjin";
				data.detailList [112].group = "Mingmengjin 1=350;MingMengJin_kouzi=351";
				data.detailList [112].detailIcon = "Mingmengjin";

				data.detailList [113].name = "暗门襟";
				data.detailList [113].id = 302;
				data.detailList [113].mainModelId = 9;
				data.detailList [113].editionId = 9;
				data.detailList [113].partsId = 35;
				// '暗门襟' has no group string and uses mixMaterialId 16, which matches
				// mixMaterial[15] ('门襟', product 4). The two placket options that do have groups
				// set mixMaterialId 0 on the parent and 16 on their placket child instead.
				data.detailList [113].mixMaterialId = 16;
				data.detailList [113].productId = 4;
				data.detailList [113].materialAction = 1;
				data.detailList [113].detailModelPath = "AnMengJin";
				data.detailList [113].detailIcon = "AnMengJin";

				data.detailList [114].name = "平门襟";
				data.detailList [114].id = 303;
				data.detailList [114].mainModelId = 9;
				data.detailList [114].editionId = 9;
				data.detailList [114].partsId = 35;
				data.detailList [114].mixMaterialId = 0;
				data.detailList [114].productId = 4;
				data.detailList [114].materialAction = 1;
				data.detailList [114].detailModelPath = "Pingmengjin";
				data.detailList [114].group = "PingMengJin=352;Pingmengjinniukou=353";
				data.detailList [114].detailIcon = "Pingmengjin";

				//系统商务衬衫  后背处有 工字双省 无褶双省 无褶无省 双褶 改编号

				data.detailList [116].name = "工字双省";
				// The four back options sit under partsId 36 (partsList[35]) with ids 305 to 308.
				// All four set materialAction and mixMaterialId to 0. Index 115 and id 304 have no
				// record.
				data.detailList [116].id = 305;
				data.detailList [116].mainModelId = 9;
				data.detailList [116].editionId = 9;
				data.detailList [116].partsId = 36;
				data.detailList [116].mixMaterialId = 0;
				data.detailList [116].productId = 4;
				data.detailList [116].materialAction = 0;
				data.detailList [116].detailModelPath = "Gongzishuangxing";
				data.detailList [116].detailIcon = "Gongzishuangxing";

				data.detailList [117].name = "无褶双省";
				data.detailList [117].id = 306;
				data.detailList [117].mainModelId = 9;
				data.detailList [117].editionId = 9;
				data.detailList [117].partsId = 36;
				data.detailList [117].mixMaterialId = 0;
				data.detailList [117].productId = 4;
				data.detailList [117].materialAction = 0;
				data.detailList [117].detailModelPath = "Wuzhoushuangxing";
				data.detailList [117].detailIcon = "Wuzhoushuangxing";

				data.detailList [118].name = "无褶无省";
				data.detailList [118].id = 307;
				data.detailList [118].mainModelId = 9;
				data.detailList [118].editionId = 9;
				data.detailList [118].partsId = 36;
				data.detailList [118].mixMaterialId = 0;
				data.detailList [118].productId = 4;
				data.detailList [118].materialAction = 0;
				data.detailList [118].detailModelPath = "Wuzhouwuxing";
				data.detailList [118].detailIcon = "Wuzhouwuxing";

				data.detailList [119].name = "双褶";
				data.detailList [119].id = 308;
				data.detailList [119].mainModelId = 9;
				data.detailList [119].editionId = 9;
				data.detailList [119].partsId = 36;
				data.detailList [119].mixMaterialId = 0;
				data.detailList [119].productId = 4;
				data.detailList [119].materialAction = 0;
				data.detailList [119].detailModelPath = "Shuangzhou";
				data.detailList [119].detailIcon = "Shuangzhou";

				//系统商务衬衫  领型

				data.detailList [120].name = "小八领";
				// Collar ids do not follow index order. Index 120 holds 312, 121 holds 317, 123
				// holds 313, 125 holds 315 and 126 holds 310. Sorting these records by index and
				// sorting them by id therefore give different orders.
				data.detailList [120].id = 312;
				data.detailList [120].mainModelId = 9;
				data.detailList [120].editionId = 9;
				data.detailList [120].partsId = 37;
				// mixMaterialId 11 points to mixMaterial[10], '上级领面'. All of model 9's collar
				// options use 11 except '立领' at index 126, which uses 0.
				data.detailList [120].mixMaterialId = 11;
				data.detailList [120].productId = 4;
				data.detailList [120].materialAction = 1;
				data.detailList [120].detailModelPath = "Xiaobaling";
				data.detailList [120].detailIcon = "Xiaobaling";

				data.detailList [121].name = "中八领";
				data.detailList [121].id = 317;
				data.detailList [121].mainModelId = 9;
				data.detailList [121].editionId = 9;
				data.detailList [121].partsId = 37;
				data.detailList [121].mixMaterialId = 11;
				data.detailList [121].productId = 4;
				data.detailList [121].materialAction = 1;
				data.detailList [121].detailModelPath = "ZhongBaZiLing";
				data.detailList [121].detailIcon = "ZhongBaZiLing";

				data.detailList [123].name = "小方领";
				data.detailList [123].id = 313;
				data.detailList [123].mainModelId = 9;
				data.detailList [123].editionId = 9;
				data.detailList [123].partsId = 37;
				data.detailList [123].mixMaterialId = 11;
				data.detailList [123].productId = 4;
				data.detailList [123].materialAction = 1;
				data.detailList [123].detailModelPath = "XiaoFangLing";
				data.detailList [123].detailIcon = "XiaoFangLing";

				data.detailList [125].name = "一字领";
				data.detailList [125].id = 315;
				data.detailList [125].mainModelId = 9;
				data.detailList [125].editionId = 9;
				data.detailList [125].partsId = 37;
				data.detailList [125].mixMaterialId = 11;
				data.detailList [125].productId = 4;
				data.detailList [125].materialAction = 1;
				data.detailList [125].detailModelPath = "YiDaLiShiKaiLing";
				data.detailList [125].detailIcon = "YiDaLiShiKaiLing";

				data.detailList [126].name = "立领";
				data.detailList [126].id = 310;
				data.detailList [126].mainModelId = 9;
				data.detailList [126].editionId = 9;
				data.detailList [126].partsId = 37;
				data.detailList [126].mixMaterialId = 0;
				data.detailList [126].productId = 4;
				data.detailList [126].materialAction = 1;
				data.detailList [126].detailModelPath = "Liling";
				data.detailList [126].detailIcon = "Liling";

				//系统商务衬衫  领台处有 一粒扣 二粒扣 领子纽扣 改编号

				data.detailList [129].name = "一粒扣";
				// Both collar-stand options use partsId 38 (partsList[37]). Each names a
				// two-record group: 360 and 361 here, stored at indices 222 and 223.
				data.detailList [129].id = 318;
				data.detailList [129].mainModelId = 9;
				data.detailList [129].editionId = 9;
				data.detailList [129].partsId = 38;
				data.detailList [129].mixMaterialId = 0;
				data.detailList [129].productId = 4;
				data.detailList [129].materialAction = 1;
				data.detailList [129].detailModelPath = "Yilikoulingtai";
				data.detailList [129].group = "Yikoulingtai_lingzi=360;Yikoulingtai_niukou=361";
				data.detailList [129].detailIcon = "Yilikoulingtai";

				data.detailList [130].name = "二粒扣";
				data.detailList [130].id = 319;
				data.detailList [130].mainModelId = 9;
				data.detailList [130].editionId = 9;
				data.detailList [130].partsId = 38;
				data.detailList [130].mixMaterialId = 0;
				data.detailList [130].productId = 4;
				data.detailList [130].materialAction = 1;
				data.detailList [130].detailModelPath = "Lianglikoulingtai";
				data.detailList [130].group = "Yikoulingtai_lingzi=362;Liangikoulingtai_niukou=363";
				data.detailList [130].detailIcon = "Lianglikoulingtai";

				//系统商务衬衫  袖型处有 法式袖扣 双扣方角 双扣斜角 双扣圆角 调节扣方角 改编号

				data.detailList [131].name = "法式袖扣";
				// The sleeve-cuff options sit under partsId 39 (partsList[38]) and set
				// mixMaterialId 0. Their sleeve children carry mixMaterialId 18 ('袖口'). Indices
				// 132 and 136 are skipped, so ids 321 and 325 have no record.
				data.detailList [131].id = 320;
				data.detailList [131].mainModelId = 9;
				data.detailList [131].editionId = 9;
				data.detailList [131].partsId = 39;
				data.detailList [131].mixMaterialId = 0;
				data.detailList [131].productId = 4;
				data.detailList [131].materialAction = 1;
				data.detailList [131].detailModelPath = "Fashixiukou";
				data.detailList [131].group = "Fashixiukou_xiukou=367;Fashixiukou_niukou=368";
				data.detailList [131].detailIcon = "Fashixiukou";

				data.detailList [133].name = "双扣方角";
				data.detailList [133].id = 322;
				data.detailList [133].mainModelId = 9;
				data.detailList [133].editionId = 9;
				data.detailList [133].partsId = 39;
				data.detailList [133].mixMaterialId = 0;
				data.detailList [133].productId = 4;
				data.detailList [133].materialAction = 1;
				data.detailList [133].detailModelPath = "Shuangkoufangjiao";
				data.detailList [133].group = "Shuangkoufangjiao_xiukou=371;Shuangkoufangjiao_kouzi=372";
				data.detailList [133].detailIcon = "Shuangkoufangjiao";

				data.detailList [134].name = "双扣斜角";
				data.detailList [134].id = 323;
				data.detailList [134].mainModelId = 9;
				data.detailList [134].editionId = 9;
				data.detailList [134].partsId = 39;
				data.detailList [134].mixMaterialId = 0;
				data.detailList [134].productId = 4;
				data.detailList [134].materialAction = 1;
				data.detailList [134].detailModelPath = "Shuangkouxiejiao";
				data.detailList [134].group = "Shuangkouxiejiao_xiukou=373;Shuangkouxiejiao_niukou=374";
				data.detailList [134].detailIcon = "Shuangkouxiejiao";

				data.detailList [135].name = "双扣圆角";
				data.detailList [135].id = 324;
				data.detailList [135].mainModelId = 9;
				data.detailList [135].editionId = 9;
				data.detailList [135].partsId = 39;
				data.detailList [135].mixMaterialId = 0;
				data.detailList [135].productId = 4;
				data.detailList [135].materialAction = 1;
				data.detailList [135].detailModelPath = "Shuangkouyuanjiao";
				data.detailList [135].group = "Shuangkouyuanjiao_xiukou=375;Shuangkouyuanjiao_niukou=376";
				data.detailList [135].detailIcon = "Shuangkouyuanjiao";

				data.detailList [137].name = "调节扣方角";
				data.detailList [137].id = 326;
				data.detailList [137].mainModelId = 9;
				data.detailList [137].editionId = 9;
				data.detailList [137].partsId = 39;
				data.detailList [137].mixMaterialId = 0;
				data.detailList [137].productId = 4;
				data.detailList [137].materialAction = 1;
				data.detailList [137].detailModelPath = "Tiaojiekoushuangjiao";
				data.detailList [137].group = "Tiaojiekoushuangjiao_xiukou=379;Tiaojiekoushuangjiao_niukou=380";
				data.detailList [137].detailIcon = "Tiaojiekoufangjiao";

				//系统商务衬衫 子级

				data.detailList [218].name = "明门襟门襟";
				// Child records keep the parent's mainModelId, editionId and partsId (35 here).
				// The placket body takes mixMaterialId 16 and materialAction 1, while its button
				// child at index 219 takes 0 for both.
				data.detailList [218].id = 350;
				data.detailList [218].mainModelId = 9;
				data.detailList [218].editionId = 9;
				data.detailList [218].partsId = 35;
				data.detailList [218].mixMaterialId = 16;
				data.detailList [218].productId = 4;
				data.detailList [218].materialAction = 1;
				data.detailList [218].detailModelPath = "Mingmengjin 1";
				data.detailList [218].children = 1;


				data.detailList [219].name = "明门襟扣子";
				data.detailList [219].id = 351;
				data.detailList [219].mainModelId = 9;
				data.detailList [219].editionId = 9;
				data.detailList [219].partsId = 35;
				data.detailList [219].mixMaterialId = 0;
				data.detailList [219].productId = 4;
				data.detailList [219].materialAction = 0;
				data.detailList [219].detailModelPath = "MingMengJin_kouzi";
				data.detailList [219].children = 1;

				data.detailList [220].name = "平门襟门襟";
				data.detailList [220].id = 352;
				data.detailList [220].mainModelId = 9;
				data.detailList [220].editionId = 9;
				data.detailList [220].partsId = 35;
				data.detailList [220].mixMaterialId = 16;
				data.detailList [220].productId = 4;
				data.detailList [220].materialAction = 1;
				data.detailList [220].detailModelPath = "PingMengJin";
				data.detailList [220].children = 1;

				data.detailList [221].name = "平门襟扣子";
				data.detailList [221].id = 353;
				data.detailList [221].mainModelId = 9;
				data.detailList [221].editionId = 9;
				data.detailList [221].partsId = 35;
				data.detailList [221].mixMaterialId = 0;
				data.detailList [221].productId = 4;
				data.detailList [221].materialAction = 0;
				data.detailList [221].detailModelPath = "Pingmengjinniukou";
				data.detailList [221].children = 1;

				//领台子集

				data.detailList [222].name = "一粒扣领子";
				// The collar pieces of both collar-stand groups use mixMaterialId 12 ('下级领面') and
				// materialAction 1. The button pieces use 0 for both.
				data.detailList [222].id = 360;
				data.detailList [222].mainModelId = 9;
				data.detailList [222].editionId = 9;
				data.detailList [222].partsId = 38;
				data.detailList [222].mixMaterialId = 12;
				data.detailList [222].productId = 4;
				data.detailList [222].materialAction = 1;
				data.detailList [222].detailModelPath = "Yikoulingtai_lingzi";
				data.detailList [222].children = 1;

				data.detailList [223].name = "一粒扣纽扣";
				data.detailList [223].id = 361;
				data.detailList [223].mainModelId = 9;
				data.detailList [223].editionId = 9;
				data.detailList [223].partsId = 38;
				data.detailList [223].mixMaterialId = 0;
				data.detailList [223].productId = 4;
				data.detailList [223].materialAction = 0;
				data.detailList [223].detailModelPath = "Yikoulingtai_niukou";
				data.detailList [223].children = 1;

				data.detailList [224].name = "二粒扣领子";
				data.detailList [224].id = 362;
				data.detailList [224].mainModelId = 9;
				data.detailList [224].editionId = 9;
				data.detailList [224].partsId = 38;
				data.detailList [224].mixMaterialId = 12;
				data.detailList [224].productId = 4;
				data.detailList [224].materialAction = 1;
				// This record shares detailModelPath 'Yikoulingtai_lingzi' with index 222 and
				// differs from it only by name and id (362 against 360). The group at index 130
				// selects it by the id 362.
				data.detailList [224].detailModelPath = "Yikoulingtai_lingzi";
				data.detailList [224].children = 1;

				data.detailList [225].name = "二粒扣纽扣";
				data.detailList [225].id = 363;
				data.detailList [225].mainModelId = 9;
				data.detailList [225].editionId = 9;
				data.detailList [225].partsId = 38;
				data.detailList [225].mixMaterialId = 0;
				data.detailList [225].productId = 4;
				data.detailList [225].materialAction = 0;
				data.detailList [225].detailModelPath = "Liangikoulingtai_niukou";
				data.detailList [225].children = 1;

				// This '长袖' record has partsId 0, and it is the only record here that carries both
				// a group string and children = 1. Its group maps 'ChangXiuZi' to 365, which is
				// stored at index 237.
				data.detailList [236].name = "长袖";
				data.detailList [236].id = 364;
				data.detailList [236].mainModelId = 9;
				data.detailList [236].editionId = 9;
				data.detailList [236].partsId = 0;
				data.detailList [236].mixMaterialId = 0;
				data.detailList [236].productId = 4;
				data.detailList [236].materialAction = 0;
				data.detailList [236].detailModelPath = "ChangXiuZi";
				data.detailList [236].group = "ChangXiuZi=365;Changxiuzikouzi=366";
				data.detailList [236].children = 1;

				// This child uses the same detailModelPath 'ChangXiuZi' as its parent at index
				// 236. Only the id (365) tells the two apart.
				data.detailList [237].name = "长袖袖子";
				data.detailList [237].id = 365;
				data.detailList [237].mainModelId = 9;
				data.detailList [237].editionId = 9;
				data.detailList [237].partsId = 0;
				data.detailList [237].mixMaterialId = 0;
				data.detailList [237].productId = 4;
				data.detailList [237].materialAction = 0;
				data.detailList [237].detailModelPath = "ChangXiuZi";
				data.detailList [237].children = 1;

				data.detailList [238].name = "长袖纽扣";
				data.detailList [238].id = 366;
				data.detailList [238].mainModelId = 9;
				data.detailList [238].editionId = 9;
				data.detailList [238].partsId = 0;
				data.detailList [238].mixMaterialId = 0;
				data.detailList [238].productId = 4;
				data.detailList [238].materialAction = 0;
				data.detailList [238].detailModelPath = "Changxiuzikouzi";
				data.detailList [238].children = 1;

				// The sleeve children take ids 367 and 368, then 371 to 376, then 379 and 380. Ids
				// 369, 370, 377 and 378 have no record, matching the parent cuff slots that are
				// not filled.
				data.detailList [226].name = "法式袖袖子";
				data.detailList [226].id = 367;
				data.detailList [226].mainModelId = 9;
				data.detailList [226].editionId = 9;
				data.detailList [226].partsId = 39;
				data.detailList [226].mixMaterialId = 18;
				data.detailList [226].productId = 4;
				data.detailList [226].materialAction = 1;
				data.detailList [226].detailModelPath = "Fashixiukou_xiukou";
				data.detailList [226].children = 1;

				data.detailList [227].name = "法式袖纽扣";
				data.detailList [227].id = 368;
				data.detailList [227].mainModelId = 9;
				data.detailList [227].editionId = 9;
				data.detailList [227].partsId = 39;
				data.detailList [227].mixMaterialId = 0;
				data.detailList [227].productId = 4;
				data.detailList [227].materialAction = 0;
				data.detailList [227].detailModelPath = "Fashixiukou_niukou";
				data.detailList [227].children = 1;

				data.detailList [228].name = "双扣方角袖袖子";
				data.detailList [228].id = 371;
				data.detailList [228].mainModelId = 9;
				data.detailList [228].editionId = 9;
				data.detailList [228].partsId = 39;
				data.detailList [228].mixMaterialId = 18;
				data.detailList [228].productId = 4;
				data.detailList [228].materialAction = 1;
				data.detailList [228].detailModelPath = "Shuangkoufangjiao_xiukou";
				data.detailList [228].children = 1;

				data.detailList [229].name = "双扣方角袖纽扣";
				data.detailList [229].id = 372;
				data.detailList [229].mainModelId = 9;
				data.detailList [229].editionId = 9;
				data.detailList [229].partsId = 39;
				data.detailList [229].mixMaterialId = 0;
				data.detailList [229].productId = 4;
				data.detailList [229].materialAction = 0;
				data.detailList [229].detailModelPath = "Shuangkoufangjiao_kouzi";
				data.detailList [229].children = 1;

				data.detailList [230].name = "双扣斜角袖袖子";
				data.detailList [230].id = 373;
				data.detailList [230].mainModelId = 9;
				data.detailList [230].editionId = 9;
				data.detailList [230].partsId = 39;
				data.detailList [230].mixMaterialId = 18;
				data.detailList [230].productId = 4;
				data.detailList [230].materialAction = 1;
				data.detailList [230].detailModelPath = "Shuangkouxiejiao_xiukou";
				data.detailList [230].children = 1;

				data.detailList [231].name = "双扣斜角袖纽扣";
				data.detailList [231].id = 374;
				data.detailList [231].mainModelId = 9;
				data.detailList [231].editionId = 9;
				data.detailList [231].partsId = 39;
				data.detailList [231].mixMaterialId = 0;
				data.detailList [231].productId = 4;
				data.detailList [231].materialAction = 0;
				data.detailList [231].detailModelPath = "Shuangkouxiejiao_niukou";
				data.detailList [231].children = 1;

				data.detailList [232].name = "双扣圆角袖袖子";
				data.detailList [232].id = 375;
				data.detailList [232].mainModelId = 9;
				data.detailList [232].editionId = 9;
				data.detailList [232].partsId = 39;
				data.detailList [232].mixMaterialId = 18;
				data.detailList [232].productId = 4;
				data.detailList [232].materialAction = 1;
				data.detailList [232].detailModelPath = "Shuangkouyuanjiao_xiukou";
				data.detailList [232].children = 1;

				data.detailList [233].name = "双扣圆角袖纽扣";
				data.detailList [233].id = 376;
				data.detailList [233].mainModelId = 9;
				data.detailList [233].editionId = 9;
				data.detailList [233].partsId = 39;
				data.detailList [233].mixMaterialId = 0;
				data.detailList [233].productId = 4;
				data.detailList [233].materialAction = 0;
				data.detailList [233].detailModelPath = "Shuangkouyuanjiao_niukou";
				data.detailList [233].children = 1;

				data.detailList [234].name = "调节扣方角袖袖子";
				data.detailList [234].id = 379;
				data.detailList [234].mainModelId = 9;
				data.detailList [234].editionId = 9;
				data.detailList [234].partsId = 39;
				data.detailList [234].mixMaterialId = 18;
				data.detailList [234].productId = 4;
				data.detailList [234].materialAction = 1;
				data.detailList [234].detailModelPath = "Tiaojiekoushuangjiao_xiukou";
				data.detailList [234].children = 1;

				data.detailList [235].name = "调节扣方角袖纽扣";
				data.detailList [235].id = 380;
				data.detailList [235].mainModelId = 9;
				data.detailList [235].editionId = 9;
				data.detailList [235].partsId = 39;
				data.detailList [235].mixMaterialId = 0;
				data.detailList [235].productId = 4;
				data.detailList [235].materialAction = 0;
				data.detailList [235].detailModelPath = "Tiaojiekoushuangjiao_niukou";
				data.detailList [235].children = 1;

				//无类型细节

				data.detailList [239].name = "领内";
				// '领内' uses id 1301, well outside the other id ranges, and partsId 0. It has
				// neither group nor children set.
				data.detailList [239].id = 1301;
				data.detailList [239].mainModelId = 9;
				data.detailList [239].editionId = 9;
				data.detailList [239].partsId = 0;
				data.detailList [239].mixMaterialId = 0;
				data.detailList [239].productId = 4;
				data.detailList [239].materialAction = 0;
				data.detailList [239].detailModelPath = "Neili";

				//系统商务衬衫 短袖
				//商务衬衫门襟处有 明门襟 暗门襟 平门襟 三种 改编号		//传入零件ID是门襟
				data.detailList [140].name = "明门襟";
				// The short-sleeve shirt block mirrors model 9, shifted by 28 in both index and
				// id. Index 112 and id 301 become index 140 and id 329; collar 312 becomes 340.
				// The child ids shift by 35 instead, so 350 and 351 become 385 and 386.
				data.detailList [140].id = 329;
				data.detailList [140].mainModelId = 10;
				data.detailList [140].editionId = 10;
				data.detailList [140].partsId = 40;
				data.detailList [140].mixMaterialId = 0;
				data.detailList [140].productId = 4;
				data.detailList [140].materialAction = 1;
				data.detailList [140].detailModelPath = "Mingmengjin";
				data.detailList [140].group = "Mingmengjin 1=385;MingMengJin_kouzi=386";
				data.detailList [140].detailIcon = "Mingmengjin";

				data.detailList [141].name = "暗门襟";
				data.detailList [141].id = 330;
				data.detailList [141].mainModelId = 10;
				data.detailList [141].editionId = 10;
				data.detailList [141].partsId = 40;
				data.detailList [141].mixMaterialId = 16;
				data.detailList [141].productId = 4;
				data.detailList [141].materialAction = 1;
				data.detailList [141].detailModelPath = "AnMengJin";
				data.detailList [141].detailIcon = "AnMengJin";

				data.detailList [142].name = "平门襟";
				data.detailList [142].id = 331;
				data.detailList [142].mainModelId = 10;
				data.detailList [142].editionId = 10;
				data.detailList [142].partsId = 40;
				data.detailList [142].mixMaterialId = 0;
				data.detailList [142].productId = 4;
				data.detailList [142].materialAction = 1;
				data.detailList [142].detailModelPath = "Pingmengjin";
				data.detailList [142].group = "PingMengJin=387;Pingmengjinniukou=388";
				data.detailList [142].detailIcon = "Pingmengjin";

				//系统商务衬衫  后背处有 工字双省 无褶双省 无褶无省 双褶 改编号

				data.detailList [144].name = "工字双省";
				// Back options for model 10 use partsId 41 and ids 333 to 336, each exactly 28
				// above the matching model-9 id.
				data.detailList [144].id = 333;
				data.detailList [144].mainModelId = 10;
				data.detailList [144].editionId = 10;
				data.detailList [144].partsId = 41;
				data.detailList [144].mixMaterialId = 0;
				data.detailList [144].productId = 4;
				data.detailList [144].materialAction = 0;
				data.detailList [144].detailModelPath = "Gongzishuangxing";
				data.detailList [144].detailIcon = "Gongzishuangxing";

				data.detailList [145].name = "无褶双省";
				data.detailList [145].id = 334;
				data.detailList [145].mainModelId = 10;
				data.detailList [145].editionId = 10;
				data.detailList [145].partsId = 41;
				data.detailList [145].mixMaterialId = 0;
				data.detailList [145].productId = 4;
				data.detailList [145].materialAction = 0;
				data.detailList [145].detailModelPath = "Wuzhoushuangxing";
				data.detailList [145].detailIcon = "Wuzhoushuangxing";

				data.detailList [146].name = "无褶无省";
				data.detailList [146].id = 335;
				data.detailList [146].mainModelId = 10;
				data.detailList [146].editionId = 10;
				data.detailList [146].partsId = 41;
				data.detailList [146].mixMaterialId = 0;
				data.detailList [146].productId = 4;
				data.detailList [146].materialAction = 0;
				data.detailList [146].detailModelPath = "Wuzhouwuxing";
				data.detailList [146].detailIcon = "Wuzhouwuxing";

				data.detailList [147].name = "双褶";
				data.detailList [147].id = 336;
				data.detailList [147].mainModelId = 10;
				data.detailList [147].editionId = 10;
				data.detailList [147].partsId = 41;
				data.detailList [147].mixMaterialId = 0;
				data.detailList [147].productId = 4;
				data.detailList [147].materialAction = 0;
				data.detailList [147].detailModelPath = "Shuangzhou";
				data.detailList [147].detailIcon = "Shuangzhou";

				//系统商务衬衫  领型

				data.detailList [148].name = "小八领";
				// Model 10's collars keep model 9's out-of-order ids with +28 applied: 340, 345,
				// 341, 343, 338. They also keep the same mixMaterialId values, 11 except for '立领'.
				data.detailList [148].id = 340;
				data.detailList [148].mainModelId = 10;
				data.detailList [148].editionId = 10;
				data.detailList [148].partsId = 42;
				data.detailList [148].mixMaterialId = 11;
				data.detailList [148].productId = 4;
				data.detailList [148].materialAction = 1;
				data.detailList [148].detailModelPath = "Xiaobaling";
				data.detailList [148].detailIcon = "Xiaobaling";

				data.detailList [149].name = "中八领";
				data.detailList [149].id = 345;
				data.detailList [149].mainModelId = 10;
				data.detailList [149].editionId = 10;
				data.detailList [149].partsId = 42;
				data.detailList [149].mixMaterialId = 11;
				data.detailList [149].productId = 4;
				data.detailList [149].materialAction = 1;
				data.detailList [149].detailModelPath = "ZhongBaZiLing";
				data.detailList [149].detailIcon = "ZhongBaZiLing";

				data.detailList [151].name = "小方领";
				data.detailList [151].id = 341;
				data.detailList [151].mainModelId = 10;
				data.detailList [151].editionId = 10;
				data.detailList [151].partsId = 42;
				data.detailList [151].mixMaterialId = 11;
				data.detailList [151].productId = 4;
				data.detailList [151].materialAction = 1;
				data.detailList [151].detailModelPath = "XiaoFangLing";
				data.detailList [151].detailIcon = "XiaoFangLing";

				data.detailList [153].name = "一字领";
				data.detailList [153].id = 343;
				data.detailList [153].mainModelId = 10;
				data.detailList [153].editionId = 10;
				data.detailList [153].partsId = 42;
				data.detailList [153].mixMaterialId = 11;
				data.detailList [153].productId = 4;
				data.detailList [153].materialAction = 1;
				data.detailList [153].detailModelPath = "YiDaLiShiKaiLing";
				data.detailList [153].detailIcon = "YiDaLiShiKaiLing";

				data.detailList [154].name = "立领";
				data.detailList [154].id = 338;
				data.detailList [154].mainModelId = 10;
				data.detailList [154].editionId = 10;
				data.detailList [154].partsId = 42;
				data.detailList [154].mixMaterialId = 0;
				data.detailList [154].productId = 4;
				data.detailList [154].materialAction = 1;
				data.detailList [154].detailModelPath = "Liling";
				data.detailList [154].detailIcon = "Liling";

				//系统商务衬衫  领台处有 一粒扣 二粒扣 领子纽扣 改编号

				data.detailList [157].name = "一粒扣";
				data.detailList [157].id = 346;
				data.detailList [157].mainModelId = 10;
				data.detailList [157].editionId = 10;
				data.detailList [157].partsId = 43;
				data.detailList [157].mixMaterialId = 0;
				data.detailList [157].productId = 4;
				data.detailList [157].materialAction = 1;
				data.detailList [157].materialAction = 1;
				data.detailList [157].detailModelPath = "Yilikoulingtai";
				data.detailList [157].group = "Yikoulingtai_lingzi=395;Yikoulingtai_niukou=396";
				data.detailList [157].detailIcon = "Yilikoulingtai";

				data.detailList [158].name = "二粒扣";
				data.detailList [158].id = 347;
				data.detailList [158].mainModelId = 10;
				data.detailList [158].editionId = 10;
				data.detailList [158].partsId = 43;
				data.detailList [158].mixMaterialId = 0;
				data.detailList [158].productId = 4;
				data.detailList [158].materialAction = 1;
				data.detailList [158].detailModelPath = "Lianglikoulingtai";
				data.detailList [158].group = "Yikoulingtai_lingzi=397;Liangikoulingtai_niukou=398";
				data.detailList [158].detailIcon = "Lianglikoulingtai";

				//商务衬衫  门襟分级如下
				data.detailList [240].name = "明门襟门襟";
				// Model 10's placket children use ids 385 to 388 and partsId 40. These are the ids
				// that the groups at indices 140 and 142 name.
				data.detailList [240].id = 385;
				data.detailList [240].mainModelId = 10;
				data.detailList [240].editionId = 10;
				data.detailList [240].partsId = 40;
				data.detailList [240].mixMaterialId = 16;
				data.detailList [240].productId = 4;
				data.detailList [240].materialAction = 1;
				data.detailList [240].detailModelPath = "Mingmengjin 1";
				data.detailList [240].children = 1;


				data.detailList [241].name = "明门襟扣子";
				data.detailList [241].id = 386;
				data.detailList [241].mainModelId = 10;
				data.detailList [241].editionId = 10;
				data.detailList [241].partsId = 40;
				data.detailList [241].mixMaterialId = 0;
				data.detailList [241].productId = 4;
				data.detailList [241].materialAction = 0;
				data.detailList [241].detailModelPath = "MingMengJin_kouzi";
				data.detailList [241].children = 1;

				data.detailList [242].name = "平门襟门襟";
				data.detailList [242].id = 387;
				data.detailList [242].mainModelId = 10;
				data.detailList [242].editionId = 10;
				data.detailList [242].partsId = 40;
				data.detailList [242].mixMaterialId = 16;
				data.detailList [242].productId = 4;
				data.detailList [242].materialAction = 1;
				data.detailList [242].detailModelPath = "PingMengJin";
				data.detailList [242].children = 1;

				data.detailList [243].name = "平门襟扣子";
				data.detailList [243].id = 388;
				data.detailList [243].mainModelId = 10;
				data.detailList [243].editionId = 10;
				data.detailList [243].partsId = 40;
				data.detailList [243].mixMaterialId = 0;
				data.detailList [243].productId = 4;
				data.detailList [243].materialAction = 0;
				data.detailList [243].detailModelPath = "Pingmengjinniukou";
				data.detailList [243].children = 1;

				//领台子集

				data.detailList [244].name = "一粒扣领子";
				// Collar-stand children for model 10 use ids 395 to 398, matching the groups at
				// indices 157 and 158.
				data.detailList [244].id = 395;
				data.detailList [244].mainModelId = 10;
				data.detailList [244].editionId = 10;
				data.detailList [244].partsId = 43;
				data.detailList [244].mixMaterialId = 12;
				data.detailList [244].productId = 4;
				data.detailList [244].materialAction = 1;
				data.detailList [244].detailModelPath = "Yikoulingtai_lingzi";
				data.detailList [244].children = 1;

				data.detailList [245].name = "一粒扣纽扣";
				data.detailList [245].id = 396;
				data.detailList [245].mainModelId = 10;
				data.detailList [245].editionId = 10;
				data.detailList [245].partsId = 43;
				data.detailList [245].mixMaterialId = 0;
				data.detailList [245].productId = 4;
				data.detailList [245].materialAction = 0;
				data.detailList [245].detailModelPath = "Yikoulingtai_niukou";
				data.detailList [245].children = 1;

				data.detailList [246].name = "二粒扣领子";
				data.detailList [246].id = 397;
				data.detailList [246].mainModelId = 10;
				data.detailList [246].editionId = 10;
				data.detailList [246].partsId = 43;
				data.detailList [246].mixMaterialId = 12;
				data.detailList [246].productId = 4;
				data.detailList [246].materialAction = 1;
				data.detailList [246].detailModelPath = "Yikoulingtai_lingzi";
				data.detailList [246].children = 1;

				data.detailList [247].name = "二粒扣纽扣";
				data.detailList [247].id = 398;
				data.detailList [247].mainModelId = 10;
				data.detailList [247].editionId = 10;
				data.detailList [247].partsId = 43;
				data.detailList [247].mixMaterialId = 0;
				data.detailList [247].productId = 4;
				data.detailList [247].materialAction = 0;
				data.detailList [247].detailModelPath = "Liangikoulingtai_niukou";
				data.detailList [247].children = 1;

				data.detailList [248].name = "短袖";
				// '短袖' uses partsId 0 and sets no group string and no children, unlike the '长袖'
				// record in the model-9 block.
				data.detailList [248].id = 399;
				data.detailList [248].mainModelId = 10;
				data.detailList [248].editionId = 10;
				data.detailList [248].partsId = 0;
				data.detailList [248].mixMaterialId = 0;
				data.detailList [248].productId = 4;
				data.detailList [248].materialAction = 0;
				data.detailList [248].detailModelPath = "Duanxiu";

				//无类型细节

				data.detailList [249].name = "领内";
				// Model 10's '领内' takes id 1302, one past model 9's 1301.
				data.detailList [249].id = 1302;
				data.detailList [249].mainModelId = 10;
				data.detailList [249].editionId = 10;
				data.detailList [249].partsId = 0;
				data.detailList [249].mixMaterialId = 0;
				data.detailList [249].productId = 4;
				data.detailList [249].materialAction = 0;
				data.detailList [249].detailModelPath = "Neili";

				//材料区域
				data.materialArea = new ItemData[5];
				// All five area slots are created and filled, so this array has no blank or null
				// entries.
				data.materialArea [0] = new ItemData ();
				data.materialArea [1] = new ItemData ();
				data.materialArea [2] = new ItemData ();
				data.materialArea [3] = new ItemData ();
				data.materialArea [4] = new ItemData ();

				//面料区域
				data.materialArea [0].name = "MainMaterial";
				// Areas take ids 1 to 5, and every one carries productId 2. The mix-material
				// records point at area id 3, 'MixMaterial', through materialAreaId, and the
				// property records point at area id 1.
				data.materialArea [0].id = 1;
				data.materialArea [0].productId = 2;

				//里料区域
				data.materialArea [1].name = "InnerMaterial";
				data.materialArea [1].id = 2;
				data.materialArea [1].productId = 2;

				//辅料区域
				data.materialArea [2].name = "MixMaterial";
				data.materialArea [2].id = 3;
				data.materialArea [2].productId = 2;

				//衬衫区域
				data.materialArea [3].name = "ShirtMaterial";
				data.materialArea [3].id = 4;
				data.materialArea [3].productId = 2;

				//领带区域
				data.materialArea [4].name = "TieMaterial";
				data.materialArea [4].id = 5;
				data.materialArea [4].productId = 2;
  
				//属性分类
				data.materialProperty = new ItemData[7];
        
				// Seven property records, all filled, with ids 1 to 7 at indices 0 to 6. Every one
				// carries materialAreaId 1, so all of them hang under the 'MainMaterial' area.
				data.materialProperty [0] = new ItemData ();
				data.materialProperty [1] = new ItemData ();
				data.materialProperty [2] = new ItemData ();
				data.materialProperty [3] = new ItemData ();
				data.materialProperty [4] = new ItemData ();
				data.materialProperty [5] = new ItemData ();
				data.materialProperty [6] = new ItemData ();

				data.materialProperty [0].name = "面料等级";
				data.materialProperty [0].id = 1;
				data.materialProperty [0].materialAreaId = 1;

				data.materialProperty [1].name = "面料花型";
				data.materialProperty [1].id = 2;
				data.materialProperty [1].materialAreaId = 1;

				data.materialProperty [2].name = "面料纱支";
				data.materialProperty [2].id = 3;
				data.materialProperty [2].materialAreaId = 1;

				data.materialProperty [3].name = "面料成分";
				data.materialProperty [3].id = 4;
				data.materialProperty [3].materialAreaId = 1;

				data.materialProperty [4].name = "季节";
				data.materialProperty [4].id = 5;
				data.materialProperty [4].materialAreaId = 1;

				data.materialProperty [5].name = "色系";
				data.materialProperty [5].id = 6;
				data.materialProperty [5].materialAreaId = 1;

				data.materialProperty [6].name = "面料品牌";
				data.materialProperty [6].id = 7;
				data.materialProperty [6].materialAreaId = 1;

				//内容分类
				data.materialContents = new ItemData[7];
				// Seven content records, all tied to property id 1 ('面料等级') through
				// materialPropertyId.
				data.materialContents [0] = new ItemData ();
				data.materialContents [1] = new ItemData ();
				data.materialContents [2] = new ItemData ();
				data.materialContents [3] = new ItemData ();
				data.materialContents [4] = new ItemData ();
				data.materialContents [5] = new ItemData ();
				data.materialContents [6] = new ItemData ();

				data.materialContents [0].name = "全部";
				// Content ids run 0, then 2 to 7. Id 1 is not used by any of these seven records,
				// so a search for content id 1 in this table finds nothing.
				data.materialContents [0].id = 0;
				data.materialContents [0].materialPropertyId = 1;

				data.materialContents [1].name = "棉类";
				data.materialContents [1].id = 2;
				data.materialContents [1].materialPropertyId = 1;

				data.materialContents [2].name = "毛类";
				data.materialContents [2].id = 3;
				data.materialContents [2].materialPropertyId = 1;

				data.materialContents [3].name = "丝类";
				data.materialContents [3].id = 4;
				data.materialContents [3].materialPropertyId = 1;

				data.materialContents [4].name = "羊绒";
				data.materialContents [4].id = 5;
				data.materialContents [4].materialPropertyId = 1;

				data.materialContents [5].name = "化纤";
				data.materialContents [5].id = 6;
				data.materialContents [5].materialPropertyId = 1;

				data.materialContents [6].name = "其他";
				data.materialContents [6].id = 7;
				data.materialContents [6].materialPropertyId = 1;

				//混搭区域
				data.mixMaterial = new ItemData[31];

				// All 31 slots are created, but fields are written only for indices 0, 2, 5, 8 to
				// 11, 15, 17, 18 and 20 to 30. The other slots stay blank records. Each filled
				// record's id is its index plus one.
				data.mixMaterial [0] = new ItemData ();
				data.mixMaterial [1] = new ItemData ();
				data.mixMaterial [2] = new ItemData ();
				data.mixMaterial [3] = new ItemData ();
				data.mixMaterial [4] = new ItemData ();
				data.mixMaterial [5] = new ItemData ();
				data.mixMaterial [6] = new ItemData ();
				data.mixMaterial [7] = new ItemData ();
				data.mixMaterial [8] = new ItemData ();
				data.mixMaterial [9] = new ItemData ();
				data.mixMaterial [10] = new ItemData ();
				data.mixMaterial [11] = new ItemData ();
				data.mixMaterial [12] = new ItemData ();
				data.mixMaterial [13] = new ItemData ();
				data.mixMaterial [14] = new ItemData ();
				data.mixMaterial [15] = new ItemData ();
				data.mixMaterial [16] = new ItemData ();
				data.mixMaterial [17] = new ItemData ();
				data.mixMaterial [18] = new ItemData ();
				data.mixMaterial [19] = new ItemData ();
				data.mixMaterial [20] = new ItemData ();
				data.mixMaterial [21] = new ItemData ();
				data.mixMaterial [22] = new ItemData ();
				data.mixMaterial [23] = new ItemData ();
				data.mixMaterial [24] = new ItemData ();
				data.mixMaterial [25] = new ItemData ();
				data.mixMaterial [26] = new ItemData ();
				data.mixMaterial [27] = new ItemData ();
				data.mixMaterial [28] = new ItemData ();
				data.mixMaterial [29] = new ItemData ();
				data.mixMaterial [30] = new ItemData ();

				//标准商务
				data.mixMaterial [0].name = "领子";
				// Id 1 is the mixMaterialId that the collar details of models 1 to 3 carry. Every
				// mix-material record sets materialAreaId 3.
				data.mixMaterial [0].id = 1;
				data.mixMaterial [0].materialAreaId = 3;
				data.mixMaterial [0].productId = 2;

				data.mixMaterial [2].name = "胸袋";
				data.mixMaterial [2].id = 3;
				data.mixMaterial [2].materialAreaId = 3;
				data.mixMaterial [2].productId = 2;

				data.mixMaterial [5].name = "下袋唇";
				data.mixMaterial [5].id = 6;
				data.mixMaterial [5].materialAreaId = 3;
				data.mixMaterial [5].productId = 2;

				//商务标准
				data.mixMaterial [8].name = "前袋唇";
				// Ids 9 and 10 belong to product 3. No detail record in this constructor carries
				// mixMaterialId 9 or 10.
				data.mixMaterial [8].id = 9;
				data.mixMaterial [8].materialAreaId = 3;
				data.mixMaterial [8].productId = 3;

				data.mixMaterial [9].name = "后袋唇";
				data.mixMaterial [9].id = 10;
				data.mixMaterial [9].materialAreaId = 3;
				data.mixMaterial [9].productId = 3;

				//系统商务衬衫
				data.mixMaterial [10].name = "上级领面";
				// Ids 11 and 12 are the values that the shirt collar details and the collar-stand
				// collar pieces carry, respectively.
				data.mixMaterial [10].id = 11;
				data.mixMaterial [10].materialAreaId = 3;
				data.mixMaterial [10].productId = 4;

				data.mixMaterial [11].name = "下级领面";
				data.mixMaterial [11].id = 12;
				data.mixMaterial [11].materialAreaId = 3;
				data.mixMaterial [11].productId = 4;

				data.mixMaterial [15].name = "门襟";
				// Id 16 is carried by '暗门襟' and by the placket-body children of both shirt models.
				data.mixMaterial [15].id = 16;
				data.mixMaterial [15].materialAreaId = 3;
				data.mixMaterial [15].productId = 4;

				data.mixMaterial [17].name = "袖口";
				// Id 18 is carried by the sleeve-cuff children under partsId 39.
				data.mixMaterial [17].id = 18;
				data.mixMaterial [17].materialAreaId = 3;
				data.mixMaterial [17].productId = 4;

				//商务马甲
				data.mixMaterial [18].name = "领子";
				// Product-5 records take ids 19 and 21 to 23. No detail record written here has
				// productId 5, so none of these ids is referenced by a detail.
				data.mixMaterial [18].id = 19;
				data.mixMaterial [18].materialAreaId = 3;
				data.mixMaterial [18].productId = 5;

				data.mixMaterial [20].name = "袋唇";
				data.mixMaterial [20].id = 21;
				data.mixMaterial [20].materialAreaId = 3;
				data.mixMaterial [20].productId = 5;

				data.mixMaterial [21].name = "袋盖";
				data.mixMaterial [21].id = 22;
				data.mixMaterial [21].materialAreaId = 3;
				data.mixMaterial [21].productId = 5;

				data.mixMaterial [22].name = "后背";
				data.mixMaterial [22].id = 23;
				data.mixMaterial [22].materialAreaId = 3;
				data.mixMaterial [22].productId = 5;

				//日系大衣
				data.mixMaterial [23].name = "领子";
				// Product-6 records take ids 24 to 31. Like product 5, they have no detail records
				// here.
				data.mixMaterial [23].id = 24;
				data.mixMaterial [23].materialAreaId = 3;
				data.mixMaterial [23].productId = 6;

				data.mixMaterial [24].name = "驳头";
				data.mixMaterial [24].id = 25;
				data.mixMaterial [24].materialAreaId = 3;
				data.mixMaterial [24].productId = 6;

				data.mixMaterial [25].name = "胸袋";
				data.mixMaterial [25].id = 26;
				data.mixMaterial [25].materialAreaId = 3;
				data.mixMaterial [25].productId = 6;

				data.mixMaterial [26].name = "上袋唇";
				data.mixMaterial [26].id = 27;
				data.mixMaterial [26].materialAreaId = 3;
				data.mixMaterial [26].productId = 6;

				data.mixMaterial [27].name = "下袋唇";
				data.mixMaterial [27].id = 28;
				data.mixMaterial [27].materialAreaId = 3;
				data.mixMaterial [27].productId = 6;

				data.mixMaterial [28].name = "下袋";
				data.mixMaterial [28].id = 29;
				data.mixMaterial [28].materialAreaId = 3;
				data.mixMaterial [28].productId = 6;

				data.mixMaterial [29].name = "袖袢";
				data.mixMaterial [29].id = 30;
				data.mixMaterial [29].materialAreaId = 3;
				data.mixMaterial [29].productId = 6;

				data.mixMaterial [30].name = "腰袢";
				// Id 31 at index 30 fills the last slot of the 31-element array. Any further
				// mix-material record needs a larger array size above, or the write throws an
				// IndexOutOfRangeException.
				data.mixMaterial [30].id = 31;
				data.mixMaterial [30].materialAreaId = 3;
				data.mixMaterial [30].productId = 6;
		
	}
}
