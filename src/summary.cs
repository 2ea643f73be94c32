/*
 * Runs the end-of-day summary screen. Start loads saved progress from PlayerPrefs into
 * CoreSystem's static arrays. It derives each area's rating, target and price, clears the shared
 * order state in TargetScript and CustomerRequest, and hides the result sprites. Update counts
 * Money into the day's and total scores one unit per tick and counts a bonus down alongside it;
 * once Money is spent it saves the scores and shows Pass or Fail. The scene methods set
 * bufferLoad.bufferLevel and then load "mainBuffer", and SKIP moves all remaining Money into the
 * scores at once.
 */
using System.Collections;
using UnityEngine;

public class summary : MonoBehaviour {
	public int			Area1Time;
	public float		Difficulty = 1;
	public int			MaxArea;
	public tk2dTextMesh	AimText;
	public tk2dTextMesh	PlayerScoreText;
	public tk2dTextMesh	BonusTx;
	public float		LastScoreTickTime;
	public int			bufferBonus;
	public tk2dSprite	Pass;
	public tk2dSprite	Fail;
	public tk2dSprite	Box;
	public GameObject	NextObj;
	public GameObject	BarObj;
	/// <summary>
	/// Only the first CoreSystem.MaxArea entries are filled, by Start.
	/// </summary>
	public float[] 		AreaTargets = new float[99];
	public int 			LoopIndex;
	public tk2dSprite	Background;
	/// <summary>
	/// These arrays are static, so they are shared by every instance and keep their values across
	/// scene loads. sumMoney, sumTime and VisitCounts are indexed by area, which is the country
	/// minus one, while Price is indexed by country.
	/// </summary>
	public static float[] sumMoney = new float[99];
	public static float[] sumTime = new float[99];
	public static float[] VisitCounts = new float[99];
	public static float[] Price = new float[99];	
	public Transform	ScoreBar1;
	public Transform	ScoreBar2;
	public float		Target1;
	public float		Target2;
	public tk2dSprite	ActiveBackground;
	public GameObject	LoadProgess;
	/// <summary>
	/// Sets the root first, then recurses depth-first into each child, so every descendant is set
	/// and not only the direct children.
	/// </summary>
	public static void SetActiveRecursively(GameObject rootObject, bool active)
	{
	    rootObject.SetActive(active);
	
	    foreach (Transform childTransform in rootObject.transform)
	    {
	        SetActiveRecursively(childTransform.gameObject, active);
	    }
	}
	public AudioSource	audio;
	public	AudioClip	clip;
	public	float	Atmr;
	public tk2dTextMesh DayTx;	
	public tk2dTextMesh TotalMoney_;
	public tk2dTextMesh GemText;
	public AudioSource Music;
	// Use this for initialization
	void Start () {
		// Country is 1-based here, since its visit count goes into slot Country-1.
		VisitCounts[CoreSystem.Country-1]=(PlayerPrefs.GetFloat(CoreSystem.SaveName+CoreSystem.Country+"n"));
		
		// A gem count never saved starts at 5; gems spent to 0 stay 0.
		if (!PlayerPrefs.HasKey(CoreSystem.SaveName+"Gems")){CoreSystem.Gems=5;}
		else {CoreSystem.Gems=(PlayerPrefs.GetInt(CoreSystem.SaveName+"Gems"));}
		
		// A missing key reads as 0 and is raised to 1, so the area loop below runs at least once.
		CoreSystem.MaxArea=(PlayerPrefs.GetInt(CoreSystem.SaveName+"MaxArea"));
		if (CoreSystem.MaxArea==0){CoreSystem.MaxArea=1;}
		// Each start of this screen adds one to the saved DAY and writes it back at once.
		CoreSystem.DAY=(PlayerPrefs.GetInt(CoreSystem.SaveName+"DAY"));
		CoreSystem.DAY=CoreSystem.DAY+1;
		DayTx.text=VisitCounts[CoreSystem.Country-1].ToString();
		DayTx.Commit();
		PlayerPrefs.SetInt(CoreSystem.SaveName+"DAY",CoreSystem.DAY);
		VisitCounts[CoreSystem.Country-1]=(PlayerPrefs.GetFloat(CoreSystem.SaveName+CoreSystem.Country+"n"));
			
		// Loads the values for indices 1 to 98, leaving index 0 untouched. Values below a floor
		// become defaults: levels become 1, table counts 2 and experience 0. For example, a
		// never-saved Lv reads 0 and becomes 1, and a saved CKEXP of 0.5 becomes 0.
		for (LoopIndex=1;LoopIndex<99;LoopIndex=LoopIndex+1)
		{
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"SVLv")<1)
				{CoreSystem.SVLv[LoopIndex]=1;}
			else{CoreSystem.SVLv[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"SVLv");}
			if (PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"Lv")<1)
				{CoreSystem.Lv[LoopIndex]=1;}
			else{CoreSystem.Lv[LoopIndex]=PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"Lv");}
			// Only MaxTable writes its default back, so the 2 is stored for later reads.
			if (PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"MaxTable")<2)
					{CoreSystem.MaxTable[LoopIndex]=2;PlayerPrefs.SetInt(CoreSystem.SaveName+LoopIndex.ToString()+"MaxTable",2);}
			else{CoreSystem.MaxTable[LoopIndex]=PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"MaxTable");}
			if (PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"Happy")<=0)
				{CoreSystem.Happy[LoopIndex]=0;}
			else{CoreSystem.Happy[LoopIndex]=PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"Happy");}
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"CKEXP")<1)
				{CoreSystem.CKEXP[LoopIndex]=0;}
			else{CoreSystem.CKEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"CKEXP");}
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"SVEXP")<1)
				{CoreSystem.SVEXP[LoopIndex]=0;}
			else{CoreSystem.SVEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"SVEXP");}
			if (PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"FoodLv")<1)
				{CoreSystem.FoodLv[LoopIndex]=1;}
			else{CoreSystem.FoodLv[LoopIndex]=PlayerPrefs.GetInt(CoreSystem.SaveName+LoopIndex.ToString()+"FoodLv");}
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferNextSVEXP")<1)
				{CoreSystem.bufferNextSVEXP[LoopIndex]=0;}
			else{CoreSystem.bufferNextSVEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferNextSVEXP");}
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferCKEXP")<1)
				{CoreSystem.bufferCKEXP[LoopIndex]=0;}
			else{CoreSystem.bufferCKEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferCKEXP");}
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferSVEXP")<1)
				{CoreSystem.bufferSVEXP[LoopIndex]=0;}
			else{CoreSystem.bufferSVEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferSVEXP");}
			if (PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferNextEXP")<1)
				{CoreSystem.bufferNextEXP[LoopIndex]=0;}
			else{CoreSystem.bufferNextEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"bufferNextEXP");}
			// NextSVEXP has no floor, so a key that was never saved gives 0.
			CoreSystem.NextSVEXP[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+LoopIndex.ToString()+"NextSVEXP");
		}
		// Reads the current country's table count again, with any non-positive value replaced by
		// 2.
		if (PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country.ToString()+"MaxTable")>0)
		{CoreSystem.MaxTable[CoreSystem.Country]=PlayerPrefs.GetInt(CoreSystem.SaveName+CoreSystem.Country.ToString()+"MaxTable");}
		else{CoreSystem.MaxTable[CoreSystem.Country]=2;}
		
		
		Music.volume=Option.MusicVolum;
		for (LoopIndex=0;LoopIndex<CoreSystem.MaxArea;LoopIndex=LoopIndex+1)
		{
			sumMoney[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+((LoopIndex+1).ToString())+"sumMoney"+LoopIndex.ToString());
			sumTime[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+((LoopIndex+1).ToString())+"sumTime"+LoopIndex.ToString());
				// Area LoopIndex rates country LoopIndex+1.
				// Only SVLv is cast after scaling. For example, SVLv 3 and Lv 4 give 35 before LP,
				// RC, RP and Happy are added. Above 1 gives rating 1, above 100 gives 2 and above
				// 200 gives 3. A total of 1 or less leaves the rating unchanged.
				int points=(int)(CoreSystem.SVLv[LoopIndex+1]*5)+(CoreSystem.Lv[LoopIndex+1]*5)+CoreSystem.LP[LoopIndex+1]+CoreSystem.RC[LoopIndex+1]+(CoreSystem.RP[LoopIndex+1]+CoreSystem.Happy[LoopIndex+1]);
				if (points>1){CoreSystem.RatingPoint[LoopIndex]=1;}
				if (points>100){CoreSystem.RatingPoint[LoopIndex]=2;}
				if (points>200){CoreSystem.RatingPoint[LoopIndex]=3;}
				PlayerPrefs.SetInt(CoreSystem.SaveName+LoopIndex.ToString()+"Rating",CoreSystem.RatingPoint[LoopIndex]);
			// The product squares sqrt(Area1Time)*(i+1)*Difficulty, which gives
			// Area1Time*(i+1)²*Difficulty². For example, Area1Time 60 with Difficulty 1 at index 2
			// gives 60*9 = 540.
			AreaTargets[LoopIndex]=(Mathf.Sqrt(Area1Time)*(LoopIndex+1)*Difficulty)*(Mathf.Sqrt(Area1Time)*(LoopIndex+1)*Difficulty);
		}
		// The bound is this component's MaxArea field minus one, not the CoreSystem.MaxArea used
		// by the loop above.
		for (LoopIndex=0;LoopIndex<MaxArea-1;LoopIndex=LoopIndex+1)
		{
			float price;
			// The visit counts cancel, leaving money per unit of time times the target. For
			// example, 500 over 100 with target 540 gives 2700. Each area's count is read here, as
			// Start reads the current one; an area never played has a zero time and count, which
			// give NaN before the cast.
			VisitCounts[LoopIndex]=PlayerPrefs.GetFloat(CoreSystem.SaveName+(LoopIndex+1).ToString()+"n");
			price=((sumMoney[LoopIndex]/VisitCounts[LoopIndex])/(sumTime[LoopIndex]/VisitCounts[LoopIndex]))*AreaTargets[LoopIndex];
			// The value is stored at the country slot LoopIndex+1 but saved under the key
			// "Price"+LoopIndex.
			Price[LoopIndex+1]=(int)price;

			PlayerPrefs.SetFloat(CoreSystem.SaveName+"Price"+LoopIndex.ToString(),Price[LoopIndex+1]);
		}
		// The thresholds are checked largest first, so the smallest one that matches wins.
		// Countries 1-3 get summary1, 4-6 summary4, 7-9 summary2 and 10-12 summary3, while 13 and
		// above keep the current sprite.
		if (CoreSystem.Country<13){ActiveBackground.spriteId=ActiveBackground.GetSpriteIdByName("summary3");}
		if (CoreSystem.Country<10){ActiveBackground.spriteId=ActiveBackground.GetSpriteIdByName("summary2");}
		if (CoreSystem.Country<7){ActiveBackground.spriteId=ActiveBackground.GetSpriteIdByName("summary4");}
		if (CoreSystem.Country<4){ActiveBackground.spriteId=ActiveBackground.GetSpriteIdByName("summary1");}
		CustomerRequest.ServeNow=true;
		// Clears eight order slots held in static fields, plus MaxSeat and bufferNext below, so
		// none of that state carries into the next scene.
		for (LoopIndex=0;LoopIndex<8;LoopIndex=LoopIndex+1)
		{
			TargetScript.Fin[LoopIndex]=false;
			TargetScript.Order[LoopIndex]=false;
			CustomerRequest.Q_set[LoopIndex]=0;
			CustomerRequest.Restart[LoopIndex]=false;
			CustomerRequest.StartOrder[LoopIndex]=false;
		}
		TargetScript.MaxSeat=0;
		TargetScript.bufferNext=-1;
		// The bonus is half the aim with integer division, so an aim of 301 gives 150. It is
		// granted only if Money already meets the aim; otherwise it stays 0 and the result box
		// shows on the first tick.
		if (CoreSystem.Money>=CoreSystem.AimScore){bufferBonus=CoreSystem.AimScore/2;}
		NextObj.active=false;
		
		// These stay hidden until Update's tick reveals them, once the bonus is spent.
		Box.renderer.enabled=false;
		Pass.renderer.enabled=false;
		Fail.renderer.enabled=false;
		
		BarObj.SetActiveRecursively(false);
		
	}
	/// <summary>
	/// After SKIP, Update's next tick sees Money at 0, saves YourScore and activates the bar.
	/// </summary>
	void SKIP(){
		CoreSystem.TotalScore=CoreSystem.TotalScore+CoreSystem.Money;
		CoreSystem.YourScore[CoreSystem.Country]=CoreSystem.YourScore[CoreSystem.Country]+CoreSystem.Money;
		CoreSystem.Money=0;
		PlayerPrefs.SetInt(CoreSystem.SaveName+"TotalScore" ,CoreSystem.TotalScore);
	}
	void Update () {
		if (Input.GetKey(KeyCode.Escape))
		{
			bufferLoad.bufferLevel="mainMap";
			Application.LoadLevel("mainBuffer");
		}
		TotalMoney_.text=":"+CoreSystem.TotalScore.ToString();
		TotalMoney_.Commit();
		GemText.text=":"+CoreSystem.Gems.ToString();
		GemText.Commit();
		// CoreSystem.MAX is reset to 1 on every frame with no touch and no left mouse button held.
		if (Input.touchCount==0 && !Input.GetMouseButton(0)){CoreSystem.MAX=1;}
		if (CoreSystem.Money>0)
		{
			// While Money remains, each bar moves down 4 units per frame until it reaches its
			// target height.
			if (ScoreBar1.position.y>Target1){ScoreBar1.Translate(transform.up*-4);}
			if (ScoreBar2.position.y>Target2){ScoreBar2.Translate(transform.up*-4);}
		}
		
		AimText.text=CoreSystem.AimScore.ToString();
		PlayerScoreText.text="$"+CoreSystem.Money.ToString();
		BonusTx.text="$"+CoreSystem.TotalScore.ToString();

		AimText.Commit();
		PlayerScoreText.Commit();
		BonusTx.Commit();
	
		// A tick runs at most once per frame, so at 60 fps Money drops about 60 per second, and
		// 600 takes about 10 seconds. The clip plays at most once every 0.2 seconds.
		if (Time.time-LastScoreTickTime>0.01f)
		{
			if (CoreSystem.Money>0)
			{
				CoreSystem.Money=CoreSystem.Money-1;
				CoreSystem.YourScore[CoreSystem.Country]++;
				CoreSystem.TotalScore++;
				if (Time.time-Atmr>0.2f)
				{audio.PlayOneShot(clip);
				Atmr=Time.time;}
			}
			else{
				// This branch runs on every tick after Money reaches 0, so the saves and the bar
				// activation repeat.
				PlayerPrefs.SetInt(CoreSystem.SaveName+CoreSystem.Country+"YourScore",CoreSystem.YourScore[CoreSystem.Country]);
				PlayerPrefs.SetInt(CoreSystem.SaveName+"TotalScore",CoreSystem.TotalScore);
				PlayerPrefs.SetString(CoreSystem.SaveName+"sum",CoreSystem.TotalScore.ToString());
				BarObj.SetActiveRecursively(true);
			
			}
			// The bonus counts down alongside Money. Pass or Fail appears once the bonus is spent,
			// which can happen before Money finishes; Pass then takes Fail's place when the score
			// reaches the aim.
			if (bufferBonus>0){
				CoreSystem.BonusScore=CoreSystem.BonusScore+1;
				bufferBonus=bufferBonus-1;
			}
			else{
				Box.renderer.enabled=true;
				// YourScore includes earlier totals for this country as well as the Money counted
				// today.
				if (CoreSystem.YourScore[CoreSystem.Country]>=CoreSystem.AimScore){Pass.renderer.enabled=true;Fail.renderer.enabled=false;}
				else {Fail.renderer.enabled=true;}
			}
			LastScoreTickTime=Time.time;
		}
		print(CoreSystem.SaveName+sumMoney[CoreSystem.Country-1]+" "+sumTime[CoreSystem.Country-1]+" "+VisitCounts[CoreSystem.Country-1]+" "+Price[CoreSystem.Country-1]);
	}
	/// <summary>
	/// Loads "main" asynchronously; the coroutine ends when loading completes.
	/// </summary>
	System.Collections.IEnumerator LoadMain() {
		AsyncOperation async = Application.LoadLevelAsync("main");
		yield return async;
	}
	void shop()
	{
		// CoreSystem.Manage is the only thing that sets shop apart from retry; both load "main"
		// through the buffer scene.
		CoreSystem.Manage=true;
		bufferLoad.bufferLevel="main";
		Application.LoadLevel("mainBuffer");
	}
	void next()
	{
		bufferLoad.bufferLevel="mainMap";
		Application.LoadLevel("mainBuffer");
	}
	void GotoShop()
	{
		bufferLoad.bufferLevel="mainShop";
		Application.LoadLevel("mainBuffer");
	}
	void retry()
	{
		bufferLoad.bufferLevel="main";
		Application.LoadLevel("mainBuffer");
		
	}
}
