/*
 * Scrolls this object sideways by mouse drag or touch, and only while the pointer is between
 * LimitDown and LimitUp in world y. When released, it glides on the decaying deltaPO. It then
 * snaps back: to MainStart if it has moved right of the start, or further right if EndIcon has
 * fallen left of RightLimit. bufferStart holds the last accepted position, and bufferXX and XX
 * anchor a mouse drag. For maps, Start takes the starting x from PlayerPrefs.
 */
using UnityEngine;



public class TouchFoodMove : MonoBehaviour {
	public tk2dSprite Sel;
	public Camera Cam;
	
	public float StartPO;
	public float OutOffPO;
	
	public float XX;
	public float XX2;
	public float XX3;

	
	public float bufferXX;
	public float bufferXX2;
	
	public Transform LimitUp;
	public Transform LimitDown;


	public bool RightPO = true;
	public Vector3 bufferStart;
	public float deltaPO;
	public float deltaPO2;
	
	public bool ThisIsItem;
	public Transform EndIcon;
		
	public Transform RightLimit;

	public Vector3 MainStart;

	public bool delUp = true;
	
	public bool isMap;

	public bool isItem;

	void Start(){
		// Both buffers and MainStart begin at the placed x. For maps, only bufferStart and
		// bufferXX take the saved value, and Update later moves the object there.
		bufferXX = transform.position.x;
		bufferXX2 = transform.position.x;
		bufferStart = transform.position;
		MainStart = transform.position;

		if(isMap){
			bufferStart.x = PlayerPrefs.GetFloat(CoreSystem.SaveName + "Map");
			bufferXX = PlayerPrefs.GetFloat(CoreSystem.SaveName + "Map");
		}

	}
	
	void Update () {
		if(isItem){
			EndIcon = Status.EndIcon;
		}
		
		// The reset to the start comes first and the left-overshoot correction second; neither
		// runs while a pointer is down.
		if(transform.position.x > MainStart.x && Input.touchCount == 0 && !Input.GetMouseButton(0)){
 			transform.position = MainStart;
			bufferStart = transform.position;
			deltaPO = 0;
		}else if(EndIcon.position.x <= RightLimit.position.x && Input.touchCount == 0 && !Input.GetMouseButton(0)){
			// Example: EndIcon at 3 and RightLimit at 5 shifts the object right by |3-5|+1 = 3, so
			// EndIcon lands one unit past the limit.
			transform.position = new Vector3(bufferStart.x + (Mathf.Abs(EndIcon.position.x - RightLimit.position.x) + 1), 
				bufferStart.y , bufferStart.z);
			bufferStart = transform.position;
			deltaPO = 0;
		}else if(!Status.MenuOpen || ThisIsItem){
			if(Input.touchCount > 0 || Input.GetMouseButton(0)){
				
				if(Input.GetMouseButton(0) && Input.touchCount == 0){
					if(EndIcon.transform.position.x > RightLimit.position.x){
						if(Cam.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,1)).y < LimitUp.position.y){
							if(Cam.ScreenToWorldPoint(new Vector3(Input.mousePosition.x,Input.mousePosition.y,1)).y > LimitDown.position.y){
								// The new x is bufferXX - (XX - mouse x), using anchors latched in
								// the last frame without a press. Example: object at 0, pressed at
								// pixel 400, mouse now at 380 gives x = -20.
								transform.position = 
									new Vector3(bufferXX - (XX - (Input.mousePosition.x)), transform.position.y, transform.position.z);
								bufferStart = transform.position;
							}
						}
					}
				}
				
				if(Input.touchCount > 1){
					if(Cam.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,1)).y < LimitUp.position.y){
						if(Cam.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,1)).y > LimitDown.position.y){
							
						}
					}

				}
				
			}else{
				
				// With nothing pressed, the anchors follow the object and the pointer each frame,
				// so a new drag starts without a jump.
				if(!Input.GetMouseButton(0)){
					bufferXX = transform.position.x;
					XX = Input.mousePosition.x;
				}
				if(Input.touchCount == 0){
					bufferXX = transform.position.x;
				}

			}
			
			if(EndIcon.transform.position.x >= RightLimit.position.x){
				if(Input.touchCount > 0 ){
					
					
					// A nonzero delta is kept as momentum only if the previous touch frame was
					// inside the band (delUp).
					if(Input.GetTouch(0).deltaPosition.x != 0){
						if(delUp){
							deltaPO = Input.GetTouch(0).deltaPosition.x;
						}
					}else{
						deltaPO = 0;
					}
					
					if(Cam.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,1)).y < LimitUp.position.y){
						if(Cam.ScreenToWorldPoint(new Vector3(Input.GetTouch(0).position.x,Input.GetTouch(0).position.y,1)).y > LimitDown.position.y){
							transform.position = 
								new Vector3(transform.position.x + Input.GetTouch(0).deltaPosition.x, transform.position.y, transform.position.z);
							
							bufferStart = transform.position;
							delUp = true;
						}else{
							delUp = false;
						}
					}else{
						delUp = false;
					}
					
				}else{
					
					// The momentum moves 0.5 toward zero each frame and is zeroed inside (-0.5,
					// 0.5), and the object moves half of it. Example: 3 becomes 2.5 and the object
					// moves 1.25.
					if(delUp){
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
								new Vector3(transform.position.x + deltaPO/2, transform.position.y, transform.position.z);
							bufferStart = transform.position;
						}
					}
					
				}
				
				// Once at rest, the object is pinned to bufferStart.
				if(Input.touchCount == 0 && !Input.GetMouseButton(0) && deltaPO == 0){
					transform.position = bufferStart;
				}
				
			}
			
		}
	}
}
