/*
 * Scene-level component that starts the app and runs the server exchanges as coroutines. Awake
 * builds an Engine and registers itself as Core's call target. Start sets a 1080x1920 fullscreen
 * resolution and hides the loading view. The capture flow reads the screen into a PNG and posts
 * it, stores a successful reply in SystemGlobal.imageResult, then opens the order step for
 * SystemGlobal.productId. Login posts the credentials and sends the reply to the Login view. The
 * data update passes the fetched text to callBack.onDataUpdate.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

[AddComponentMenu("Unity_Pro/scripts/UnityApp")]
public class UnityApp : MonoBehaviour {
	
	public object flashUI;
	
	public string fileName;	
	private WWW www;
	private bool flag=true;
	public int totalScorePlayer=2;
	
	public string curModel=string.Empty;
	
	private Core _core=Core.getInstance();
	
	void Awake(){
		new Engine();
		// Unity runs every Awake before any Start among objects loaded with the scene, so
		// Core.call is set before those objects start.
		_core.call=this;
	}
	
	void Start () {
		Screen.SetResolution(1080,1920,true);
		_core.view.loading.SetActive(false);
	}
	
	void Update(){

	}
	
	void LateUpdate() {
		
	}
    	
	public IEnumerator capture(){
		// ReadPixels needs a finished frame, so the capture waits for the end of a frame;
		// captureImage ignores its argument.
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
        WWW www = new WWW(SystemGlobal.domain + "/Home/VisitModel/upfile", newForm);
        yield return www;
        // The replies "-1", "-2" and "-3" are only logged, and any other text becomes imageResult.
        // After a network error nothing is stored, yet upLoadCapture still goes on to the order
        // step.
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
		StartCoroutine(upLoadCapture());
	}
	
	/// <summary>
	/// Captures the screen, uploads it, then opens the order page of the current product.
	/// </summary>
	private IEnumerator upLoadCapture(){
		// A coroutine runs without pause up to its first yield. The pixels are therefore read as
		// soon as docCaptureImage is called, and capture() is what moves that call to the end of a
		// frame.
		Texture2D image=new Texture2D(Screen.width,Screen.height);
		image.ReadPixels(new Rect(0,0,Screen.width,Screen.height),0,0);
		image.Apply();
		WWWForm form=new WWWForm();
		form.AddBinaryData("file",image.EncodeToPNG(),"capture.png","image/png");
		// Waiting on the nested coroutine makes the order step run only after the upload reply has
		// been handled.
		yield return StartCoroutine(IpicUpLoad(form));
		ProcessNextButton next=_core.view.processNextButton.GetComponent<ProcessNextButton>();
		switch(SystemGlobal.productId){
			case ClientPredef.PRODUCT_ENTIRESUIT: next.processEntireSuitOrder(); break;
			case ClientPredef.PRODUCT_TROUSERS: next.processTrousersOrder(); break;
			case ClientPredef.PRODUCT_SHIRT: next.processShirtOrder(); break;
			case ClientPredef.PRODUCT_VEST: next.processVestOrder(); break;
			case ClientPredef.PRODUCT_TOPCOAT: next.processTopCoatOrder(); break;
			// Any product id not listed above takes the suit order path.
			default: next.processSuitOrder(); break;
		}
	}
	
	//读取配置
	public void openRegister(){
		StartCoroutine(_core.callBack.configData());
	}
	
	//用户登录
	public void requestUserLogin(string userName,string password,string mac){
		WWWForm form=new WWWForm();
		form.AddField("username",userName);
		form.AddField("password",password);
		form.AddField("mac",mac);
		StartCoroutine(userLogin(form,userName,password));
	}
	
	/// <summary>
	/// The answer is saved whatever it is; "-1" to "-4" show Login's messages, anything else is
	/// the user's id.
	/// </summary>
	private IEnumerator userLogin(WWWForm form,string userName,string password){
		WWW www=new WWW(SystemGlobal.businessDomain+"/index.php/Home/User/login",form);
		yield return www;
		if(www.error==null && www.isDone){
			string m_info=www.text;
			_core.dataManager.saveUserData(m_info,userName,password);
			if(m_info=="-1")
				_core.view.login.loginError1();
			else if(m_info=="-2")
				_core.view.login.loginError2();
			else if(m_info=="-3")
				_core.view.login.loginError3();
			else if(m_info=="-4")
				_core.view.login.loginError4();
			else{
				// A reply that is not an integer throws FormatException here, so loginSuccess is
				// not called.
				_core.user.id=int.Parse(m_info);
				_core.view.login.loginSuccess();
			}
		}
	}
	
	//数据更新
	public void requestDataUpdate(){
		StartCoroutine(dataUpdate());
	}
	
	private IEnumerator dataUpdate(){
		WWW www=new WWW(SystemGlobal.businessDomain+"/index.php/Home/Material/index");
		yield return www;
		// If the request fails, onDataUpdate is not called and nothing signals the failure.
		if(www.error==null && www.isDone){
			_core.callBack.onDataUpdate(www.text,true);
		}
	}
	

}
