/*
 * Start loads whichever scene was stored in the static level_name.
 */
using UnityEngine;

[System.Serializable]
public class loadlevel_new : MonoBehaviour
{
    public static string level_name;	// 目標場景
	
    public virtual void Start () {
        Application.LoadLevel(level_name);	// 讀取目標場景
    }
	
}
