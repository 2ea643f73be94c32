/*
 * Runs one restaurant table's order cycle: the ingredients the customer wants, the cooking, and
 * two waiters who carry the dish to the table. A table works only while CustomerRequest.Q_set[Set]
 * equals Set. While it does, OnTriggerStay accepts a dropped ingredient matching TARGET_[num],
 * starts the cooking animation and sound, and advances num. Update waits 3 seconds after each
 * drop; once num reaches MaxFood it finishes the dish, opens the next table and sends ServePO,
 * then ServePO2, to the table and back, after which the slot is freed to -1. Every EXP gain is
 * saved to PlayerPrefs under SaveName plus Country and is followed by LevelUP, and the static
 * arrays Order and Fin are shared by all tables and indexed by Set.
 */
using UnityEngine;

public class TargetScript : MonoBehaviour
{
    /// <summary>
    /// Starts at -1 and is set to 0 only when the last table finishes a dish and the queue wraps
    /// back to table 0.
    /// </summary>
    public static int bufferNext = -1;

    /// <summary>
    /// Ingredient indices this table wants, in order; entry num is mapped through
    /// CoreSystem.IngradientID to the sprite a dropped object must have, so num must stay below 20.
    /// </summary>
    public int[] TARGET_ = new int[20];
    /// <summary>
    /// Chooses the dish clip: a value of 0 or more plays "Food" plus the number, so 3 plays
    /// "Food3", and a negative value plays the plain "Food" clip.
    /// </summary>
    public int FoodTarget;

    /// <summary>
    /// This table's index into Q_set, StartOrder, Order and Fin; its string form is also compared
    /// with object and icon names.
    /// </summary>
    public int Set;

    /// <summary>
    /// Number of accepted ingredients that completes the dish; with 2, the second accepted drop
    /// brings num to 2 and the dish finishes 3 seconds later.
    /// </summary>
    public int MaxFood = 2;

    public Transform ServePO;
    public Transform ServePO2;
    public tk2dAnimatedSprite Custom;
    public bool Serving;
    /// <summary>
    /// Per-table flag set in Start and cleared when the dish is finished; a drop is accepted and
    /// the cook prompt is shown only while it is true, and Set must be below 10.
    /// </summary>
    public static bool[] Order = new bool[10];
    /// <summary>
    /// Per-table flag that is true from the moment the dish is finished until the first waiter
    /// passes x 338; while it is true, ServePO moves each frame.
    /// </summary>
    public static bool[] Fin = new bool[10];
    /// <summary>
    /// Set true by each accepted drop and set false again once this table's bubble renderer is
    /// visible in Update.
    /// </summary>
    public static bool LockSelect = false;
    /// <summary>
    /// Set true whenever the cook prompt is shown; nothing in this class sets it back to false.
    /// </summary>
    public static bool CanCook = false;
    /// <summary>
    /// True while the second waiter stands at the table; it blocks a second hand-over and the walk
    /// home until 0.6 seconds after ServeTmr.
    /// </summary>
    public bool ServeWait;
    public float ServeTmr;

    public tk2dSprite DiceTemp;
    public tk2dSprite Dice;
    public tk2dSprite Dice2;
    public tk2dSprite Dice3;
    public tk2dAnimatedSprite Serve;
    public tk2dAnimatedSprite Serve2;

    public tk2dTextMesh MMS;
    public tk2dTextMesh MMS2;
    public tk2dTextMesh CookMMS;
    public tk2dTextMesh CookMMS2;

    public tk2dSprite DialongPIC;
    public string[] Dialong1;
    public string[] Dialong2;

    public tk2dAnimatedSprite Cook;
    /// <summary>
    /// Time of the last accepted drop; Update does nothing with the kitchen until 3 seconds after
    /// it.
    /// </summary>
    public float Tmr;

    /// <summary>
    /// Count of ingredients accepted for the current dish and the index of the next wanted entry in
    /// TARGET_; Update resets it to 0 when the second waiter gets home.
    /// </summary>
    public int num;
    public int i;

