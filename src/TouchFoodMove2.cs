/*
 * Scrolls this object vertically unless BuyControl.LockMove is set. A mouse drag follows the
 * pointer from the anchors bufferXX and XX, which hold y values here. A touch adds its
 * deltaPosition and leaves momentum in deltaPO. If LimitDown reaches ItemLow, the object is pushed
 * down; if it falls more than 1 below StartPO, it returns on release.
 */
using UnityEngine;

public class TouchFoodMove2 : MonoBehaviour {
	public Camera Cam;
	public Vector3 StartPO;
	public float OutOffPO;
	public float XX;
	public float XX2;
	public float XX3;
	
	public float bufferXX;
	public float bufferXX2;
	
	public float limit;

	
	public Transform LimitUp;
	public Transform LimitDown;
	
	public float bufferY;
	public float Y_Tmr;
	public float yy;
	public bool yb;
	
	public bool RightPO = true;
	
	public float deltaPO;
	
	public Transform ItemLow;


	void Start(){
		StartPO = transform.position;
		
		bufferXX = transform.position.y;
		bufferXX2 = transform.position.y;
	}
	
	void Update () {		
		
		if(!BuyControl.LockMove){
			// While LimitDown is at or below ItemLow, the object drops 5 units each frame with its
			// momentum cancelled.
			if(LimitDown.position.y <= ItemLow.position.y){
				transform.position = new Vector3(transform.position.x, 
					transform.position.y - 5, transform.position.z);
				deltaPO = 0;
			}else if(transform.position.y > StartPO.y - 1){
				
				if(Input.touchCount > 0 || Input.GetMouseButton(0)){
					
					if(Input.GetMouseButton(0) && Input.touchCount == 0){
						bufferY = bufferXX - (XX - (Input.mousePosition.y));
					transform.position = 
							new Vector3(transform.position.x, bufferXX - (XX - (Input.mousePosition.y)), transform.position.z);
						
						if(LimitUp.position.y > limit){
						}
					}
					
				}else{
					
					if(!Input.GetMouseButton(0)){
						bufferXX = transform.position.y;
						XX = Input.mousePosition.y;
					}
					
				}
				
				if(Input.touchCount > 0){
					
					if(Input.GetTouch(0).deltaPosition.y != 0){
						// A still frame keeps the previous delta, so lifting the finger keeps the
						// last real motion.
						deltaPO = Input.GetTouch(0).deltaPosition.y ;
					}
					
					XX2 = 1;
					
					transform.position = 
						new Vector3(transform.position.x, transform.position.y + Input.GetTouch(0).deltaPosition.y, transform.position.z);
					if(LimitUp.position.y > limit){
					}
				}else{
					
					// The decay is 0.5 per frame, but the full deltaPO is applied, unlike the
					// horizontal version's half. Example: 2 becomes 1.5, moving 1.5.
					if(deltaPO > 0){
						deltaPO -= 0.5f;
					}
					
					if(deltaPO < 0){
						deltaPO += 0.5f;
					}
					
					if(deltaPO < 0.5f && deltaPO > -0.5f){
						deltaPO = 0;
					}
					
					if(deltaPO != 0){
						transform.position = 
							new Vector3(transform.position.x, transform.position.y + deltaPO, transform.position.z);
					}
				}
			}else{
				// The snap back to StartPO waits until no touch or mouse button is down.
				if(Input.touchCount == 0 && !Input.GetMouseButton(0) ){
					transform.position = StartPO;
					deltaPO = 0;
				}
			}
		}
		
	}
}
