using UnityEngine;

/// <summary>
/// 当前用户
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/data/User")]
public class User
{
	public int id;
}
