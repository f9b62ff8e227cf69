using UnityEngine;

/// <summary>
/// Start and Update do nothing; the component only holds the core reference.
/// </summary>
[AddComponentMenu("Unity_Pro/scripts/gameObject/IndexObject")]
public class IndexObject : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}
}
