using UnityEngine;

public class TipScript : MonoBehaviour
{
    public string[] Tx;
    public tk2dTextMesh TEXT;
    // Use this for initialization
    void Start()
    {
        // Random.Range with ints excludes the upper bound, so every tip can come up; an empty Tx
        // throws.
        TEXT.text = Tx[UnityEngine.Random.Range(0, Tx.Length)];
        TEXT.Commit();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
