/*
 * On a left mouse press, casts a ray from the main camera and opens the store page in a browser if
 * it hits StoreButton's collider.
 */
using UnityEngine;

[System.Serializable]
public class StoreLinkButton : MonoBehaviour
{
    public GameObject StoreButton;
	
    public virtual void Update () {
		
        if (Input.GetMouseButtonDown(0))
        {
            var ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            // The cast reaches only 20 units, so a button farther away never opens the link.
            Physics.Raycast(ray, out hit, 20);
			
            if (hit.collider == StoreButton.collider)
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
        }
			
    }
	
}