    /// <summary>
    /// Back turns the first waiter around; Back2 sends the second waiter home after the hand-over.
    /// </summary>
    public bool Back;
    public bool Back2;

    /// <summary>
    /// ServeNow is set when the plate passes to the second waiter, Fin2 marks that waiter's run as
    /// active, and Fin3 stops its outward walk once the customer is eating.
    /// </summary>
    public bool ServeNow;
    public bool Fin2;
    public bool Fin3;

    /// <summary>
    /// Follows Time.time while NextCustomer is false and stays fixed while it is true.
    /// </summary>
    public float NextTmr;

    public bool NextCustomer;

    /// <summary>
    /// Its name is set to this table's index while the table is active, so the reset check and
    /// OnTriggerStay can still recognise the table once its slot drops to -2.
    /// </summary>
    public GameObject SelectIcon;

    /// <summary>
    /// Shared seat count, copied in Start from CoreSystem.MaxTable for the current Country.
    /// </summary>
    public static int MaxSeat = 0;

    public Transform Table;

    /// <summary>
    /// Time from which a slot held at -2 is measured; Update pushes it forward in every other
    /// state.
    /// </summary>
    public float ResetTmr;

    /// <summary>
    /// When true at a chef level-up, it grants one food level and one gem, then clears itself and
    /// saves 0.
    /// </summary>
    public static bool FoodLevelUpBool = false;
    public GoldPickup GOLDobj;
    public bool bufferRender;
    /// <summary>
    /// Renderers hidden on each accepted drop.
    /// </summary>
    public Renderer[] CookPIC;
	public AudioClip CookSnd;
	public AudioSource SndEff1;
    /// <summary>
    /// True from the hand-over at the table until the first waiter is back home.
    /// </summary>
    public bool BufferServe;
    /// <summary>
    /// Only cleared in this class, when the next table is opened.
    /// </summary>
    public bool LongSit;
    // Use this for initialization
    void Start()
    {
        FoodLevelUpBool = false;
        num = 0;
        Back = false;
        Back2 = false;
        ServeNow = false;
        Fin2 = false;
        Fin3 = false;
        LockSelect = false;
        NextCustomer = false;
        LockSelect = true;
        bufferRender = false;
        // Country selects which entry of the per-country table counts is used.
        MaxSeat = CoreSystem.MaxTable[CoreSystem.Country];
        // Opens this table's order, so drops are accepted and the cook prompt can appear.
        Order[Set] = true;        
    }

