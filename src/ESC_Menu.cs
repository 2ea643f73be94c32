/*
 * Activates Menu while Escape is down; ok quits the application and no deactivates Menu again.
 */
using UnityEngine;

public class ESC_Menu : MonoBehaviour
{
	public GameObject Menu;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
		
		if (Input.GetKey(KeyCode.Escape))
		{
			Menu.SetActiveRecursively(true);
		}
    }
	/// <summary>
	/// Sets the root first, then recurses into each child, so the whole hierarchy ends in one
	/// state.
	/// </summary>
	public static void SetActiveRecursively(GameObject rootObject, bool active)
		{
			rootObject.SetActive(active);
			
			foreach (Transform childTransform in rootObject.transform)
			{
				
				SetActiveRecursively(childTransform.gameObject, active);
			}
		} 
	private void ok()
	{
		Application.Quit();
		
	}
	
	private void no()
	{
		Menu.SetActiveRecursively(false);
	}
}
