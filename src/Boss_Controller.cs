/*
 * Holds a boss's health, which Add_Health_Boss overwrites rather than adds to.
 */
using UnityEngine;

public class Boss_Controller : MonoBehaviour {

    public int health;

    public void Add_Health_Boss(int health_Boss)
    {
        health = health_Boss;
    }
}
