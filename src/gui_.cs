/*
 * Fits a GUITexture's pixel inset to the screen, with 320x480 as the reference resolution. Start
 * saves the inset's own size and position as base values, and Update rebuilds width, height, x and
 * y from them each frame. The ratios are static, so all instances share the last values written.
 */
using UnityEngine;

[System.Serializable]
public class gui_ : MonoBehaviour {
	
    public float SizeX = 128;
    public float SizeY = 128;
    
    public float bx;
    public float by;
	
    [System.NonSerialized]
    public static float X_Ratio = 1;
    [System.NonSerialized]
    public static float Y_Ratio = 1;
	// Use this for initialization
    public virtual void Start () 
    {
		SizeX = guiTexture.pixelInset.width;
		SizeY = guiTexture.pixelInset.height;
		
		
        // For example, a 640x960 screen gives both ratios 2, so a 128x128 inset becomes 256x256.
        X_Ratio = Screen.width / 320.0f;
        Y_Ratio = Screen.height / 480.0f;
        Rect inset = guiTexture.pixelInset;
        inset.width = SizeX * X_Ratio;
        guiTexture.pixelInset = inset;
        
        inset = guiTexture.pixelInset;
        inset.height = SizeY * Y_Ratio;
        guiTexture.pixelInset = inset;
        
        // Read before any position scaling, so bx and by keep the unscaled base position.
        bx = guiTexture.pixelInset.x;
        by = guiTexture.pixelInset.y;
        
    }
	
	// Update is called once per frame
    public virtual void Update () 
    {
	
		// Scaling from the stored base values rather than the current inset stops sizes from
		// compounding every frame.
		X_Ratio = Screen.width / 320.0f;
        Y_Ratio = Screen.height / 480.0f;
        Rect inset = guiTexture.pixelInset;
        inset.width = SizeX * X_Ratio;
        guiTexture.pixelInset = inset;
        
        inset = guiTexture.pixelInset;
        inset.height = SizeY * Y_Ratio;
        guiTexture.pixelInset = inset;
        
        inset = guiTexture.pixelInset;
        inset.x = bx * X_Ratio;
        guiTexture.pixelInset = inset;
        
        inset = guiTexture.pixelInset;
        inset.y = by * Y_Ratio;
        guiTexture.pixelInset = inset;
    }
}
