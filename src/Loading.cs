/*
 * Plays a looping spinner on the attached UISprite while ActivateWait is true and hides the sprite
 * otherwise. It moves to the next of ten sprite names at most once every fireRate seconds.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/Loading")]
public class Loading : MonoBehaviour {
	public bool ActivateWait=false;
	
	private string[] ActivatorTexture=new string[]{"l1-01","l2-01","l3-01","l4","l5-01","l6-01","l7-01","l8-01","l9-01","l10-01"};
	/// <summary>
	/// Kept across deactivation, so the animation resumes at the frame where it stopped.
	/// </summary>
	private int i=0;
	private float nextFire;
	private float fireRate = 0.05F;  //改变该值可以调节光圈变化间隔
	
	//用于保证动画圆圈的中心
	private int[] posY=new int[]{0,0,0,3,0,0,0,0,0,0};
	
	void Awake(){
		this.GetComponent<UISprite>().enabled=false;
	}
	
	// Use this for initialization
	void Start () {
		
		}
		
	// Update is called once per frame
	void Update () {
		//如果被激活
		if(ActivateWait){
			
				//激活组件
				this.GetComponent<UISprite>().enabled=true;
				// When i reaches 10, it returns to 0 on that frame without changing the sprite.
				if(i<ActivatorTexture.Length){
					//通过设置fireRate控制接受动画，皆可以控制速度
					if(Time.time>nextFire){
						// At 0.05 seconds per step, one cycle of ten sprites takes at least half a
						// second.
						nextFire=Time.time+fireRate;
						//改表精灵纹理
						this.GetComponent<UISprite>().spriteName=ActivatorTexture[i];
						this.GetComponent<UISprite>().MarkAsChanged();
						//修改坐标
						this.transform.localPosition=new Vector3(0,posY[i],0);
						i++;
					}
				}else{
					i=0;
				}
		}else{
			//未激活时，隐藏组件
			this.GetComponent<UISprite>().enabled=false;
		}
	}
}
