/*
 * Runs a paged help screen in which Step picks the dialog set, animation and background sprite to
 * show. Each frame, Update hides every other page, shows the current one, and moves the back and
 * next buttons off screen on the first and last pages. NEXT and BACK move Step by one per press,
 * guarded by LOCK, which Update clears only once no touch or mouse button is held. MENU loads a
 * buffer scene aimed at the title or summary scene, depending on First.
 */
using UnityEngine;

public class HelpScene : MonoBehaviour {


	public 	Vector3	bufferB;
	public 	Vector3	bufferN;
	public tk2dSprite BG;

	public tk2dSprite[] Dialong;

	public tk2dTextMesh[] Tx1;

	public tk2dTextMesh[] Tx2;

	public tk2dTextMesh[] Tx3;

	public int Step;

	public string[] Script1;

	public string[] Script2;

	public string[] Script3;
	public int i;

	public	GameObject[]	DialongSet;
	public	Animation[]		Ani;

	public	bool	LOCK=false;

	public	Transform	Black_;
	public	Transform	Next_;

	public	bool	First=false;
	public static void SetActiveRecursively(GameObject rootObject, bool active)
	{
		rootObject.SetActive(active);
		
		
		foreach (Transform child in rootObject.transform)
		{
			SetActiveRecursively(child.gameObject, active);
		}
	}
	void Start () {
		// The starting positions are saved so Update can put each button back after parking it at
		// y 10000.
		bufferB = Black_.position;
		bufferN = Next_.position;
	
	}

	void Update () {
		print (Step);

		if(Ani[Step]){
			Ani[Step].gameObject.SetActiveRecursively(true);
		}

		if(Step==0){
			Black_.transform.position	=new Vector3(0,10000,0);
		}else{
			Black_.transform.position	=bufferB;
		}

		if(Step==DialongSet.Length-1){
			Next_.transform.position	=new Vector3(0,10000,0);
		}else{
			Next_.transform.position	=bufferN;
		}



		for(i=0;i<DialongSet.Length;i++){
			if(DialongSet[i]&&i!=Step){
				if(Ani[i]){
					Ani[i].gameObject.SetActiveRecursively(false);
				}

				DialongSet[i].SetActiveRecursively(false);
			}
		}

		if(DialongSet[Step]){
			DialongSet[Step].SetActiveRecursively(true);

		} 

		// The background sprite is chosen by the step number as its name, so Step 2 shows the
		// sprite named "2".
		BG.spriteId	=BG.GetSpriteIdByName(Step.ToString());

		if(Input.touchCount==0 && !Input.GetMouseButton(0)){
			LOCK	=false;
		}
	
	}

	void NEXT(){
		if(!LOCK){
			if(Step<(DialongSet.Length-1)){
				Step++;
			}
			
			LOCK	=true;
			
		}
	}


	void MENU(){
		if(!First){
			bufferLoad.bufferLevel="mainTitle";
		}else{
			bufferLoad.bufferLevel="mainSummary";
		}
		Application.LoadLevel("mainBuffer");
	}

	void BACK(){
		if(!LOCK){
			if(Step>0){
				Step--;
			}
			
			LOCK	=true;
			
		}
	}
		
}
