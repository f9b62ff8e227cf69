using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using HTTP;
using LitJson;

[AddComponentMenu("Unity_Pro/scripts/UnityApp")]
public class UnityApp : MonoBehaviour {
	
	public object flashUI;
	
	public string fileName;	
	private WWW www;
	private bool flag=true;
	public int totalScorePlayer=2;
	
	public string curModel=string.Empty;
	
	void Awake(){
		new Engine();
	}
	
	void Start () {
		Screen.SetResolution(1080,1920,true);
		Core _core=Core.getInstance();
		_core.view.loading.SetActive(false);
	}
	
	void Update(){

	}
	
	void LateUpdate() {
		
	}
    	
	/// <summary>
	/// Waits for the end of two frames so the capture runs only after rendering of the current
	/// frame has finished.
	/// </summary>
	public IEnumerator capture(){
		yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();
		captureImage(1);
	}
	
	private void OnGUI(){
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.Quit();
		} 
	}
	
	public void captureImage(object obj){
		docCaptureImage();
	}
	
	public IEnumerator IpicUpLoad(WWWForm newForm)
    {
        WWW www = new WWW("http://192.168.1.19/Home/VisitModel/upfile", newForm);
        yield return www;
        // Only a successful response is read. The replies "-1", "-2" and "-3" are only logged, and
        // any other text is stored as the image result.
        if (www.error == null && www.isDone)
        {
            string m_info = www.text;
			if(m_info == "-1")
				Debug.Log("上传失败");
            else if (m_info == "-2")
				Debug.Log("上传格式不对");
            else if (m_info == "-3")
				Debug.Log("上传上传失败");
            else
                SystemGlobal.imageResult = m_info;
        }
    }
	
	public void docCaptureImage(){
	}
	

}
