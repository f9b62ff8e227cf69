/*
 * Process-wide state that scripts read and write directly: server domains, flow and selection ids,
 * fabric filter values, loading flags, model colour, the chosen fabrics and each product's mix
 * parts. Every field is public static, so any script may change it, and values last until the
 * program ends. productId starts at PRODUCT_SUIT, the colour parts at 1 and firstEditionFlag at
 * true; all other ints start at 0, bools at false and fabrics at null.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 系统全局状态
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/data/SystemGlobal")]
public class SystemGlobal
{
	//服务器地址（config.xml）
	public static string domain;
	public static string businessDomain;

	//流程与选择状态
	public static int process;
	public static int productId = ClientPredef.PRODUCT_SUIT;
	public static int genderState;
	public static int styleState;
	public static int collocationId;
	public static int editionState;
	public static int otherEditionState;
	public static int partsModelState;
	public static int otherPartsModelState;
	public static int detailState;
	public static int modelState;
	public static int kindState;
	public static int otherQianDai;
	public static int otherHouDai;
	public static int otherKujiao;

	//面料筛选
	public static int gradeState;
	public static int patternState;
	public static int gauzeState;
	public static int elementState;
	public static int seasonState;
	public static int colorState;
	public static int brandState;

	//加载状态
	public static bool loading;
	/// <summary>
	/// MixMaterialItem and ModellTabButton ignore clicks while this is true.
	/// </summary>
	public static bool materialLoading;
	public static bool editionUpdate;
	public static bool isModelLoad;
	public static bool otherState;
	public static bool firstLogin;
	public static bool firstEditionFlag = true;

	//模型颜色
	public static float color_r = 1;
	public static float color_g = 1;
	public static float color_b = 1;
	public static float color_a = 1;

	//当前选择的面料
	public static MaterialVO mainMaterialVo;
	public static MaterialVO innerMaterialVo;
	/// <summary>
	/// MixMaterialManager.show uses this when it is given null; while it is null, every mix part
	/// gets mainMaterialVo.
	/// </summary>
	public static MaterialVO mixMaterialVo;
	public static MaterialVO shirtMaterialVo;
	public static MaterialVO tieMaterialVo;
	public static MaterialVO otherMixMaterialVO;

	//各产品的混料部位
	public static ArrayList mixEntireSuit = new ArrayList();
	public static ArrayList mixSuit = new ArrayList();
	public static ArrayList mixTrousers = new ArrayList();
	public static ArrayList mixShirt = new ArrayList();
	public static ArrayList mixVest = new ArrayList();
	public static ArrayList mixTopCoat = new ArrayList();

	//上传截图后的文件名
	public static string imageResult = string.Empty;
	public static string imageOtherResult = string.Empty;
}
