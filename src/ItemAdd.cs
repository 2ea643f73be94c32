/*
 * Sets up one furniture or decoration slot when a scene opens and adds its saved item's bonuses to
 * the current country's RP, LP and RC totals. The first slot to run Start zeroes those three
 * totals and adds a base amount for each table the country allows. After that, each slot reads its
 * saved sprite id from PlayerPrefs, shows that sprite and adds the bonus values stored under that
 * id. An empty slot whose sprite in the scene is the table or wooden-chair sprite writes a fixed
 * value as its save instead. LoadData runs last, once the slot state and the totals are set.
 */
using UnityEngine;

public partial class ItemAdd : MonoBehaviour
{
    /// <summary>
    /// Optional animated overlay: Start checks it for null before hiding, showing or playing it, so
    /// a slot can leave it unassigned.
    /// </summary>
    public tk2dAnimatedSprite Option;
    public int bufferPower = 0;
    public tk2dSprite Sel;
    public tk2dButton button;
    /// <summary>
    /// The slot's item sprite. Its spriteId is both the value saved for the slot and the key prefix
    /// used to look up the item's bonus values.
    /// </summary>
    public tk2dSprite Pic;
    public bool Act = false;
    public bool Act2;
    public bool Lock;
    public int isTableNum = -1;
    public int isChairNum = -1;
    public string Type = string.Empty;
    public string ItemName = string.Empty;
    public bool CanErase = false;
    public bool EQ = false;
    public bool Candel = false;
    /// <summary>
    /// These counters are static, so all ItemAdd instances share one value per item kind and the
    /// value outlives any single slot object, unlike the per-instance bool flags beside them.
    /// </summary>
    public static int CandleNum = 0;
    public bool Light1;
    public static int Light1Num = 0;
    public bool Light2;
    public static int Light2Num = 0;
    public bool LittleCandle;
    public static int LittleCandleNum = 0;
    public tk2dTextMesh LittleCandleNumTx;

    public bool PinkLamp;
    public static int PinkLampNum = 0;
    public tk2dTextMesh PinkLampNumTx;

    public bool LuckyLamp;
    public static int LuckyLampNum = 0;
    public tk2dTextMesh LuckyLampNumTx;

    public bool SmallTree1;
    public static int SmallTree1Num = 0;
    public bool SmallTree2;
    public static int SmallTree2Num = 0;
    public bool SmallTree3;
    /// <summary>
    /// This counter starts at 3, while every other counter here starts at 0.
    /// </summary>
    public static int SmallTree3Num = 3;
    public bool LuckyIvy;
    public static int LuckyIvyNum = 0;
    public tk2dTextMesh LuckyIvyNumTx;

    public bool LuckyPine;
    public static int LuckyPineNum = 0;
    public tk2dTextMesh LuckyPineNumTx;

    public bool RichTree;
    public static int RichTreeNum = 0;
    public tk2dTextMesh RichTreeNumTx;

    public bool MoneyTree;
    public static int MoneyTreeNum = 0;
    public tk2dTextMesh MoneyTreeNumTx;

    public bool RarePicture;
    public static int RarePictureNum = 0;
    public tk2dTextMesh RarePictureNumTx;

    public bool LadyPicture;
    public static int LadyPictureNum = 0;
    public tk2dTextMesh LadyPictureNumTx;

    public bool OceanArt;
    public static int OceanArtNum = 0;
    public tk2dTextMesh OceanArtNumTx;

    public bool LuckyPicture;
    public static int LuckyPictureNum = 0;
    public tk2dTextMesh LuckyPictureNumTx;

    public bool SunOfLuck;
    public static int SunOfLuckNum = 0;
    public tk2dTextMesh SunOfLuckNumTx;

    public bool PictureOfRich;
    public static int PictureOfRichNum = 0;
    public tk2dTextMesh PictureOfRichNumTx;

    public bool RockDoll;
    public static int RockDollNum = 0;
    public tk2dTextMesh RockDollNumTx;

    public bool WallPicture1;
    public static int WallPicture1Num = 0;
    public bool WallPicture2;
    public static int WallPicture2Num = 0;
    public bool WallPicture3;
    public static int WallPicture3Num = 0;
    public bool FirePlace;
    public static int FirePlaceNum = 0;
    public bool Flower1;
    public static int Flower1Num = 0;
    public bool BlueFlower;
    public static int BlueFlowerNum = 0;
    public bool SunFlower;
    public static int SunFlowerNum = 0;
    public bool PinkRose;
    public static int PinkRoseNum = 0;

    public tk2dTextMesh PinkRoseNumTx;
    public bool WhiteRose;
    public static int WhiteRoseNum = 0;

    public tk2dTextMesh WhiteRoseNumTx;
    public bool LuckyRose;
    public static int LuckyRoseNum = 0;