    // Update is called once per frame
    void Update()
    {
        // A table stuck at -2 with no cooking shown is reset to -1 after 6 seconds; any other
        // state keeps pushing the timer forward.
        if (!Cook.renderer.enabled && SelectIcon.name == Set + "" && CustomerRequest.Q_set[Set] == -2)
        {
            if (Time.time - ResetTmr > 6f)
            {
                CustomerRequest.Q_set[Set] = -1;
            }
        }
        else
            ResetTmr = Time.time;

        // NextTmr keeps pace with the clock until NextCustomer is set, so later readers can
        // measure from that moment.
        if (!NextCustomer)
            NextTmr = Time.time;

        // This table is active only while its own queue slot holds its own index.
        if (Set == CustomerRequest.Q_set[Set])
        {
            // Naming the icon after the table lets later checks recognise this table even after
            // its slot changes to -2.
            SelectIcon.name = Set + "";
            // Nothing below runs until CustomerRequest raises StartOrder for this table.
            if (CustomerRequest.StartOrder[Set])
            {
                    print(DiceTemp.GetComponent<tk2dAnimatedSprite>().clipId);
                    if (FoodTarget >= 0)
                    {
                        // Comparing against the clip already playing keeps the four dish sprites
                        // from restarting the same animation every frame.
                        if (DiceTemp.GetComponent<tk2dAnimatedSprite>().clipId != DiceTemp.GetComponent<tk2dAnimatedSprite>().GetClipIdByName("Food" + FoodTarget))
                        {
                            DiceTemp.GetComponent<tk2dAnimatedSprite>().Play("Food" + FoodTarget);
                            Dice.GetComponent<tk2dAnimatedSprite>().Play("Food" + FoodTarget);
                            Dice2.GetComponent<tk2dAnimatedSprite>().Play("Food" + FoodTarget);
                            Dice3.GetComponent<tk2dAnimatedSprite>().Play("Food" + FoodTarget);
                        }
                    }                    
                    else
                    {
                        if (DiceTemp.GetComponent<tk2dAnimatedSprite>().clipId != DiceTemp.GetComponent<tk2dAnimatedSprite>().GetClipIdByName("Food"))
                        {
                            DiceTemp.GetComponent<tk2dAnimatedSprite>().Play("Food");
                            Dice.GetComponent<tk2dAnimatedSprite>().Play("Food");
                            Dice2.GetComponent<tk2dAnimatedSprite>().Play("Food");
                            Dice3.GetComponent<tk2dAnimatedSprite>().Play("Food");
                        }
                    }
                       

                    // Past x 338 the first waiter has reached the pass: the plate moves from Dice
                    // to Dice2 and the second waiter's run starts once, guarded by Fin2.
                    if (ServePO.position.x > 338f)
                    {
                        // Dice is hidden on every frame past the pass, but Dice2 is shown and
                        // ServeNow set only on the first such frame.
                        Dice.renderer.enabled = false;
                        if (!Fin2)
                        {
                            ServeNow = true;
                            Dice2.renderer.enabled = true;
                        }
                        Back = false;
                        // Clearing Fin[Set] stops the first waiter's movement block below until
                        // the next dish is finished.
                        Fin[Set] = false;
                        Fin2 = true;
                    }

                    // The first waiter is back home; each frame it stays there adds one serve EXP
                    // and spawns a +1 popup.
                    if (ServePO.localPosition.x < 83.94606f)
                    {
                        DiceTemp.renderer.enabled = false;
                        Dice.renderer.enabled = true;

                        CoreSystem.SVEXP[CoreSystem.Country]++;
                        PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "SVEXP", CoreSystem.SVEXP[CoreSystem.Country]);

                        // LevelUP reads BufferServe, so it is cleared before the call.
                        BufferServe = false;

                        LevelUP();                   
						clone = (ExpPopup)Instantiate(EXP_plus, Serve.transform.position, Quaternion.identity);
                        clone.expPlus = 1;
						clone.transform.position = new Vector3(Serve.transform.position.x, transform.position.y, -510);
						// Back makes the movement block below walk ServePO and Dice the other way,
						// mirrored, while Fin[Set] holds.
						Back = true;
                    }

                    // Runs only while the second waiter's run is active.
                    if (Fin2)
                    {
                        // After 0.6 seconds at the table the second waiter turns back and the
                        // customer starts eating.
                        if (ServeWait && Time.time - ServeTmr > 0.6f)
                        {                            
                            // Walk speed grows with serve level: 4 + SVLv/45 per frame times
                            // ratio, so SVLv 45 gives 5 units.
                            ServePO2.Translate(transform.right * CustomerRequest.ratio * -(4f + CoreSystem.SVLv[CoreSystem.Country] / 45f));
                            // This one-frame step moves the waiter off the table range, so the
                            // hand-over check does not fire again on the next frame.
                            ServeWait = false;
                            Serve2.Play("walk");
							Custom.Play("eatsmall");
                            Fin3 = true;
                        }

                        // -17.63974 is the second waiter's home x; reaching it clamps the position
                        // and ends this serve cycle.
                        if (ServePO2.position.x <= -17.63974f)
                        {
                            // Clamping to home keeps the waiter from walking past its start point.
                            ServePO2.position = new Vector3(-17.63974f, ServePO2.position.y, ServePO2.position.z);
                            Back2 = false;
                            num = 0;
                            Fin2 = false;
                        }

                        // Within 13 units of the table the dish is handed over once, because
                        // ServeWait blocks repeats until the waiter leaves.
                        if (Mathf.Abs(ServePO2.position.x - Table.position.x) < 13 && !ServeWait)
                        {
                            Dice2.renderer.enabled = false;
                            Dice3.renderer.enabled = true;
                            ServeWait = true;
                            Custom.Play("order");
                            Serve2.Play("serve");
                            Dice2.renderer.enabled = false;
                            Dice3.renderer.enabled = true;
                            ServeTmr = Time.time;
                            BufferServe = true;
                            // The hand-over spawns gold at the table and gives one serve EXP,
                            // checked at once by LevelUP.
                            Instantiate(GOLDobj, Table.position, Quaternion.identity);
                            CoreSystem.SVEXP[CoreSystem.Country]++;
                            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "SVEXP", CoreSystem.SVEXP[CoreSystem.Country]);
                            LevelUP();
                            // Back2 switches the waiter to the return branch below.
                            Back2 = true;
                        }

                        // The waiter walks out only until the customer starts eating; scale 1
                        // faces the waiter and plate forward.
                        if (!Back2)
                        {
                            if (!Fin3)
                            {
                                Dice2.transform.localScale = new Vector3(1f, 1f, 1f);
                                ServePO2.localScale = new Vector3(1f, 1f, 1f);
                                ServePO2.Translate(transform.right * CustomerRequest.ratio * (4f + CoreSystem.SVLv[CoreSystem.Country] / 45f));
                            }
                        }
                        else
                        {
                            if (!ServeWait)
                            {
                                // A negative x scale mirrors the waiter and plate for the walk
                                // home.
                                Dice2.transform.localScale = new Vector3(-1f, 1f, 1f);
                                ServePO2.localScale = new Vector3(-1f, 1f, 1f);
                                ServePO2.Translate(transform.right * CustomerRequest.ratio * -(4f + CoreSystem.SVLv[CoreSystem.Country] / 45f));
                                // Back home after serving frees this table's slot by setting it to
                                // -1, and marks the table to clean.
                                if (ServePO2.position.x <= -17.63974f)
                                {
                                    ServePO2.position = new Vector3(-17.63974f, ServePO2.position.y, ServePO2.position.z);
                                    // Writing -1 makes Update skip this table; the 6-second reset
                                    // applies only to -2, so it does not touch this state.
                                    CustomerRequest.Q_set[Set] = -1;
                                    // Hands the table's position and index to Control and raises
                                    // CoreSystem.JungButton.
                                    Control.JungPO = Table;
                                    Control.JungNum = Set;
                                    CoreSystem.JungButton = true;
                                }
                            }
                        }
                    }

                    if (Fin[Set])
                    {
                        // The first waiter becomes visible as soon as the dish is finished.
                        Serve.renderer.enabled = true;
                        if (!Back)
                        {
                            ServePO.localScale = new Vector3(1f, 1f, 1f);
                            Dice.transform.localScale = new Vector3(1f, 1f, 1f);
                            ServePO.Translate(transform.right * CustomerRequest.ratio * -(4f + CoreSystem.SVLv[CoreSystem.Country] / 45f));
                            // The second waiter is held at its home x while the first waiter walks
                            // out.
                            ServePO2.position = new Vector3(-17.63974f, ServePO2.position.y, ServePO2.position.z);
                        }
                        else
                        {
                            Dice.renderer.enabled = true;
                            DiceTemp.renderer.enabled = false;
                            Dice.transform.localScale = new Vector3(-1f, 1f, 1f);
                            ServePO.localScale = new Vector3(-1f, 1f, 1f);
                            ServePO.Translate(transform.right * CustomerRequest.ratio * (4f + CoreSystem.SVLv[CoreSystem.Country] / 45f));
                        }
                    }
                    // Checks run only when nothing is held and at least 3 seconds have passed
                    // since the last ingredient was dropped.
                    if (!Control.Sel)
                        if (Time.time - Tmr > 3f )
                        {
                            // All MaxFood ingredients are in, so the dish is done and the next
                            // table is opened.
                            if (num == MaxFood && !Fin[Set])
                            {
                                // Tables advance only while MAX is over 5; the last table wraps to
                                // table 0 and flags a restart.
                                if (CoreSystem.MAX > 5)
                                {
                                    // With MaxTable 4, tables 0 to 2 open the next one, and table
                                    // 3 wraps back to table 0.
                                    if (Set != CoreSystem.MaxTable[CoreSystem.Country] - 1)
                                    {
                                        if (CoreSystem.MAX > 0)
                                        {
                                            LongSit = false;
                                            // The next table becomes active because its slot now
                                            // equals its own index.
                                            CustomerRequest.Q_set[Set + 1] = Set + 1;
                                        }
                                    }
                                    else
                                    {
                                        CustomerRequest.Q_set[0] = 0;
                                        CustomerRequest.Restart[0] = true;
                                        bufferNext = 0;
                                    }


                                }
                                // Closing the order stops further drops; showing DiceTemp and
                                // setting Fin[Set] start the first waiter.
                                Order[Set] = false;
                                DiceTemp.renderer.enabled = true;
                                Fin[Set] = true;
                                // Finishing a dish gives 2 cooking EXP, which also counts toward
                                // bufferNextEXP.
                                CoreSystem.CKEXP[CoreSystem.Country] += 2;
                                PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "CKEXP", CoreSystem.CKEXP[CoreSystem.Country]);
                                CoreSystem.bufferNextEXP[CoreSystem.Country] += 2;
                                PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferNextEXP", CoreSystem.bufferNextEXP[CoreSystem.Country]);

                                LevelUP();

                                // The +2 popup is placed 64 units above this table's row, at depth
                                // -510.
                                clone = (ExpPopup)Instantiate(EXP_plus, Cook.transform.position, Quaternion.identity);
                                clone.expPlus = 2;
                                clone.transform.position = new Vector3(Cook.transform.position.x, transform.position.y + 64, -510);
                            }

                            if (!Fin[Set] && Order[Set] && num < MaxFood && !Fin2 && Order[Set])
                            {
                                // The cook prompt and bubble come back only while the dish is
                                // unfinished and no second-waiter run is active.
                                Cook.renderer.enabled = true;
                                CanCook = true;
                                CookMMS2.Commit();
                                DialongPIC.renderer.enabled = true;
                                renderer.enabled = true;
                            }
                            // Once the 3-second wait is over, cooking stops: the looped sound ends
                            // and the cook goes back to "wait", which is played only once thanks
                            // to the clip check.
                            if (Cook.clipId != Cook.GetClipIdByName("wait"))
                            {
                                CoreSystem.Cooking = false;
                                SndEff1.Stop();
                                Cook.Play("wait");
                            }
                        }
                    // The bubble shows the next wanted ingredient; num must stay below TARGET_'s
                    // length.
                    gameObject.GetComponent<tk2dSprite>().spriteId = CoreSystem.IngradientID[TARGET_[num]];
                    // The bubble becomes visible again only after the 3-second wait, and that is
                    // when selection unlocks.
                    if (renderer.enabled)
                    {
                        LockSelect = false;
                    }
                }
        }
    }

    /// <summary>
    /// Checks the chef and serve thresholds after any EXP change; each call raises a level at most
    /// once.
    /// </summary>
    private void LevelUP()
    {
        // bufferNextEXP is saved before the thresholds are checked, so the saved value is current
        // even when no level is gained.
        PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferNextEXP", CoreSystem.bufferNextEXP[CoreSystem.Country]);

        // For example, CKEXP 30 against NextEXP 30 raises Lv by one; a surplus of more than one
        // level still gives only one per call.
        if (CoreSystem.CKEXP[CoreSystem.Country] >= CoreSystem.NextEXP[CoreSystem.Country])
        {
            clone = (ExpPopup)Instantiate(Level_plus, CoreSystem.bookPO.position, Quaternion.identity);
            clone.transform.position = new Vector3(CoreSystem.bookPO.position.x, CoreSystem.bookPO.position.y + 64, -510);


            CoreSystem.Lv[CoreSystem.Country]++;
            // Marks the popup as a chef level-up; the serve branch sets Serve instead.
            clone.Chef = true;
            PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "Lv", CoreSystem.Lv[CoreSystem.Country]);
            // On a level-up bufferNextEXP restarts at 0 and bufferCKEXP records CKEXP as it
            // stands.
            CoreSystem.bufferNextEXP[CoreSystem.Country] = 0;
            if (FoodLevelUpBool)
            {
                CoreSystem.OpenFoodLvUP = true;
                FoodLevelUpBool = false;
                PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "FoodLevelUpBool", 0);
                // Food level is capped at 12, but the gem is still granted past the cap.
                if (CoreSystem.FoodLv[CoreSystem.Country] < 12)
                {
                    CoreSystem.FoodLv[CoreSystem.Country]++;
                }

                CoreSystem.Gems++;
                PlayerPrefs.SetInt(CoreSystem.SaveName + "Gems", CoreSystem.Gems);
                PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "FoodLv", CoreSystem.FoodLv[CoreSystem.Country]);
            }
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferNextEXP", CoreSystem.bufferNextEXP[CoreSystem.Country]);
            CoreSystem.bufferCKEXP[CoreSystem.Country] = CoreSystem.CKEXP[CoreSystem.Country];
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferCKEXP", CoreSystem.bufferCKEXP[CoreSystem.Country]);
            // Each chef level raises the threshold by the new level times 5: going to Lv 3 adds
            // 15.
            CoreSystem.NextEXP[CoreSystem.Country] += CoreSystem.Lv[CoreSystem.Country] * 5;
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "NextEXP", CoreSystem.NextEXP[CoreSystem.Country]);
        }

        // Serve levels are checked after chef levels, so one call can raise both.
        if (CoreSystem.SVEXP[CoreSystem.Country] >= CoreSystem.NextSVEXP[CoreSystem.Country])
        {
            if (BufferServe)
            {
                clone = (ExpPopup)Instantiate(Level_plus, CoreSystem.bookPO.position, Quaternion.identity);
                clone.transform.position = new Vector3(CoreSystem.bookPO.position.x, CoreSystem.bookPO.position.y + 64, -510);
            }
            else
            {
                clone = (ExpPopup)Instantiate(Level_plus, CoreSystem.bookPO.position, Quaternion.identity);
                clone.transform.position = new Vector3(CoreSystem.bookPO.position.x, CoreSystem.bookPO.position.y + 64, -510);
            }

            CoreSystem.SVLv[CoreSystem.Country]++;
            // Every serve level-up grants one gem and saves the new total.
            CoreSystem.Gems++;
            PlayerPrefs.SetInt(CoreSystem.SaveName + "Gems", CoreSystem.Gems);
            clone.Serve = true;
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "SVLv", CoreSystem.SVLv[CoreSystem.Country]);
            // As with chef levels, bufferNextSVEXP restarts at 0 and bufferSVEXP records SVEXP as
            // it stands.
            CoreSystem.bufferNextSVEXP[CoreSystem.Country] = 0;
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferNextSVEXP", CoreSystem.bufferNextSVEXP[CoreSystem.Country]);
            CoreSystem.bufferSVEXP[CoreSystem.Country] = CoreSystem.SVEXP[CoreSystem.Country];
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferSVEXP", CoreSystem.bufferSVEXP[CoreSystem.Country]);
            // Serve thresholds grow the same way: reaching SVLv 4 adds 20 and grants a gem.
            CoreSystem.NextSVEXP[CoreSystem.Country] += CoreSystem.SVLv[CoreSystem.Country] * 5;
            PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "NextSVEXP", CoreSystem.NextSVEXP[CoreSystem.Country]);
        }
    }

    /// <summary>
    /// EXP_plus is spawned for +1 and +2 popups and Level_plus for level-ups; clone holds the most
    /// recently spawned popup so its fields can be set.
    /// </summary>
    public ExpPopup EXP_plus;
    public ExpPopup Level_plus;
    public ExpPopup clone;

    void OnTriggerStay(Collider other)
    {
        // Drops are accepted at the active table, or at a table held at -2 whose icon still
        // carries its index.
        if (Set == CustomerRequest.Q_set[Set] || (CustomerRequest.Q_set[Set] == -2 && Set + "" == SelectIcon.name))
        {
            // The object must have the "target" tag and be named with this table's index.
            if (other.tag == "target")
            {
                if (other.gameObject.name == Set + "")
                {
                    // The object must be the ingredient this table wants next, TARGET_[num].
                    if (other.GetComponent<tk2dSprite>().spriteId == CoreSystem.IngradientID[TARGET_[num]])
                    {
                        // Control.Sel is cleared below, so a drop resting in the trigger over
                        // several frames is counted only once.
                        if (Control.Sel)
                        {
                            // A drop is refused while the dish is finished, while a second-waiter
                            // run is active, while the bubble is hidden or while the order is
                            // closed.
                            if (!Fin[Set] && !Fin2 && renderer.enabled && Order[Set])
                            {
                                // The drop counts only once the mouse button and all touches are
                                // released.
                                if (!Input.GetMouseButton(0) && Input.touchCount == 0)
                                {
                                    // Restarts the 3-second wait that Update needs before it
                                    // checks for a finished dish or shows the prompt.
                                    Tmr = Time.time;

                                    LockSelect = true;

                                    // The cooking picture replaces the renderers in CookPIC while
                                    // the cook animation plays.
                                    for (int i = 0; i < CookPIC.Length; i++)
                                    {
                                        CookPIC[i].enabled = false;
                                    }
                                    Cook.renderer.enabled = true;
                                    CoreSystem.Cooking = true;
                                    Cook.Play("cooking");
									// The cooking sound loops until Update stops it after the
									// 3-second wait.
									SndEff1.clip = CookSnd;
									SndEff1.loop = true;
									SndEff1.Play();
									LockSelect = true;

                                    Control.Sel = false;
                                    // The ingredient is used up: it is moved off-screen to x 1000
                                    // and later set to sprite 0.
                                    other.transform.position = new Vector3(1000, 0, 0);
                                    // One step toward MaxFood, plus one cooking EXP.
                                    num++;
                                    CoreSystem.CKEXP[CoreSystem.Country]++;
                                    PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "CKEXP", CoreSystem.CKEXP[CoreSystem.Country]);
                                    CoreSystem.bufferNextEXP[CoreSystem.Country]++;
                                    PlayerPrefs.SetFloat(CoreSystem.SaveName + CoreSystem.Country + "bufferNextEXP", CoreSystem.bufferNextEXP[CoreSystem.Country]);

                                    LevelUP();


                                    clone = (ExpPopup)Instantiate(EXP_plus, Cook.transform.position, Quaternion.identity);
                                    clone.expPlus = 1;
                                    clone.transform.position = new Vector3(Cook.transform.position.x, transform.position.y, -510);

                                    // Setting sprite 0 makes the used object no longer match any
                                    // ingredient this table wants.
                                    other.GetComponent<tk2dSprite>().spriteId = 0;

                                    // Hiding the bubble blocks further drops, because the check
                                    // above needs renderer.enabled, until Update shows it again.
                                    renderer.enabled = false;
                                    DialongPIC.renderer.enabled = false;
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
