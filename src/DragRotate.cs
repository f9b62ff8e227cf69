/*
 * Turns pointer drags on an object with a collider into rotation of a body model around the world
 * Y axis. OnPress records the press time and the start point. OnDrag sets axisX to minus half the
 * horizontal pointer movement since the last drag call. Update limits axisX to between -1.5 and
 * 1.5 and multiplies it by Rigid(). Type 1 turns _core.view.mainBody, and the
 * PROCESS_OTHER_VIRTUAL process turns _core.view.otherBody. axisX is reset to zero after each
 * Update while dragging, so rotation follows only new movement.
 */
using UnityEngine;

[AddComponentMenu("Unity_Pro/scripts/gameObject/DragRotate")]
public class DragRotate : MonoBehaviour {
	//缓存系统对象
	private Core _core=Core.getInstance();
	private bool onDrag;
    //滚动速度
    public float speed = 8;
    private float tempSpeed;
    //效果图转动类型，0为小图，1为细节
    public int type;
    public MaterialVO materialVO;
    
    //细节模块的数据
    public ItemData data;

    private float axisX;
    private float axisY;
    /// <summary>
    /// Length of the (axisX, axisY) vector, held at 1 or more when it is 0 so the division in Rigid
    /// never divides by zero.
    /// </summary>
    private float cXY;
    private Vector2 p1;
    private Vector2 p2;

    private float time1;
    private float time2;

    void OnMouseDown1()  //MonoBehaviour的函数
    {
        axisX = 0;
        axisY = 0;
        p1 = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
    }

    void OnMouseDrag1()
    {
        onDrag = true;
        axisX = -Input.GetAxis("Horizontal") / 2;

        p2 = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        // Example: the pointer moving from x 100 to x 104 gives axisX -2, which Update then limits
        // to -1.5.
        axisX = -(p2.x - p1.x) / 2;   //解决Unity的水平数轴上无法直接区分左右的问题
        p1 = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        axisY = Input.GetAxis("Mouse Y");
        cXY = Mathf.Sqrt(axisX * axisX + axisY * axisY); //计算平面直角坐标系的模长
        if (cXY == 0)
        {
            cXY = 1;
        }
    }
    	float Rigid()
    {	//根据是否onDrag判断是否需要缓动
        // While dragging, the speed of 8 drops by speed*16*deltaTime/cXY. For example, deltaTime
        // 0.02 and cXY 2 give 8 - 1.28 = 6.72. When not dragging, the result is 0, so rotation
        // stops on release.
        if (onDrag == true)
        {
            tempSpeed = speed;
            if(tempSpeed > 3)//归零太快的话会感觉很卡……
            	tempSpeed -= speed * 16f * Time.deltaTime / cXY;
        }
        else
        {
            if (tempSpeed > 3)
            {

            }
            else
            //归零……保险起见防止闹出bug，其实完全可以考虑整段删除停留
            {
                tempSpeed = 0;
            }
            tempSpeed = 0;
        }
        return tempSpeed;
    }
    void Update()
    {	//防止转动过快
        if(axisX > 1.5f)
        {	
        	axisX = 1.5f;        	
        }
        if(axisX < -1.5f)
        {
        	axisX = -1.5f;
        }
        if(type==1 && _core.view.mainBody!=null && !SystemGlobal.materialLoading)
        {
	         // Rigid is called again for otherBody below and gives the same value within a frame.
	         _core.view.mainBody.gameObject.transform.Rotate(new Vector3(0, axisX,  0) * Rigid(), Space.World); 
        }
        
        if(SystemGlobal.process == ClientPredef.PROCESS_OTHER_VIRTUAL)
        {
        	_core.view.otherBody.gameObject.transform.Rotate(new Vector3(0, axisX,  0) * Rigid(), Space.World); 
        }
        
        if (onDrag  == true)
        {
            axisX = 0;
        }
        else
        {	
        }
    }
  
    
    /// <summary>
    /// OnPress 鼠标按下后调用
    /// Called signifying key down if isDown is true; otherwise key up.
    /// </summary>
    void OnPress(bool isDown)
    {
      if(isDown){
        time1=Time.time;
      	OnMouseDown1();
      }else{
        //鼠标抬起
        onDrag=false;
        // A press shorter than half a second sets axisX to 0.2 after release.
        if(Time.time-time1<0.5)
        {
		 	axisX = 0.2f;
        }
      
      }
     }
    /// <summary>
    /// OnDrag Called as the mouse is being dragged over the collider.
    /// </summary>
    void OnDrag(Vector2 delta)
    {OnMouseDrag1();}
    
    /// <summary>
    /// OnClick 点击不调用
    /// Called on mouse up if the OnPress() call returned 'true' sometime before.
    /// </summary>
    void OnClick()
    {}
}