    public tk2dTextMesh LuckyRoseNumTx;
    public bool LuckyViolet;
    public static int LuckyVioletNum = 0;

    public tk2dTextMesh LuckyVioletNumTx;
    public bool MoneyFlower;
    public static int MoneyFlowerNum = 0;

    public tk2dTextMesh MoneyFlowerNumTx;
    public bool StoneDoll;
    public static int StoneDollNum = 0;

    public tk2dTextMesh StoneDollNumTx;
    public bool SimpleFirePlace;
    public static int SimpleFirePlaceNum = 0;
    public bool Aqureum1;
    public static int Aquareum1Num = 0;
    public bool UpLight1;
    public static int UpLight1Num = 0;
    public bool UpLight2;
    public static int UpLight2Num = 0;
    public bool UpLight3;
    public static int UpLight3Num = 0;
    public bool WoodenClock;
    public static int WoodenClockNum = 0;

    public tk2dTextMesh WoodenClockNumTx;
    public bool RingOfCandle;
    public static int RingOfCandleNum = 0;
    public tk2dTextMesh RingOfCandleNumTx;

    public tk2dTextMesh BlueFlowerNumTx;

    public tk2dTextMesh SunFlowerNumTx;

    public bool RichOfCandle;
    public static int RichOfCandleNum = 0;
    public tk2dTextMesh RichOfCandleNumTx;

    public tk2dTextMesh WallPicture1NumTx;

    public tk2dTextMesh WallPicture2NumTx;

    public tk2dTextMesh WallPicture3NumTx;

    public tk2dTextMesh FirePlaceNumTx;

    public tk2dTextMesh Flower1NumTx;

    public tk2dTextMesh Light1NumTx;

    public tk2dTextMesh Light2NumTx;

    public tk2dTextMesh SmallTree1NumTx;

    public tk2dTextMesh SmallTree2NumTx;

    public tk2dTextMesh SmallTree3NumTx;

    public tk2dTextMesh Aquareum1NumTx;

    public tk2dTextMesh UpLight1NumTx;

    public tk2dTextMesh UpLight2NumTx;

    public tk2dTextMesh UpLight3NumTx;

    public tk2dTextMesh UpLight4NumTx;
    public static int TableNum = 0;
    public bool Table;
    public tk2dTextMesh TableNumTx;

    public static int blueTableNum = 0;
    public bool blueTable;
    public tk2dTextMesh blueTableNumTx;

    public static int ChairNum = 0;
    public bool Chair;
    public tk2dTextMesh ChairNumTx;

    public static int smallChairNum = 0;
    public bool smallChair;
    public tk2dTextMesh smallChairNumTx;

    public static int WoodChairNum = 0;
    public bool WoodChair;
    public tk2dTextMesh WoodChairNumTx;

    public static int GreenTableNum = 0;
    public bool GreenTable;
    public tk2dTextMesh GreenTableNumTx;

    public static int PinkTableNum = 0;
    public bool PinkTable;
    public tk2dTextMesh PinkTableNumTx;

    public static int WoodCircleTableNum = 0;
    public bool WoodCircleTable;
    public tk2dTextMesh WoodCircleTableNumTx;

    public static int RedCircleTableNum = 0;
    public bool RedCircleTable;
    public tk2dTextMesh RedCircleTableNumTx;

    public static int GreenCircleTableNum = 0;
    public bool GreenCircleTable;
    public tk2dTextMesh GreenCircleTableNumTx;

    public static int BrowCircleTableNum = 0;
    public bool BrowCircleTable;
    public tk2dTextMesh BrowCircleTableNumTx;

    public static int GreenGrassTableNum = 0;
    public bool GreenGrassTable;
    public tk2dTextMesh GreenGrassTableNumTx;

    public static int BrueGrassTableNum = 0;
    public bool BrueGrassTable;
    public tk2dTextMesh BrueGrassTableNumTx;

    public static int chairB_WNum = 0;
    public bool chairB_W;
    public tk2dTextMesh chairB_WNumTx;

    public static int chairBrueNum = 0;
    public bool chairBrue;
    public tk2dTextMesh chairBrueNumTx;

    public static int chairGreenNum = 0;
    public bool chairGreen;
    public tk2dTextMesh chairGreenNumTx;

    public static int chairRedNum = 0;
    public bool chairRed;
    public tk2dTextMesh chairRedNumTx;

    public static int chairYellowNum = 0;
    public bool chairYellow;
    public tk2dTextMesh chairYellowNumTx;

    public static int chairSilkGoldNum = 0;
    public bool chairSilkGold;
    public tk2dTextMesh chairSilkGoldNumTx;

    public static int chairSilkGreenNum = 0;
    public bool chairSilkGreen;
    public tk2dTextMesh chairSilkGreenNumTx;

