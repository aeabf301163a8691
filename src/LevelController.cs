using UnityEngine;

public class LevelController : MonoBehaviour {

    // The level picked to play; GameController reads it when the level's scene wakes.
    public static int this_Level;
}
