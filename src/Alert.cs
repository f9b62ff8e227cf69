using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/Alert")]
public class Alert : MonoBehaviour {
    private Core _core = Core.getInstance();

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void show(){
        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Deactivating hides this panel with its children and stops its Update calls until shown
    /// again.
    /// </summary>
    public void hide(){
        this.gameObject.SetActive(false);
    }
}
