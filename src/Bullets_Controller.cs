/*
 * Moves a bullet along the x axis every frame and, on a 2D trigger hit, deactivates it when it
 * meets the opposing side's tag or an End_Bullets collider.
 */
using UnityEngine;

public class Bullets_Controller : MonoBehaviour {

    public float speed;
    public bool is_Bullet_Player;

    private Transform trans;
    // Use this for initialization
    void Awake () {
        trans = GetComponent<Transform> ();	
	}
	
	// Update is called once per frame
	void Update () {
        
            // Speed is in units per second; a negative value sends the bullet left.
            trans.position += new Vector3(speed * Time.deltaTime, 0, 0);
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (is_Bullet_Player)
        {
            if (other.tag == "Enemy")
            {
                Bullets_Deactivate();
            }
        }
        else
        {
            if (other.tag == "Player")
            {
                Bullets_Deactivate();
            }
        }
        // Checked for both player and enemy bullets.
        if (other.tag == "End_Bullets")
        {
            Bullets_Deactivate();
        }
    }

    void Bullets_Deactivate()
    {
        // Parks the bullet at (100, 100) before disabling it.
        trans.position = new Vector2(100.0f, 100.0f);
        this.gameObject.SetActive(false);
    }
}
