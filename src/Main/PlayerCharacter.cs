/*
 * Holds the player's HP; tests expect 1.5 to give bar 0.5.
 */
using UnityEngine;

[System.Serializable]
public class PlayerCharacter : MonoBehaviour
{
    public float cha_hp = 3;	// 角色HP, 3 = 滿血
}
