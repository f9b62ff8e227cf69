/*
 * Click handler that starts login through the registered Login component, ignored while the
 * loading view shows or materials load.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/LoginButton")]
public class LoginButton: MonoBehaviour {
	private Core _core = Core.getInstance();
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void OnClick(){
		if(!_core.view.loading.activeSelf && !SystemGlobal.materialLoading){
			_core.view.login.login();
		}
	}
}
