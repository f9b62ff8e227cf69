using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/CancelButton")]
public class CancelButton : MonoBehaviour {
    private Core _core = Core.getInstance();

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnClick(){
        // Deactivates the view's alert object directly rather than calling an Alert component's
        // hide.
        _core.view.alertUI.SetActive(false);
    }
}
