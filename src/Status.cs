/*
 * Shows the current country's stats on text meshes and, at startup, lays out the owned item icons
 * in a row of slots. On destroy, if money is positive, it saves a point total and three stats to
 * PlayerPrefs. Every save key is SaveName plus Country plus a suffix. Start writes the item keys,
 * places the slots, then reads those keys back to decide which template sprites appear and where,
 * and records the end slot in the shared static EndIcon.
 */
using UnityEngine;

public class Status : MonoBehaviour
{
    public GameObject ItemBar;
    public GameObject FoodPIC;
    public tk2dTextMesh Lv;
    public tk2dTextMesh RP;
    public tk2dTextMesh SK;
    public tk2dTextMesh SP;
    public tk2dTextMesh RC;
    public tk2dTextMesh LP;
    public tk2dTextMesh EXP;
    public tk2dTextMesh bookEXP;
    public tk2dTextMesh happyness;
    public tk2dTextMesh Point;

    public Transform[] ItemPO;
    public tk2dSprite[] ItemTEMP;

    public int i;
    public static int[] ItemID = new int[99];

    public int num;

    public GameObject[] IconButton;

    public static Transform EndIcon;

    public static bool MenuOpen = true;

    /// <summary>
    /// Depth-first: sets this object's active flag, then repeats for every child and their
    /// descendants.
    /// </summary>
    public static void SetActiveRecursively(GameObject rootObject, bool active)
    {
        rootObject.SetActive(active);

        foreach (Transform childTransform in rootObject.transform)
        {
            SetActiveRecursively(childTransform.gameObject, active);
        }
    }

    // Use this for initialization
    void Start()
    {
        // In this mode the icon buttons stop responding, the item bar is shown and the food
        // picture is hidden.
        if (CoreSystem.Manage)
        {
            for (i = 0; i < IconButton.Length; i++)
            {
                IconButton[i].GetComponent<tk2dButton>().enabled = false;
            }
            ItemBar.SetActiveRecursively(true);
            FoodPIC.SetActiveRecursively(false);
        }

        // Runs on every start, so item slot 0 always holds ID 1 and slot 1 holds ID 9 before the
        // layout below reads them.
        PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country+"Item0",1);
        PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "Item1", 9);

        // Slot i sits at slot 0's x plus 65 times i, with y and z zero; for example, if slot 0 has
        // x 10, slot 3 gets x 205.
        for (i = 1; i < ItemPO.Length; i++)
            ItemPO[i].localPosition = new Vector3(ItemPO[0].localPosition.x + i * 65, 0, 0);

        int Numrender = 0;
        // ItemTEMP needs at least 60 entries. For each template, all 60 stored IDs are reloaded
        // and compared with its sprite id. If an ID repeats, the template ends in the last
        // matching slot and each match adds to Numrender.
        for (i = 0; i < 60; i++)
        {
            if (ItemTEMP[i] != null)
            {
                // Each template starts at x 3000 and hidden, and only a matching stored ID shows
                // it and moves it.
                ItemTEMP[i].transform.position = new Vector3(3000, ItemTEMP[i].transform.position.y, 0);
                ItemTEMP[i].renderer.enabled = false;
                for (num = 0; num < 60; num++)
                {
                    ItemID[num] = PlayerPrefs.GetInt(CoreSystem.SaveName + CoreSystem.Country + "Item" + num);
                    if (ItemID[num] > 0)
                    {
                        if (ItemTEMP[i].spriteId == ItemID[num])
                        {
                            ItemTEMP[i].renderer.enabled = true;
                            Numrender++;
                            ItemTEMP[i].transform.localPosition = new Vector3(ItemPO[num].localPosition.x, ItemTEMP[i].transform.localPosition.y, ItemPO[num].transform.localPosition.z);
                        }
                    }
                }
            }
        }
        // Points to the slot after the filled count; 3 matches give ItemPO[4], so ItemPO must have
        // at least Numrender + 2 entries.
        EndIcon = ItemPO[Numrender+1].transform;		
    }

    // Update is called once per frame
    void Update()
    {
        for (i = 0; i < num; i++)
        {
        }
        
        Lv.text = "" + CoreSystem.Lv[CoreSystem.Country];
        Lv.Commit();
        RP.text = "" + CoreSystem.RP[CoreSystem.Country];
        RP.Commit();
        SK.text = "" + CoreSystem.Lv[CoreSystem.Country];
        SK.Commit();
        // Point is 5·SVLv + 5·Lv + LP + RC + RP + Happy; SVLv 2, Lv 3, LP 4, RC 1, RP 6 and Happy
        // 5 give 41.
        Point.text = "" + (CoreSystem.SVLv[CoreSystem.Country] * 5 + (CoreSystem.Lv[CoreSystem.Country] * 5) + (CoreSystem.LP[CoreSystem.Country]) + (CoreSystem.RC[CoreSystem.Country]) + (CoreSystem.RP[CoreSystem.Country]+ CoreSystem.Happy[CoreSystem.Country]));
        Point.Commit();
        SP.text = "" + CoreSystem.SVLv[CoreSystem.Country];
        SP.Commit();
        RC.text = "" + CoreSystem.RC[CoreSystem.Country];
        RC.Commit();
        LP.text = "" + CoreSystem.LP[CoreSystem.Country];
        LP.Commit();
        happyness.text = "" + CoreSystem.Happy[CoreSystem.Country];
        happyness.Commit();
        EXP.text = "" + CoreSystem.CKEXP[CoreSystem.Country];
        bookEXP.text = "(" + CoreSystem.CKEXP[CoreSystem.Country] + ")";
        bookEXP.Commit();
        EXP.Commit();

        PointOut.text = Point.text;
        PointOut.Commit();
    }

    public tk2dTextMesh PointOut;

    void OnDestroy()
    {
        if (CoreSystem.Money > 0)
        {
            // Same formula as Update's Point text, computed from the current stats.
            int point = (int)(CoreSystem.SVLv[CoreSystem.Country] * 5 + (CoreSystem.Lv[CoreSystem.Country] * 5) + (CoreSystem.LP[CoreSystem.Country]) + (CoreSystem.RC[CoreSystem.Country]) + (CoreSystem.RP[CoreSystem.Country] + CoreSystem.Happy[CoreSystem.Country]));
            PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "Point", point );
            PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "Point", point);
            PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "RP", CoreSystem.RP[CoreSystem.Country]);
            PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "RC", CoreSystem.RC[CoreSystem.Country]);
            PlayerPrefs.SetInt(CoreSystem.SaveName + CoreSystem.Country + "LP", CoreSystem.LP[CoreSystem.Country]);
        }
    }
}