    public static int chairSilkRedNum = 0;
    public bool chairSilkRed;
    public tk2dTextMesh chairSilkRedNumTx;

    public bool Ready;
    public int MoreNumber = 0;

    public bool SaveNow = false;
    /// <summary>
    /// Holds the slot that did the per-country reset. Start tests it with Unity's overloaded bool
    /// conversion, so a destroyed object counts as unset and the next slot's Start runs the reset
    /// again.
    /// </summary>
    static ItemAdd Opening;

    void Start()
    {
        // Only the first slot to start in an opening (Opening is gone once the level is left)
        // zeroes the current country's RP, RC and LP and adds the base; every slot then adds its
        // own saved item's bonus below.
        if (!Opening)
        {
            Opening = this;
            CoreSystem.RP[CoreSystem.Country] = 0;
            CoreSystem.RC[CoreSystem.Country] = 0;
            CoreSystem.LP[CoreSystem.Country] = 0;

            // Each pass adds 2 RP, 1 LP and 1 RC. For example, a MaxTable of 3 gives RP 6, LP 3
            // and RC 3 before any slot bonus is added, and a MaxTable of 0 leaves all three at
            // zero.
            for (int i = 0; i < CoreSystem.MaxTable[CoreSystem.Country]; ++i)
            {
                CoreSystem.RP[CoreSystem.Country] += 2;
                ++CoreSystem.LP[CoreSystem.Country];
                ++CoreSystem.RC[CoreSystem.Country];
            }
        }

        // Every slot starts locked, hidden and tinted black. The branches below turn it white and
        // visible only when it holds an item.
        Lock = true;
        Pic.color = Color.black;
        Pic.renderer.enabled = false;
        if (Option) Option.renderer.enabled = false;

        // The key joins SaveName, the country index and the GameObject name, so a slot's contents
        // are kept per country and per object name, and two slots with the same name would share
        // one save. A missing key reads as 0, which means the slot is empty.
        if (PlayerPrefs.GetInt(CoreSystem.SaveName + CoreSystem.Country.ToString() + gameObject.name) > 0)
        {
            Act = true;
            Ready = false;
            // The stored value is used directly as the sprite id. For example, a saved 12 sets
            // spriteId 12 and then reads the keys SaveName + "12_RP", "12_LP" and "12_RC".
            Pic.spriteId = PlayerPrefs.GetInt(CoreSystem.SaveName + CoreSystem.Country.ToString() + gameObject.name);
            // These bonuses add on top of the base, so they rely on the reset having run earlier
            // in this opening. The first slot's own reset runs above, in the same call. Bonus keys
            // that are absent read as 0 and add nothing.
            CoreSystem.RP[CoreSystem.Country] += PlayerPrefs.GetInt(CoreSystem.SaveName + Pic.spriteId.ToString() + "_RP");
            CoreSystem.LP[CoreSystem.Country] += PlayerPrefs.GetInt(CoreSystem.SaveName + Pic.spriteId.ToString() + "_LP");
            CoreSystem.RC[CoreSystem.Country] += PlayerPrefs.GetInt(CoreSystem.SaveName + Pic.spriteId.ToString() + "_RC");
            Pic.renderer.enabled = true;
            // EQ and Act mark the slot as holding an item, and Ready is cleared. The same flags
            // are set in both default-item branches below.
            EQ = true;
            Pic.color = Color.white;
            if (Option)
            {
                Option.renderer.enabled = true;
                Option.Play();
            }
        }
        else
        {
            // An empty slot whose sprite in the scene is "table" writes 1 as its save and is shown
            // as filled. No bonus is added in this pass, so the totals change only on a later
            // load, which reads 1 back as the sprite id.
            if (Pic.GetSpriteIdByName("table") == Pic.spriteId)
            {
                PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country.ToString() + gameObject.name, 1);
                Act = true;
                Ready = false;
                Pic.renderer.enabled = true;
                EQ = true;
                Pic.color = Color.white;
                if (Option)
                {
                    Option.renderer.enabled = true;
                    Option.Play();
                }
            }
            // This check is a separate if rather than else-if. It matches only when the current
            // sprite is "chairWood", and it writes 9 as the save, which a later load reads back as
            // the sprite id in the same way.
            if (Pic.GetSpriteIdByName("chairWood") == Pic.spriteId)
            {
                PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country.ToString() + gameObject.name, 9);
                Act = true;
                Ready = false;
                Pic.renderer.enabled = true;
                EQ = true;
                Pic.color = Color.white;
                if (Option)
                {
                    Option.renderer.enabled = true;
                    Option.Play();
                }
            }
        }
        // Called last, after the slot's visibility, flags and the country totals have been set
        // above.
        LoadData();
    }
}
