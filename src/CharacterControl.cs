using UnityEngine;

/// <summary>
/// Drives a character's eye blink and mouth talk loops, and records the chef or server transform in
/// a static field.
/// </summary>
public class CharacterControl : MonoBehaviour {

public tk2dAnimatedSprite EyeAni;
public tk2dAnimatedSprite MouseAni;

public float M_Tmr;
public float E_Tmr;

public bool M;

public bool E = true;

	public bool EnableEYE;
	public bool EnableMouse;
	public float DelayPlus;
	public bool Chef;

public float Delay = 2.0f;




	
public static Transform ChefPO;
public static Transform ServePO;



void Start () {

	if (Chef) {
		// Static, so the last enabled chef overwrites any earlier one.
		ChefPO = transform;
	}
	else{
		ServePO = transform;
	}

}

void Update () {

if (EnableMouse) {
// Mouth flips between talking and idle every 3 seconds.
if (Time.time - M_Tmr > 3f) {

	if (M) {
		M = false;
	}
	else{
		M = true;
	}

	M_Tmr = Time.time;
}
}


	if (M) {
		// Play only on a change of clip, since restarting every frame would freeze the animation
		// on its first frame.
		if (MouseAni.clipId != MouseAni.GetClipIdByName("mouse")) {
			MouseAni.Play("mouse");
		}
	}
	else{
		if (MouseAni.clipId != MouseAni.GetClipIdByName("MouseIdle")) {
			MouseAni.Play("MouseIdle");
		}
	}


	if (E) {
		if (EyeAni.clipId != EyeAni.GetClipIdByName("Eye")) {
			EyeAni.Play("Eye");
		}
	}
	else{
		if (EyeAni.clipId != EyeAni.GetClipIdByName("EyeIdle")) {
			EyeAni.Play("EyeIdle");
		}
	}

// While the eyes blink, the hold is 0.5 s; while idle, it is 0.5 plus DelayPlus plus a random
// whole 4 to 6 (int Range excludes 7), rolled once on the first idle frame.
if (E) {
	Delay = 0.0f;
}
else if (Delay == 0.0f) {
	Delay = DelayPlus + Random.Range(4,7);
}

if (Time.time - E_Tmr > 0.5f + Delay) {

	if (E) {
		E = false;
	}
	else{
		E = true;
}


	E_Tmr = Time.time;
}
}
}
