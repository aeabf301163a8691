using UnityEngine;

public class Gun_Enemy_Controller : MonoBehaviour {

    public int health;

    // Each enemy of a level gets its own drawing order, so overlapping enemies don't flicker.
    public void Add_Color_Start_Game(int number_sortingLayer)
    {
        GetComponent<SpriteRenderer>().sortingOrder = number_sortingLayer;
    }

    public void Add_Health_Enemy(int health_Enemy)
    {
        health = health_Enemy;
    }
}
