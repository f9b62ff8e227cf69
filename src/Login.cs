/*
 * Runs the login screen: at start it reads a saved file and moves on to loginSuccess unless the
 * file calls for an error, and login() sends typed credentials through _core.call. All status text
 * goes to the fourth UILabel under the login UI, which loginWaiting and the loginError methods
 * overwrite and show. loginSuccess swaps to the settings view, sets the virtual process and fills
 * the edition list through editionSelect.
 */
using UnityEngine;
using System.Collections;
using System.IO;

[AddComponentMenu("Unity_Pro/scripts/gameObject/Login")]
public class Login: MonoBehaviour {
	private Core _core = Core.getInstance();

	// Use this for initialization
	void Start () {
		// Registered first because init reaches loginError3 through _core.view.login.
		_core.view.login = this;
		_core.view.loginUI.SetActive(false);
		init();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void init(){

		_core.call.openRegister();
		SystemGlobal.firstLogin = true;
		Debug.Log (SystemGlobal.domain);
		_core.view.loginUI.SetActive(true);
		UILabel message = this.GetComponentsInChildren<UILabel>()[3];
		message.enabled = false;
		string filePath = Application.persistentDataPath + "/userData.dat";
		// Only the first line counts: a missing file or "0" falls through to loginSuccess; "-3"
		// shows loginError3 and stays on this screen; any other value is parsed as the user id,
		// e.g. "42" sets _core.user.id to 42.
		if(File.Exists(filePath)){
			string[] data = File.ReadAllLines(filePath);
			string mac = getPhysicalAddress();
				if(data[0] != "0"){
					if(data[0] == "-3"){
						_core.view.login.loginError3();
					}else{
						_core.user.id = int.Parse(data[0]);
						loginSuccess();
					}
					return;
				}
		}
		loginSuccess();
	}

	public void login(){
		// Inputs go by child order: the first UIInput is the user name, the second the password.
		UIInput username = this.GetComponentsInChildren<UIInput>()[0];
		UIInput password = this.GetComponentsInChildren<UIInput>()[1];
		UILabel message = _core.view.loginUI.GetComponentsInChildren<UILabel>()[3];
		message.enabled = false;
		string mac = getPhysicalAddress();
		loginWaiting();
		_core.call.requestUserLogin(username.text, password.text, mac);
	}

	public string getPhysicalAddress(){
		Debug.Log("Id = " + SystemInfo.deviceUniqueIdentifier );
		return SystemInfo.deviceUniqueIdentifier;
	}

	public void loginSuccess(){
		_core.view.setingUI.SetActive(true);	//显示设置start界面
		_core.view.loginUI.SetActive(false);
		//visible content
		//motion in
		_core.view.topBackGroundUI.transform.localScale = new Vector3(1, 1, 1);
		_core.view.mainBody.transform.localScale = new Vector3(1,1,1);
		// Set before editionSelect runs, so editionState is the state compared there.
		SystemGlobal.process = ClientPredef.PROCESS_VIRTUAL;
		_core.processVirtual();

		//显示版本
		System.Collections.ArrayList editions = _core.dataManager.getEditions(ClientPredef.PRODUCT_SUIT);
		editionSelect(editions,true);

	}
	public void loginWaiting(){
		UILabel message = _core.view.loginUI.GetComponentsInChildren<UILabel>()[3];
		message.text = "登陆中...";
		message.enabled = true;
	}
	public void loginError1(){
		UILabel message = _core.view.loginUI.GetComponentsInChildren<UILabel>()[3];
		message.text = "用户名或密码错误!";
		message.enabled = true;
	}
	public void loginError2(){
		UILabel message = _core.view.loginUI.GetComponentsInChildren<UILabel>()[3];
		message.text = "该用户无权该电脑登入!";
		Debug.Log (message.name);
		message.enabled = true;
	}
	public void loginError3(){
		
		UILabel message = _core.view.loginUI.GetComponentsInChildren<UILabel>()[3];
		message.text = "该用户已无销!";
		Debug.Log (message.name);
		message.enabled = true;
	}
	public void loginError4(){
		UILabel message = _core.view.loginUI.GetComponentsInChildren<UILabel>()[3];
		message.text = "该用户无该版本使用权";
		Debug.Log (message.name);
		message.enabled = true;
	}
	/// <summary>
	/// With flag true and a non-empty list, a saved state above zero for the current process marks
	/// the item with that id, e.g. editionState 5 over ids 3, 5, 7 marks id 5; otherwise the first
	/// item is marked. The button name changes only when edition ends non-null, so an empty list
	/// leaves it as it was.
	/// </summary>
	public void editionSelect(System.Collections.ArrayList edition_arr,bool flag = true){
		
		ItemData edition = null;
		if(edition_arr.Count > 0 && flag) {
			if((SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && SystemGlobal.editionState > 0) || 
			    (SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && SystemGlobal.otherEditionState > 0)){
				for(int i = 0 ; i < edition_arr.Count ; i++)
				{
					edition = (ItemData)edition_arr[i]; 
					if(SystemGlobal.process == ClientPredef.PROCESS_VIRTUAL && edition.id == SystemGlobal.editionState)
					{
						edition.selected = true;
						break;
					}
					if(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL && edition.id == SystemGlobal.otherEditionState)
					{
						edition.selected = true;
						break;
					}
				}
			}else{
				edition = (ItemData)edition_arr[0];
				edition.selected = true;
			}
		}
		
		//设置版本列表
		_core.view.editionGrid.setItems(edition_arr);
		
		EditionButton edition_button = _core.view.editionButton.GetComponent<EditionButton>();
		
		//显示当前版本
		if(edition != null){
			edition_button.setName(edition.editionName);
		}


	}


}
