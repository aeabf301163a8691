/*
 * Runs one level of a wave-based fight: it builds every regular enemy of the chosen level up
 * front, feeds them into play in timed waves, and shows a level-complete or game-over panel that
 * banks gold in PlayerPrefs. Awake calls Set_UP_Level, which instantiates the roster and loads the
 * first wave into two pending lists that Update drains at random. Each call to Add_Death_Sound
 * counts one death. When deaths reach the wave size, current_State advances and State_Set_Up
 * refills the lists, spawns a boss or schedules the win by Invoke. Coins, pause, ads and a boss
 * health bar are handled here too.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameController : MonoBehaviour
{
    /// <summary>
    /// Ad helper fetched in Awake from this same GameObject. Add_Show_Ads asks it for an
    /// interstitial, and OnDesTroy_Ads disposes of it, but only when random_Show_Ads records that
    /// an ad was requested in this run.
    /// </summary>
    private Show_Inter_Ads show_In_Ads;
    /// <summary>
    /// One AudioSource shared by the coin and win sounds. Add_Coin and Add_Void_Win each swap its
    /// clip, stop it and play it again, so whichever runs last cuts the other one short.
    /// </summary>
    private AudioSource audi;
    /// <summary>
    /// Indexed by meaning: element 0 is the win clip played by Add_Void_Win and element 1 is the
    /// coin clip played by Add_Coin, so the array needs at least two entries.
    /// </summary>
    public AudioClip[] clip_Audi;

    /// <summary>
    /// Renderer whose sprite Set_UP_Level swaps by level band. back_Ground_Game_Trans is moved in
    /// the same step, so each backdrop sits at its own height.
    /// </summary>
    public SpriteRenderer back_Ground_Game;
    public Transform back_Ground_Game_Trans;
    /// <summary>
    /// Needs two entries: index 0 for levels up to 10 and index 1 for levels 11 to 20. Levels above
    /// 20 use neither, and the renderer keeps whatever sprite the scene gave it.
    /// </summary>
    public Sprite[] sprite_BackGround;
    /// <summary>
    /// Kill sound played by Add_Death_Sound. It has its own source, separate from audi, so it can
    /// overlap the coin and win clips instead of replacing them.
    /// </summary>
    public AudioSource enemy_Death;
    /// <summary>
    /// Lockout for the kill sound. Add_Death_Sound raises it when the sound plays, and Update
    /// clears it once time_Enemy_Death has reached 0.5 s, so several kills close together play the
    /// sound once.
    /// </summary>
    private bool isEnemy_Death;
    private float time_Enemy_Death;
    /// <summary>
    /// HUD canvas. CheckLost, CheckWin and PauseGame hide it while their own canvas is shown, and
    /// ResumeGame is the only method here that turns it back on.
    /// </summary>
    public Canvas uiCanvas;
    public Canvas pauseConvas;
    public Canvas gameoverCanvas;
    public Canvas levelCompoleteCanvas;

    /// <summary>
    /// Container of the boss health bar. Add_Boss activates it and sets the bar's range to the
    /// boss's starting health, and Set_Slider_Boss_Health moves the value after that.
    /// </summary>
    public GameObject slider_Boss_Health_Object;
    public Slider slider_Boss_Health;

    /// <summary>
    /// Three labels of the run's gold: index 0 is the in-game counter kept current by Awake and
    /// Add_Coin, index 1 sits on the game-over panel (CheckLost) and index 2 on the level-complete
    /// panel (CheckWin).
    /// </summary>
    public Text[] earnGold;
    /// <summary>
    /// Saved-total labels: index 0 is filled by CheckLost and index 1 by CheckWin, each with the
    /// new TOTALGOLD value just written.
    /// </summary>
    public Text[] totalGoldText;

    /// <summary>
    /// Gold picked up in this run. Awake sets it to 0, Add_Coin raises it, and it reaches the saved
    /// total only when CheckLost or CheckWin runs.
    /// </summary>
    public int currentGold;
    /// <summary>
    /// Not a running sum. CheckLost and CheckWin reload it from the TOTALGOLD key, add this run's
    /// earnings, write it straight back and show it.
    /// </summary>
    public int totalGold;

    /// <summary>
    /// Gold added by each accepted Add_Coin call. Set_UP_Level sets it per level, from 5 at level 1
    /// up to 10 at levels 17 to 20.
    /// </summary>
    private int gold_Per_Coin;

    /// <summary>
    /// bouns_Gold is the flat reward for a win, set per level in Set_UP_Level. CheckWin may
    /// multiply it by four before adding it and writes the final figure into this label.
    /// </summary>
    public Text bouns_gold_Text;
    private int bouns_Gold;

    /// <summary>
    /// Enemy prefab table indexed by number in Set_UP_Level. Indices 14, 15 and 16 are read for
    /// Gun_Enemy_Controller and the others for EnemyController, so each prefab must carry the
    /// matching component. The array must reach index 16 for the levels that use it.
    /// </summary>
    public GameObject[] enemy_Peafabs;

    /// <summary>
    /// Every melee enemy of the level, created once in Set_UP_Level and reused by every later wave.
    /// It is public, but Set_UP_Level replaces it with a new array, so anything assigned in the
    /// Inspector is discarded.
    /// </summary>
    public GameObject[] melee_Start_Enemy_Object;
    /// <summary>
    /// Controllers matching melee_Start_Enemy_Object index for index. They are used only while
    /// Set_UP_Level sets each enemy's draw order and health.
    /// </summary>
    private EnemyController[] melee_Enemy_Control;
    /// <summary>
    /// Pending melee enemies for the current wave. Set_UP_Level and State_Set_Up append entries
    /// taken from melee_Start_Enemy_Object, and Update activates and removes one at random per
    /// spawn. The list must hold at least number_Melee_Enemy_Spawm entries when a wave starts, or
    /// Update indexes an empty list.
    /// </summary>
    public System.Collections.Generic.List<GameObject> melee_Current_Enemy_Object = new System.Collections.Generic.List<GameObject>();
    /// <summary>
    /// Seconds since the last melee spawn. Update spawns when it reaches 0.3 s and resets it. It is
    /// not cleared between waves, so if it kept running while gun enemies finished spawning, the
    /// first melee spawn of the next wave can come at once.
    /// </summary>
    private float time_Spawm_Melee_Enemy;
    /// <summary>
    /// Wave target and progress. number_ is how many melee enemies this wave spawns and current_ is
    /// how many have spawned so far. Update stops spawning melee once current_ reaches number_, and
    /// resets current_ to 0 when the wave is complete.
    /// </summary>
    private int number_Melee_Enemy_Spawm;
    private int current_Melee_Enemy_Spawm;
    /// <summary>
    /// Index drawn in Update with Random.Range(0, Count). The int overload leaves out its upper
    /// bound, so with 10 pending enemies it yields 0 to 9.
    /// </summary>
    private int random_Melee_Enemy_Spawm;

    /// <summary>
    /// Every gun enemy of the level, built in Set_UP_Level. Level 1 never creates this array, so it
    /// stays null there, and no level 1 code in Set_UP_Level or State_Set_Up reads it.
    /// </summary>
    private GameObject[] gun_Start_Enemy_Object;
    private Gun_Enemy_Controller[] gun_Enemy_Control;
    /// <summary>
    /// Pending gun enemies. They are fed and drained like melee_Current_Enemy_Object, but at one
    /// spawn per second.
    /// </summary>
    public System.Collections.Generic.List<GameObject> gun_Current_Enemy_Object = new System.Collections.Generic.List<GameObject>();
    private float time_Spawm_Gun_Enemy;
    /// <summary>
    /// Gun target for the current wave. Awake never sets number_Gun_Enemy_Spawm, and the level 1
    /// and level 2 cases of Set_UP_Level leave it alone. On those levels it is 0 and the first wave
    /// spawns no gun enemies.
    /// </summary>
    private int number_Gun_Enemy_Spawm;
    private int current_Gun_Enemy_Spawm;
    private int random_Gun_Enemy_Spawm;

    /// <summary>
    /// Wave index. 0 is the wave loaded by Set_UP_Level; each time the death count reaches the wave
    /// size, Add_Death_Sound raises it and State_Set_Up reads it to decide what comes next.
    /// </summary>
    private int current_State;
    /// <summary>
    /// Delay before a loaded wave starts spawning. Update counts time_Next_State up to
    /// time_Need_To_Next_State. Awake sets the limit to 5 s for the first wave, and State_Set_Up
    /// lowers it to 2 s for every later one.
    /// </summary>
    private float time_Next_State;
    private float time_Need_To_Next_State;
    /// <summary>
    /// True while Update is spawning the current wave. It is false during the pre-wave delay and
    /// again after the wave has fully spawned.
    /// </summary>
    private bool is_State_Action;
    /// <summary>
    /// Set by Update once a wave has spawned all its enemies, which stops all wave logic in Update.
    /// Only State_Set_Up clears it, when it loads another wave.
    /// </summary>
    private bool is_Compalete_Spawm_Enemy;
    /// <summary>
    /// Size of the current wave. Update compares spawned melee plus gun against it to end spawning,
    /// and Add_Death_Sound compares deaths against it to advance the wave. It has to equal
    /// number_Melee_Enemy_Spawm plus number_Gun_Enemy_Spawm, for example 13 + 2 = 15 at level 11.
    /// </summary>
    private int number_Compalete_Enemy_Spawm;
    /// <summary>
    /// Running value handed to each enemy's Add_Color_Start_Game as the enemy is created. It starts
    /// at 1 and rises by one per instance, and Set_UP_Level puts it back to 1 once it has passed
    /// the roster size.
    /// </summary>
    private int number_sortingLayer_Enemy;
    /// <summary>
    /// Deaths counted in the current wave by Add_Death_Sound. It is reset to 0 when the wave
    /// advances.
    /// </summary>
    private int number_Enemy_death;

    /// <summary>
    /// Instantiation point for every enemy in Set_UP_Level. It lies well away from the strip where
    /// Update places spawned enemies (x between -24 and 24 at y -1).
    /// </summary>
    private Vector3 spawn_bot_Pos = new Vector3(100, 100, 0);
    /// <summary>
    /// Base of the spawn strip. Update adds a random x offset to it for each enemy, and Add_Boss
    /// places bosses exactly on it.
    /// </summary>
    private Vector3 pos_Spawm_Enemy = new Vector3(0, -1, 0);

    /// <summary>
    /// Damage values set per level in Set_UP_Level and not read anywhere in this class. boss_Dame
    /// and boss_Skill1_Dame are assigned only at levels 10 and 20; on other levels they keep their
    /// Inspector values.
    /// </summary>
    public int enemy_Dame;
    public int boss_Dame;
    public int boss_Skill1_Dame;
    /// <summary>
    /// Coin pickup lockout. Add_Coin raises isPick_Up_Coin, and Update clears it once
    /// time_PickUp_Coin has reached 0.2 s. The timer keeps counting while the flag is down and is
    /// reset only when the flag is cleared, so a lockout lasts anywhere from one frame to 0.2 s.
    /// </summary>
    private float time_PickUp_Coin;
    private bool isPick_Up_Coin;

    /// <summary>
    /// Coin prefab. Awake creates 10 copies of it at (100, 100, 100), and Spawn_Gold_Coin moves
    /// them into place one at a time.
    /// </summary>
    public GameObject gold_Coin_Peafabs;
    /// <summary>
    /// Fixed pool of 10 coins used in turn. index_Spawn_Coin points at the next coin to move.
    /// </summary>
    private GameObject[] gold_Coin_Object;
    private int index_Spawn_Coin;
    private int random_Spawn_Coin;
    /// <summary>
    /// Summon sound. It has its own 0.4 s lockout, handled the same way as the kill sound.
    /// </summary>
    public AudioSource summon_Enemy;
    private float time_Summon_Enemy;
    private bool is_Summon_Enemy;
    /// <summary>
    /// While true, Update does nothing at all and PauseGame refuses to open. Awake clears it, and
    /// nothing in this class sets it again.
    /// </summary>
    public bool isLost_Win;
    /// <summary>
    /// Level number taken from LevelController.this_Level in Set_UP_Level. CheckWin adds one to it
    /// after a new clear, so from then on it holds the next level rather than the one just played.
    /// </summary>
    private int currentLevel;
    /// <summary>
    /// Ad marker. 2 means an interstitial was requested in this run: CheckLost always sets 2, and
    /// CheckWin draws 1, 2 or 3. OnDesTroy_Ads acts only on 2.
    /// </summary>
    private int random_Show_Ads;

    /// <summary>
    /// Boss prefabs. Index 0 is used by Add_Boss(1) at level 10 and index 1 by Add_Boss(2) at level
    /// 20; each must carry a Boss_Controller.
    /// </summary>
    public GameObject[] bossGame_Peafabs;
    private GameObject boss_Object;
    private Boss_Controller boss_Con;

    /// <summary>
    /// Raised when a win has been scheduled by Invoke, and PauseGame refuses while it is set.
    /// Invoke counts scaled time, so a pause at timeScale 0 in that window would hold back
    /// Add_Void_Win and CheckWin.
    /// </summary>
    public bool is_Wait_To_win_Game;

    /// <summary>
    /// Does all level setup before play: it resets wave state, builds the roster and first wave
    /// through Set_UP_Level, zeroes gold and flags, and creates the coin pool.
    /// LevelController.this_Level must already hold the chosen level when this runs, because
    /// Set_UP_Level reads it here.
    /// </summary>
    void Awake()
    {
        // Forces a 5:3 width-to-height ratio (1.66666667 is 5 / 3) on the main camera, whatever
        // the screen shape.
        Camera.main.aspect = 1.66666667f;
        // Time.timeScale is global and is not reset by loading a scene, and CheckLost, CheckWin
        // and PauseGame all leave it at 0, so it is set back to 1 here.
        Time.timeScale = 1;
        // Both components are read from this GameObject. Add_Show_Ads, OnDesTroy_Ads, Add_Coin and
        // Add_Void_Win use them directly, so both must be present.
        show_In_Ads = this.GetComponent<Show_Inter_Ads>();
        audi = this.GetComponent<AudioSource>();

        time_Next_State = 0;
        current_State = 0;
        time_Spawm_Melee_Enemy = 0;
        time_Spawm_Gun_Enemy = 0;
        is_State_Action = false;
        is_Compalete_Spawm_Enemy = false;
        time_Next_State = 0;
        // The first wave waits 5 s before spawning. State_Set_Up shortens this to 2 s for the
        // waves after it.
        time_Need_To_Next_State = 5;
        current_Melee_Enemy_Spawm = 0;
        current_Gun_Enemy_Spawm = 0;
        // Must be 1 before Set_UP_Level runs, because that call hands it to every new enemy,
        // starting with the first.
        number_sortingLayer_Enemy = 1;
        number_Enemy_death = 0;
        is_Wait_To_win_Game = false;

        // Builds the enemies, sets level values and loads wave 0 into the pending lists. Update
        // spawns only from those lists, so nothing appears if this leaves them empty.
        Set_UP_Level();

        time_Enemy_Death = 0;
        isEnemy_Death = false;
        time_PickUp_Coin = 0;
        isPick_Up_Coin = false;
        time_Summon_Enemy = 0;
        is_Summon_Enemy = false;
        currentGold = 0;
        totalGold = 0;
        isLost_Win = false;
        random_Show_Ads = 0;
        // Shows the starting 0 on the HUD counter. Add_Coin keeps it current from here on.
        earnGold[0].text = "" + currentGold;
        index_Spawn_Coin = 0;
        random_Spawn_Coin = 0;
        // Ten coins are created up front at (100, 100, 100) and reused in turn by Spawn_Gold_Coin.
        // No coin is created or destroyed after this.
        gold_Coin_Object = new GameObject[10];
        for (int i = 0; i < gold_Coin_Object.Length; i++)
        {
            gold_Coin_Object[i] = Instantiate(gold_Coin_Peafabs, Vector3.one*100, Quaternion.identity);
        }
    }

    void Start()
    {

    }

    /// <summary>
    /// Each frame it runs the three short lockouts and then the wave spawner. The lockout timers
    /// run before the completion check, so they keep clearing even while no wave is spawning.
    /// </summary>
    void Update()
    {
        // Once this flag is up, nothing below runs, not even the lockout timers, so a raised
        // lockout flag stays raised.
        if (isLost_Win)
        {
            return;
        }

        // The coin lockout timer keeps running even while isPick_Up_Coin is false. It is reset
        // only when the flag is cleared.
        time_PickUp_Coin += Time.deltaTime;
        if (time_PickUp_Coin >= 0.2f && isPick_Up_Coin)
        {
            isPick_Up_Coin = false;
            time_PickUp_Coin = 0;
        }

        // Same lockout pattern for the kill sound, with a 0.5 s window.
        time_Enemy_Death += Time.deltaTime;
        if (time_Enemy_Death >= 0.5f && isEnemy_Death)
        {
            isEnemy_Death = false;
            time_Enemy_Death = 0;
        }
        // Same pattern again for the summon sound, with a 0.4 s window.
        time_Summon_Enemy += Time.deltaTime;
        if (time_Summon_Enemy >= 0.4f && is_Summon_Enemy)
        {
            is_Summon_Enemy = false;
            time_Summon_Enemy = 0;
        }

        // Once a wave has fully spawned, Update stops here until State_Set_Up loads another wave
        // by clearing the flag. The pre-wave delay timer does not run in the meantime.
        if (is_Compalete_Spawm_Enemy)
        {
            return;
        }

        // Pre-wave delay: it counts up to time_Need_To_Next_State and then switches to spawning.
        // Example: the first wave's 5 s at 60 frames per second means spawning begins after about
        // 300 frames.
        if (!is_State_Action)
        {
            time_Next_State += Time.deltaTime;
            if (time_Next_State >= time_Need_To_Next_State)
            {
                is_State_Action = true;
                time_Next_State = 0;
            }
        }
        else
        {
            // One melee spawn every 0.3 s until this wave's melee target is met. Example: a target
            // of 10 takes roughly 2.7 to 3 s after the delay, depending on the time left in the
            // timer.
            time_Spawm_Melee_Enemy += Time.deltaTime;
            if (time_Spawm_Melee_Enemy >= 0.3f && current_Melee_Enemy_Spawm < number_Melee_Enemy_Spawm)
            {
                // A random pick from the pending list, so the order of enemies within a wave
                // changes from run to run.
                random_Melee_Enemy_Spawm = Random.Range(0, melee_Current_Enemy_Object.Count);
                melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].SetActive(true);
                // Activates the enemy and moves it to a random x between -24 and 24 on the line y
                // = -1. It keeps the rotation it was created with.
                melee_Current_Enemy_Object[random_Melee_Enemy_Spawm].transform.position = (Vector3.right * Random.Range(-24f, 24f)) + pos_Spawm_Enemy;
                // Removing the entry keeps an enemy from being spawned twice in the same wave, and
                // the next pick draws from the shorter list.
                melee_Current_Enemy_Object.RemoveAt(random_Melee_Enemy_Spawm);
                current_Melee_Enemy_Spawm++;
                time_Spawm_Melee_Enemy = 0;
            }
            time_Spawm_Gun_Enemy += Time.deltaTime;
            // Gun enemies follow the same steps once per second. With a gun target of 0 this block
            // never runs, so the pending gun list may be empty or, at level 1, never filled.
            if (time_Spawm_Gun_Enemy >= 1f && current_Gun_Enemy_Spawm < number_Gun_Enemy_Spawm)
            {
                random_Gun_Enemy_Spawm = Random.Range(0, gun_Current_Enemy_Object.Count);
                gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].SetActive(true);
                gun_Current_Enemy_Object[random_Gun_Enemy_Spawm].transform.position = (Vector3.right * Random.Range(-24f, 24f)) + pos_Spawm_Enemy;
                gun_Current_Enemy_Object.RemoveAt(random_Gun_Enemy_Spawm);
                current_Gun_Enemy_Spawm++;
                time_Spawm_Gun_Enemy = 0;
            }
            // A wave is fully spawned when the combined count reaches its size, for example 13
            // melee + 2 gun = 15. The per-wave spawn counters reset here. Deaths are counted
            // separately in Add_Death_Sound, and they are what loads the next wave.
            if (current_Melee_Enemy_Spawm + current_Gun_Enemy_Spawm >= number_Compalete_Enemy_Spawm)
            {
                is_Compalete_Spawm_Enemy = true;
                is_State_Action = false;
                current_Melee_Enemy_Spawm = 0;
                current_Gun_Enemy_Spawm = 0;
            }
        }
    }
    /// <summary>
    /// Ends the run as lost: it swaps the HUD for the game-over panel, freezes time, banks this
    /// run's gold and asks for an interstitial each time. It adds only currentGold and never the
    /// level bonus.
    /// </summary>
    public void CheckLost()
    {
        uiCanvas.enabled = false;
        gameoverCanvas.enabled = true;
        // With timeScale at 0, Update keeps running but Time.deltaTime is 0, so the wave and
        // lockout timers stop, and pending Invoke calls wait. Awake of this class puts it back to
        // 1.
        Time.timeScale = 0;
        // GetInt returns 0 when TOTALGOLD was never saved. So a first loss with 40 gold stores 40,
        // and with 500 already saved it stores 540.
        totalGold = PlayerPrefs.GetInt("TOTALGOLD");
        totalGold = totalGold + currentGold;
        // Unlike CheckWin, no PlayerPrefs.Save follows, so this write is left for Unity's own
        // saving of preferences, such as on quit.
        PlayerPrefs.SetInt("TOTALGOLD", totalGold);
        earnGold[1].text = "" + currentGold;
        totalGoldText[0].text = "" + totalGold;
        // Marks that an ad was requested, so OnDesTroy_Ads will dispose of it later.
        random_Show_Ads = 2;
        Add_Show_Ads();

    }
    /// <summary>
    /// Ends the run as won: it swaps the HUD for the level-complete panel, freezes time, may unlock
    /// the next level, banks bonus plus collected gold and saves preferences at once. In this class
    /// it is reached only through Invoke from State_Set_Up, three seconds after Add_Void_Win. That
    /// call uses the method's name as a string, so renaming the method breaks it without a compile
    /// error.
    /// </summary>
    public void CheckWin()
    {
        uiCanvas.enabled = false;
        levelCompoleteCanvas.enabled = true;
        Time.timeScale = 0;
        // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved progress any level
        // counts as the newest one.
        // Only a clear of the newest unlocked level, or a later one, pays four times the bonus and
        // saves currentLevel + 1 as unlocked. Example: clearing level 5 for the first time turns a
        // bonus of 30 into 120 and stores LEVELS as 6. Replays of earlier levels pay the plain
        // bonus and leave LEVELS alone.
        if (currentLevel >= PlayerPrefs.GetInt("LEVELS"))
        {   
            bouns_Gold = bouns_Gold * 4;
            currentLevel = currentLevel + 1;
             PlayerPrefs.SetInt("LEVELS", currentLevel);
        }
        // Bonus and run gold are added to the saved total in one step. Example: with 500 saved, a
        // first clear of level 5 (bonus 30 × 4 = 120) and 45 collected gives 665.
        totalGold = PlayerPrefs.GetInt("TOTALGOLD");
        totalGold = totalGold + bouns_Gold + currentGold;
        PlayerPrefs.SetInt("TOTALGOLD", totalGold);
        earnGold[2].text = "" + currentGold;
        totalGoldText[1].text = "" + totalGold;
        bouns_gold_Text.text = "" + bouns_Gold;
        // Writes the LEVELS and TOTALGOLD values to disk right away.
        PlayerPrefs.Save();
        // The int Random.Range leaves out the top value, so this draws 1, 2 or 3, and an ad is
        // requested on one win in three.
        random_Show_Ads = Random.Range(1, 4);
        if (random_Show_Ads == 2)
        {
            Add_Show_Ads();
        }
    }
    /// <summary>
    /// Credits one coin's worth of gold, unless another pickup was accepted inside the current
    /// lockout window; then the call is ignored and no gold is added. Example: at level 4, three
    /// accepted pickups turn 0 into 18.
    /// </summary>
    public void Add_Coin()
    {
        if (isPick_Up_Coin)
        {
            return;
        }
        currentGold = currentGold + gold_Per_Coin;
        earnGold[0].text = "" + currentGold;
        audi.clip = clip_Audi[1];
        // Stopping before Play restarts the coin clip from its start, even if the win or coin
        // sound was already playing on this source.
        audi.Stop();
        audi.Play();
        isPick_Up_Coin = true;
    }
    /// <summary>
    /// Has a one-in-four chance of dropping a coin at the given position, by moving the next pooled
    /// coin there. The pool holds ten and wraps, so an eleventh drop moves the first coin again
    /// even if it was never picked up.
    /// </summary>
    public void Spawn_Gold_Coin(Vector3 pos_Spawn_Coin)
    {
        // The int Random.Range(0, 4) gives 0 to 3, and only 2 drops a coin.
        random_Spawn_Coin = Random.Range(0, 4);
        if (random_Spawn_Coin == 2)
        {
            gold_Coin_Object[index_Spawn_Coin].transform.position = pos_Spawn_Coin;
            index_Spawn_Coin++;
            // Wraps the ring index, so after coin 9 the next drop uses coin 0.
            if (index_Spawn_Coin >= gold_Coin_Object.Length)
            {
                index_Spawn_Coin = 0;
            }
        }
    }
    /// <summary>
    /// Opens the pause panel and freezes time, except after the run has been flagged as over or
    /// while a win is counting down.
    /// </summary>
    public void PauseGame()
    {
        if (isLost_Win)
        {
            return;
        }
        // A pause here would stop the scaled-time Invoke calls that play the win sound and open
        // the win panel.
        if (is_Wait_To_win_Game)
        {
            return;
        }
        uiCanvas.enabled = false;
        pauseConvas.enabled = true;
        Time.timeScale = 0;
    }
    /// <summary>
    /// Reverses PauseGame: it shows the HUD, hides the pause panel and sets timeScale back to 1. It
    /// checks no flags, so it restores normal time whenever it is called.
    /// </summary>
    public void ResumeGame()
    {
        uiCanvas.enabled = true;
        pauseConvas.enabled = false;
        Time.timeScale = 1;
    }

    /// <summary>
    /// Requests an interstitial from the ad helper. Both callers have set random_Show_Ads to 2 by
    /// the time they call this, and OnDesTroy_Ads relies on that marker.
    /// </summary>
    private void Add_Show_Ads()
    {
        show_In_Ads.ShowInterstitial();
    }
    /// <summary>
    /// Disposes of the interstitial only when this run requested one (random_Show_Ads is 2).
    /// Otherwise it does nothing, even if called more than once.
    /// </summary>
    public void OnDesTroy_Ads()
    {
        if (random_Show_Ads == 2)
        {
            show_In_Ads.DesTroy_In_Ads();
        }
    }
    /// <summary>
    /// Each call counts one death in the current wave. When the count reaches the wave size, it
    /// advances current_State and lets State_Set_Up load the next wave or schedule the win. The
    /// death is counted before the sound lockout check, so the count never depends on whether the
    /// sound plays.
    /// </summary>
    public void Add_Death_Sound()
    {
        number_Enemy_death++;
        // Example: with a wave size of 15, the fifteenth call moves current_State from 0 to 1.
        // State_Set_Up runs before the counter is cleared, and it may set a new
        // number_Compalete_Enemy_Spawm for the next wave.
        if(number_Enemy_death >= number_Compalete_Enemy_Spawm)
        {
            current_State++;
            State_Set_Up();
            // Cleared after State_Set_Up, so the next wave's deaths are counted from 0.
            number_Enemy_death = 0;
        }
        // Inside the 0.5 s lockout the death still counts, but no sound plays.
        if (isEnemy_Death)
        {
            return;
        }
        enemy_Death.Stop();
        enemy_Death.Play();
        isEnemy_Death = true;
    }
    /// <summary>
    /// Plays the summon sound from its start, unless it already played within the 0.4 s lockout.
    /// </summary>
    public void Add_Summon_Enemy_Sound()
    {
        if (is_Summon_Enemy)
        {
            return;
        }
        summon_Enemy.Stop();
        summon_Enemy.Play();
        is_Summon_Enemy = true;
    }
    /// <summary>
    /// Plays the win clip, clip_Audi[0], on the shared source. State_Set_Up schedules it by name
    /// through Invoke, two seconds after a win step is reached.
    /// </summary>
    public void Add_Void_Win()
    {
        audi.clip = clip_Audi[0];
        audi.Stop();
        audi.Play();
    }
    /// <summary>
    /// Reads the chosen level and configures everything for it: the backdrop, the full enemy
    /// roster, the first wave's spawn targets and size, enemy damage, the win bonus and the coin
    /// value. Each enemy is instantiated once at spawn_bot_Pos, with its draw order and health set.
    /// Each case ends by copying the first wave's entries into the pending lists, and levels
    /// outside 1 to 20 fall to the default case.
    /// </summary>
    private void Set_UP_Level()
    {
        currentLevel = LevelController.this_Level;
        // Levels up to 10, including 0 or negative numbers, get the first backdrop, lowered to y =
        // -0.35.
        if (currentLevel <= 10)
        {
            back_Ground_Game.sprite = sprite_BackGround[0];
            back_Ground_Game_Trans.position = new Vector3(0, -0.35f, 0);
        }
        // Levels 11 to 20 get the second backdrop at y = 0. Above 20 neither branch runs, and the
        // scene's backdrop stays as it is.
        if (currentLevel > 10 && currentLevel <= 20)
        {
            back_Ground_Game.sprite = sprite_BackGround[1];
            back_Ground_Game_Trans.position = new Vector3(0, 0,0);
        }
        // Each case allocates the roster arrays at their exact sizes and fills them in prefab
        // groups whose index ranges cover every slot. State_Set_Up later reads these arrays by
        // index, so a gap would add a null entry to a wave.
        switch (currentLevel)
        {
            // Level 1 is melee only: 15 instances (7 of prefab 0, 5 of prefab 2, 3 of prefab 5),
            // all at 1000 health. gun_Start_Enemy_Object is not created and number_Gun_Enemy_Spawm
            // stays 0. The first wave is 10 melee.
            case 1:
                melee_Start_Enemy_Object = new GameObject[15];
                melee_Enemy_Control = new EnemyController[15];
                // Ten melee per wave, and the wave size matches because this level has no gun
                // enemies.
                number_Melee_Enemy_Spawm = 10;
                number_Compalete_Enemy_Spawm = 10;
                for (int i = 0; i < 7; i++)
                {
                    // Each instance is created at spawn_bot_Pos and at once given a draw-order
                    // value and 1000 health through its controller. Nothing here activates it;
                    // Update does that when it picks the enemy for a wave.
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 7; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[2], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 15; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }
                // Wave 0 takes slots 0 to 9. Slots 10 to 14 are first used by the second wave in
                // State_Set_Up.
                for (int i = 0; i < 10; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                enemy_Dame = 5;
                bouns_Gold = 10;
                gold_Per_Coin = 5;
                // The counter started at 1 and rose once per instance, so after 15 instances it is
                // 16; that passes this test and returns it to 1. Only the melee length is used,
                // because the gun array is null at this level.
                if (number_sortingLayer_Enemy >= melee_Start_Enemy_Object.Length)
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 2 builds 13 melee (8 of prefab 0 at 1300 health, 5 of prefab 1 at 1500) and 2
            // gun enemies of prefab 15 at 900. number_Gun_Enemy_Spawm is not set here, so the gun
            // pair waits for the second wave.
            case 2:
                melee_Start_Enemy_Object = new GameObject[13];
                melee_Enemy_Control = new EnemyController[13];
                gun_Start_Enemy_Object = new GameObject[2];
                gun_Enemy_Control = new Gun_Enemy_Controller[2];
                number_Melee_Enemy_Spawm = 10;
                number_Compalete_Enemy_Spawm = 10;
                enemy_Dame = 6;
                bouns_Gold = 15;
                gold_Per_Coin = 5;
                for (int i = 0; i < 8; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1300);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 8; i < 13; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 2; i++)
                {
                    // Gun enemies take the draw-order values after the melee ones; at level 2 they
                    // get 14 and 15.
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(900);
                    number_sortingLayer_Enemy++;
                }
                // Wave 0 uses melee slots 2 to 11, ten entries that match the target of 10. Slots
                // 0, 1 and 12 sit out this wave.
                for (int i = 2; i < 12; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                // With gun enemies, the limit is the combined roster: 13 + 2 = 15. The counter
                // ends at 16, so it is reset to 1.
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 3 builds 15 melee (6 of prefab 0 at 1500, 6 of prefab 1 at 1600, 3 of prefab 5
            // at 1800) and 3 gun enemies of prefab 15 at 1000. The first wave is 14 melee plus 1
            // gun, 15 in all.
            case 3:
                melee_Start_Enemy_Object = new GameObject[15];
                melee_Enemy_Control = new EnemyController[15];
                gun_Start_Enemy_Object = new GameObject[3];
                gun_Enemy_Control = new Gun_Enemy_Controller[3];
                number_Melee_Enemy_Spawm = 14;
                number_Gun_Enemy_Spawm = 1;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 7;
                bouns_Gold = 20;
                gold_Per_Coin = 5;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1600);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 15; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }
                // Slots 0 to 13 fill the melee target of 14. Melee slot 14 and gun slots 1 and 2
                // are held back from this wave.
                for (int i = 0; i < 14; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[0]);
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 4 builds 16 melee, split 6/6/4 over prefabs 0, 1 and 4 with health 1800, 1900
            // and 2000, plus 4 gun enemies of prefab 14 at 1100. Wave 0 again spawns 14 melee and
            // 1 gun.
            case 4:
                melee_Start_Enemy_Object = new GameObject[16];
                melee_Enemy_Control = new EnemyController[16];
                gun_Start_Enemy_Object = new GameObject[4];
                gun_Enemy_Control = new Gun_Enemy_Controller[4];
                number_Melee_Enemy_Spawm = 14;
                number_Gun_Enemy_Spawm = 1;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 8;
                bouns_Gold = 25;
                gold_Per_Coin = 6;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[4], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1100);
                    number_sortingLayer_Enemy++;
                }
                // Melee slots 14 and 15 (both prefab 4) and gun slots 1 to 3 are held for the
                // second wave.
                for (int i = 0; i < 14; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[0]);
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 5 mixes four melee types: 6 of prefab 1 at 2200, 6 of prefab 2 at 2300, 4 of
            // prefab 3 at 2400 and 2 of prefab 6 at 2500, plus 5 gun enemies of prefab 14 at 1300.
            // The first wave is 15 melee and 2 gun, 17 in all.
            case 5:
                melee_Start_Enemy_Object = new GameObject[18];
                melee_Enemy_Control = new EnemyController[18];
                gun_Start_Enemy_Object = new GameObject[5];
                gun_Enemy_Control = new Gun_Enemy_Controller[5];
                number_Melee_Enemy_Spawm = 15;
                number_Gun_Enemy_Spawm = 2;
                number_Compalete_Enemy_Spawm = 17;
                enemy_Dame = 9;
                bouns_Gold = 30;
                gold_Per_Coin = 6;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[2], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2300);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 18; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1300);
                    number_sortingLayer_Enemy++;
                }
                // Slots 15 to 17 (one prefab 3 and both prefab 6) are left out of the first wave,
                // as are gun slots 2 to 4.
                for (int i = 0; i < 15; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 2; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 6 keeps level 5's group sizes but puts prefab 0 in front and uses gun prefab
            // 15. Melee health runs 2600, 2700, 2800 and 3000, and gun health is 1400. The first
            // wave is 16 melee and 4 gun, 20 in all.
            case 6:
                melee_Start_Enemy_Object = new GameObject[18];
                melee_Enemy_Control = new EnemyController[18];
                gun_Start_Enemy_Object = new GameObject[5];
                gun_Enemy_Control = new Gun_Enemy_Controller[5];
                number_Melee_Enemy_Spawm = 16;
                number_Gun_Enemy_Spawm = 4;
                number_Compalete_Enemy_Spawm = 20;
                enemy_Dame = 10;
                bouns_Gold = 35;
                gold_Per_Coin = 6;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2600);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2700);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(2800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 18; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1400);
                    number_sortingLayer_Enemy++;
                }
                // Melee slots 16 and 17 (prefab 6) and gun slot 4 are the only entries not in the
                // first wave.
                for (int i = 0; i < 16; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 7 sends its whole roster in the first wave: all 18 melee (prefabs 1, 3, 4 and
            // 7, health 3100 to 3600) and all 5 gun enemies at 1500, 23 in all.
            case 7:
                melee_Start_Enemy_Object = new GameObject[18];
                melee_Enemy_Control = new EnemyController[18];
                gun_Start_Enemy_Object = new GameObject[5];
                gun_Enemy_Control = new Gun_Enemy_Controller[5];
                number_Melee_Enemy_Spawm = 18;
                number_Gun_Enemy_Spawm = 5;
                number_Compalete_Enemy_Spawm = 23;
                enemy_Dame = 11;
                bouns_Gold = 40;
                gold_Per_Coin = 7;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3100);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[4], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 18; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[7], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(3600);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 18; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 8 has a smaller melee roster of 14 (prefabs 1, 2, 3 and 6, health 4000 to
            // 4800) but 6 gun enemies of prefab 15 at 1900. The first wave is all 14 melee and 1
            // gun. It is the first level whose State_Set_Up branch runs two more waves before the
            // win.
            case 8:
                melee_Start_Enemy_Object = new GameObject[14];
                melee_Enemy_Control = new EnemyController[14];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 14;
                number_Gun_Enemy_Spawm = 1;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 13;
                bouns_Gold = 50;
                gold_Per_Coin = 7;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[2], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 14; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(1900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 14; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                // A loop over a single slot, so only gun slot 0 joins the first wave.
                for (int i = 0; i < 1; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 9 keeps level 8's sizes and first wave of 14 + 1, with melee health raised to
            // 4500 to 5000. Its gun roster is split: slots 0 to 2 use prefab 14 at 2100 and slots
            // 3 to 5 use prefab 15 at 2300.
            case 9:
                melee_Start_Enemy_Object = new GameObject[14];
                melee_Enemy_Control = new EnemyController[14];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 14;
                number_Gun_Enemy_Spawm = 1;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 14;
                bouns_Gold = 55;
                gold_Per_Coin = 7;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[2], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4700);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(4900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 14; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2100);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 3; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2300);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 14; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 1; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 10 is the first boss level. Besides the usual values it sets boss_Dame to 40
            // and boss_Skill1_Dame to 120, and it pays a bonus of 100. The roster is 14 melee
            // (5000 to 5500 health) and 6 gun (2200 and 2400), and the first wave is 14 melee and
            // 1 gun. The boss is created later, by Add_Boss in the fifth wave.
            case 10:
                melee_Start_Enemy_Object = new GameObject[14];
                melee_Enemy_Control = new EnemyController[14];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 14;
                number_Gun_Enemy_Spawm = 1;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 14;
                boss_Dame = 40;
                boss_Skill1_Dame = 120;
                bouns_Gold = 100;
                gold_Per_Coin = 8;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 14; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 3; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(2400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 14; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 1; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 11 opens the second backdrop band with a 19-strong melee roster (prefabs 1, 4,
            // 7 and 13, health 5700 to 6500) and 6 gun enemies split between prefabs 15 and 16.
            // Its first wave is 13 melee and 2 gun.
            case 11:
                melee_Start_Enemy_Object = new GameObject[19];
                melee_Enemy_Control = new EnemyController[19];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 13;
                number_Gun_Enemy_Spawm = 2;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 15;
                bouns_Gold = 60;
                gold_Per_Coin = 8;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5700);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[4], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(5900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 15; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[7], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 15; i < 19; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 3; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[16], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3200);
                    number_sortingLayer_Enemy++;
                }
                // Melee slots 13 to 18, which include all four prefab 13 enemies, are kept back
                // from the first wave.
                for (int i = 0; i < 13; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 2; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 12 builds melee from prefabs 0, 3, 8 and 13 (6500 to 7500 health) and gun
            // enemies from prefabs 15 and 16 (3200 and 3500). The first wave is 15 melee and 3
            // gun, 18 in all.
            case 12:
                melee_Start_Enemy_Object = new GameObject[19];
                melee_Enemy_Control = new EnemyController[19];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 15;
                number_Gun_Enemy_Spawm = 3;
                number_Compalete_Enemy_Spawm = 18;
                enemy_Dame = 18;
                bouns_Gold = 70;
                gold_Per_Coin = 8;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6700);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 15; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(6900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 15; i < 19; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 3; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[16], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 15; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                // Gun slots 1 to 3 are used, not 0 to 2, so the first wave gets two prefab 15
                // enemies and one prefab 16.
                for (int i = 1; i < 4; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 13 follows level 12's layout with prefabs 1, 2, 6 and 9 for melee (7500 to
            // 8500 health) and prefabs 14 and 16 for gun (3500 and 3800). Damage rises to 20 and
            // the bonus to 80.
            case 13:
                melee_Start_Enemy_Object = new GameObject[19];
                melee_Enemy_Control = new EnemyController[19];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 15;
                number_Gun_Enemy_Spawm = 3;
                number_Compalete_Enemy_Spawm = 18;
                enemy_Dame = 20;
                bouns_Gold = 80;
                gold_Per_Coin = 8;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[2], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7700);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 15; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(7900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 15; i < 19; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[9], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(8500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 3; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[16], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 15; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                // As at level 12, gun slots 1 to 3 join the first wave: two prefab 14 and one
                // prefab 16.
                for (int i = 1; i < 4; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 14 builds melee from prefabs 1, 3, 5 and 8 with 8500 to 9800 health, and gun
            // enemies from prefabs 14 and 15 with 3900 and 4200. The first wave is 15 melee and 5
            // gun, 20 in all, and each coin is worth 9.
            case 14:
                melee_Start_Enemy_Object = new GameObject[19];
                melee_Enemy_Control = new EnemyController[19];
                gun_Start_Enemy_Object = new GameObject[6];
                gun_Enemy_Control = new Gun_Enemy_Controller[6];
                number_Melee_Enemy_Spawm = 15;
                number_Gun_Enemy_Spawm = 5;
                number_Compalete_Enemy_Spawm = 20;
                enemy_Dame = 22;
                bouns_Gold = 90;
                gold_Per_Coin = 9;
                for (int i = 0; i < 5; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(8500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 5; i < 10; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[3], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(8800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 10; i < 15; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(9000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 15; i < 19; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(9800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 3; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(3900);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 3; i < 6; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(4200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 15; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 15 grows the roster to 22 melee in five groups (prefabs 0, 4, 5, 7 and 8,
            // health 9500 to 11000) and 8 gun enemies in two groups of four (prefabs 14 and 15,
            // health 4500 and 5000). The first wave is 14 melee and 4 gun, 18 in all.
            case 15:
                melee_Start_Enemy_Object = new GameObject[22];
                melee_Enemy_Control = new EnemyController[22];
                gun_Start_Enemy_Object = new GameObject[8];
                gun_Enemy_Control = new Gun_Enemy_Controller[8];
                number_Melee_Enemy_Spawm = 14;
                number_Gun_Enemy_Spawm = 4;
                number_Compalete_Enemy_Spawm = 18;
                enemy_Dame = 24;
                bouns_Gold = 100;
                gold_Per_Coin = 9;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(9500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[4], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(9800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(10000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[7], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(10500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 20; i < 22; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(4500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 8; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(5000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 14; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                // Gun slots 1 to 4 are used: three prefab 14 enemies and one prefab 15.
                for (int i = 1; i < 5; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 16 builds melee from prefabs 1, 5, 7, 8 and 13 (10500 to 12000 health) and gun
            // enemies from prefabs 14 and 16 (5000 and 5800). The first wave is 15 melee and 5
            // gun, 20 in all.
            case 16:
                melee_Start_Enemy_Object = new GameObject[22];
                melee_Enemy_Control = new EnemyController[22];
                gun_Start_Enemy_Object = new GameObject[8];
                gun_Enemy_Control = new Gun_Enemy_Controller[8];
                number_Melee_Enemy_Spawm = 15;
                number_Gun_Enemy_Spawm = 5;
                number_Compalete_Enemy_Spawm = 20;
                enemy_Dame = 26;
                bouns_Gold = 110;
                gold_Per_Coin = 9;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(10500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(10800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[7], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(11000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(11500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 20; i < 22; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(12000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(5000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 8; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[16], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(5800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 15; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 17 raises the coin value to 10. It starts with a short wave of 13 melee and 2
            // gun, but its roster is the strongest so far: melee 13000 to 16000 over prefabs 1, 4,
            // 7, 13 and 11, and gun 6500 and 7000. It plays four waves in all before the win.
            case 17:
                melee_Start_Enemy_Object = new GameObject[22];
                melee_Enemy_Control = new EnemyController[22];
                gun_Start_Enemy_Object = new GameObject[8];
                gun_Enemy_Control = new Gun_Enemy_Controller[8];
                number_Melee_Enemy_Spawm = 13;
                number_Gun_Enemy_Spawm = 2;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 26;
                bouns_Gold = 120;
                gold_Per_Coin = 10;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(13000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[4], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(13400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[7], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(13800);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(15000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 20; i < 22; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[11], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(6500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 8; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[16], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(7000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 13; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 2; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 18 keeps level 17's array sizes and first wave of 13 + 2, but swaps in prefabs
            // 5 and 8 for two melee groups. Health rises to 15000 to 20000 for melee and 7500 to
            // 9000 for gun, and the two prefab 11 enemies in slots 20 and 21 are the toughest.
            case 18:
                melee_Start_Enemy_Object = new GameObject[22];
                melee_Enemy_Control = new EnemyController[22];
                gun_Start_Enemy_Object = new GameObject[8];
                gun_Enemy_Control = new Gun_Enemy_Controller[8];
                number_Melee_Enemy_Spawm = 13;
                number_Gun_Enemy_Spawm = 2;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 28;
                bouns_Gold = 130;
                gold_Per_Coin = 10;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(15000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(15400);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(16000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 20; i < 22; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[11], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(20000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(7500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 8; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[16], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(9000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 13; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 2; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 19 builds melee from prefabs 2, 6, 11, 13 and 10 (17000 to 22000 health) and
            // gun enemies from prefabs 14 and 15 (8500 and 10000). The first wave is again 13
            // melee and 2 gun.
            case 19:
                melee_Start_Enemy_Object = new GameObject[22];
                melee_Enemy_Control = new EnemyController[22];
                gun_Start_Enemy_Object = new GameObject[8];
                gun_Enemy_Control = new Gun_Enemy_Controller[8];
                number_Melee_Enemy_Spawm = 13;
                number_Gun_Enemy_Spawm = 2;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 30;
                bouns_Gold = 140;
                gold_Per_Coin = 10;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[2], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(17000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[6], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(17500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[11], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(18000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(20000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 20; i < 22; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[10], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(22000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(8500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 8; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(10000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 13; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 2; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;
            // Level 20 is the second boss level: boss_Dame 80, boss_Skill1_Dame 250 and a bonus of
            // 200, which a first clear raises to 800 in CheckWin. Melee health runs 19000 to 26000
            // and gun health is 9000 and 10000. The boss comes from Add_Boss(2) in the fifth wave.
            case 20:
                melee_Start_Enemy_Object = new GameObject[22];
                melee_Enemy_Control = new EnemyController[22];
                gun_Start_Enemy_Object = new GameObject[8];
                gun_Enemy_Control = new Gun_Enemy_Controller[8];
                number_Melee_Enemy_Spawm = 13;
                number_Gun_Enemy_Spawm = 2;
                number_Compalete_Enemy_Spawm = 15;
                enemy_Dame = 30;
                boss_Dame = 80;
                boss_Skill1_Dame = 250;
                bouns_Gold = 200;
                gold_Per_Coin = 10;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(19000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[7], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(19500);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 16; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[8], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(20000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 16; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[13], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(25000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 20; i < 22; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[10], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(26000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 4; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(9000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 4; i < 8; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[15], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(10000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 13; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 2; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }
                break;

            // Any level outside 1 to 20 gets a flat setup: 20 melee (prefabs 0, 1 and 5, health
            // 1000 to 1200) and 5 gun enemies of prefab 14 at 700. All of them go out in one
            // 25-enemy first wave, with level 1's damage, bonus and coin values.
            default:
                melee_Start_Enemy_Object = new GameObject[20];
                melee_Enemy_Control = new EnemyController[20];
                gun_Start_Enemy_Object = new GameObject[5];
                gun_Enemy_Control = new Gun_Enemy_Controller[5];
                number_Melee_Enemy_Spawm = 20;
                number_Gun_Enemy_Spawm = 5;
                number_Compalete_Enemy_Spawm = 25;
                enemy_Dame = 5;
                bouns_Gold = 10;
                gold_Per_Coin = 5;
                for (int i = 0; i < 6; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[0], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1000);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 6; i < 12; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[1], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1100);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 12; i < 20; i++)
                {
                    melee_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[5], spawn_bot_Pos, Quaternion.identity);
                    melee_Enemy_Control[i] = melee_Start_Enemy_Object[i].GetComponent<EnemyController>();
                    melee_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    melee_Enemy_Control[i].Add_Health_Enemy(1200);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Start_Enemy_Object[i] = Instantiate(enemy_Peafabs[14], spawn_bot_Pos, Quaternion.identity);
                    gun_Enemy_Control[i] = gun_Start_Enemy_Object[i].GetComponent<Gun_Enemy_Controller>();
                    gun_Enemy_Control[i].Add_Color_Start_Game(number_sortingLayer_Enemy);
                    gun_Enemy_Control[i].Add_Health_Enemy(700);
                    number_sortingLayer_Enemy++;
                }
                for (int i = 0; i < 20; i++)
                {
                    melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                }
                for (int i = 0; i < 5; i++)
                {
                    gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                }
                // 20 + 5 = 25 instances leave the counter at 26, so it is reset to 1 here too.
                if (number_sortingLayer_Enemy >= (melee_Start_Enemy_Object.Length + gun_Start_Enemy_Object.Length))
                {
                    number_sortingLayer_Enemy = 1;
                }

                break;
        }
    }
    /// <summary>
    /// Loads what follows a cleared wave, chosen by level and by the new current_State. A wave step
    /// sets the melee, gun and total targets, appends roster entries to the pending lists and
    /// clears is_Compalete_Spawm_Enemy, so Update resumes after its delay. A win step plays the win
    /// sound after 2 s and opens CheckWin after 5 s via Invoke. Entries come from the arrays built
    /// in Set_UP_Level, so the same GameObjects return wave after wave.
    /// </summary>
    private void State_Set_Up()
    {
        switch (currentLevel)
        {
            // Level 1 has two waves. The second reuses slots 5 to 14: five from the first wave and
            // the five that were held back.
            case 1:
                switch (current_State)
                {
                    // In C# a default label matches only values that have no case of their own, so
                    // its place at the top does not change which branch runs. Here it catches any
                    // state past 2 and does the same as the win step.
                    default:
                        Invoke("Add_Void_Win", 2);
                        // Raised between the two Invoke calls, so PauseGame refuses during the 5 s
                        // wait for CheckWin.
                        is_Wait_To_win_Game = true;
                        // Invoke finds methods by name at run time, so renaming CheckWin or
                        // Add_Void_Win silently stops the win from happening.
                        Invoke("CheckWin",5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 10;
                        number_Melee_Enemy_Spawm = 10;
                        // Slots 5 to 9 already fought in the first wave. The same objects are
                        // re-added, and Update reactivates them with SetActive(true) when it picks
                        // them.
                        for (int i = 5; i < 15; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        // Clearing this lets Update run its pre-wave delay, which is set to 2 s at
                        // the end of this method, and then spawn from the refilled lists.
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 2's second wave is 13 melee from slots 0 to 12 plus both gun enemies, 15 in
            // all, and it is the first wave here to set a gun target. State 2 ends the level.
            case 2:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 15;
                        number_Melee_Enemy_Spawm = 13;
                        number_Gun_Enemy_Spawm = 2;
                        for (int i = 0; i < 13; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 2; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 3's second wave takes melee slots 3 to 14 and all three gun slots: 12 + 3 =
            // 15.
            case 3:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 15;
                        number_Melee_Enemy_Spawm = 12;
                        number_Gun_Enemy_Spawm = 3;
                        for (int i = 3; i < 15; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 4's second wave is the whole roster, 16 melee and 4 gun, so the wave size
            // grows from 15 to 20.
            case 4:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 16;
                        number_Gun_Enemy_Spawm = 4;
                        for (int i = 0; i < 16; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 5's second wave sends all 18 melee and 5 gun, so its size rises from 17 to 23.
            case 5:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 23;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 18; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 6's second wave is also the full roster, 18 + 5 = 23, up from 20.
            case 6:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 23;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 18; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 7's second wave repeats the full 23-enemy roster it already sent in the first
            // wave.
            case 7:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 23;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 18; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 8 runs two more waves before the win. The first is 12 melee (slots 1 to 12)
            // and 3 gun, 15 in all; the second is all 14 melee and 6 gun, 20 in all. The win step
            // is state 3.
            case 8:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 15;
                        number_Melee_Enemy_Spawm = 12;
                        number_Gun_Enemy_Spawm = 3;
                        for (int i = 1; i < 13; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 3; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 9's waves grow from 15 to 18 (14 + 4) and then to 20 (14 + 6) before the win
            // at state 3.
            case 9:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 18;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 4;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 10 runs up to five more waves after the first and never schedules the win from
            // this method. States 1 to 5 refill the lists, and state 4 also brings in the first
            // boss. State 6 and any later state load nothing, so Update stays stopped at its
            // completion check from then on.
            case 10:
                switch (current_State)
                {
                    default:
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 18;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 4;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 4; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 4:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        // The boss is created at once, while this wave's 20 regular enemies still
                        // wait out the 2 s delay and then spawn one by one.
                        Add_Boss(1);
                        break;
                    case 5:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 14;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 14; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 6:
                        break;
                }
                break;
            // Level 11's later waves are 15 melee from slots 1 to 15 with 5 gun (20), then the
            // full 19 + 6 roster (25), then the win at state 3.
            case 11:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 1; i < 16; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 12 uses the same wave plan as level 11 (20, then 25, then the win) on its own
            // roster.
            case 12:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 1; i < 16; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 13 runs 18 melee and 5 gun (23), then the full roster of 25, then the win at
            // state 3.
            case 13:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 23;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 18; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 14 sends its full 19 + 6 roster in both of its later waves before the win at
            // state 3.
            case 14:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 15 runs 19 melee and 6 gun (25), then all 22 + 8 = 30, then the win at state
            // 3.
            case 15:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 30;
                        number_Melee_Enemy_Spawm = 22;
                        number_Gun_Enemy_Spawm = 8;
                        for (int i = 0; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 16 repeats level 15's plan, waves of 25 and then 30, on its own roster.
            case 16:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 19;
                        number_Gun_Enemy_Spawm = 6;
                        for (int i = 0; i < 19; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 6; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 30;
                        number_Melee_Enemy_Spawm = 22;
                        number_Gun_Enemy_Spawm = 8;
                        for (int i = 0; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 17 has four waves in all. Its later waves move the melee window through the
            // roster: slots 0 to 14, then 5 to 19, then 4 to 21 with seven gun enemies. So the
            // prefab 11 enemies in slots 20 and 21 first appear in the last wave.
            case 17:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 15; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 5; i < 20; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 7;
                        for (int i = 4; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 7; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 4:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 18 runs 15 + 5, then 18 + 7 from the front of the roster, then 18 + 7 from
            // melee slots 4 to 21 and gun slots 1 to 7, before the win at state 4.
            case 18:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 15; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 7;
                        for (int i = 0; i < 18; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 7; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 7;
                        for (int i = 4; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 1; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 4:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 19 builds up to the full roster: 15 + 5, then 18 + 7 from melee slots 4 to 21,
            // then all 22 + 8 = 30, with the win at state 4.
            case 19:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 15; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 7;
                        for (int i = 4; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 7; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        number_Compalete_Enemy_Spawm = 30;
                        number_Melee_Enemy_Spawm = 22;
                        number_Gun_Enemy_Spawm = 8;
                        for (int i = 0; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 4:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
            // Level 20 follows level 10's boss plan with larger waves: 20, 25 and 30, then state 4
            // adds the second boss with another 30, and state 5 another 30. State 6 and any later
            // state load nothing, and no branch here schedules CheckWin.
            case 20:
                switch (current_State)
                {
                    default:
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 20;
                        number_Melee_Enemy_Spawm = 15;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 15; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 18;
                        number_Gun_Enemy_Spawm = 7;
                        for (int i = 4; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 7; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 3:
                        number_Compalete_Enemy_Spawm = 30;
                        number_Melee_Enemy_Spawm = 22;
                        number_Gun_Enemy_Spawm = 8;
                        for (int i = 0; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 4:
                        number_Compalete_Enemy_Spawm = 30;
                        number_Melee_Enemy_Spawm = 22;
                        number_Gun_Enemy_Spawm = 8;
                        for (int i = 0; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        // Add_Boss(2) uses the second boss prefab with 300000 health, against
                        // 70000 at level 10.
                        Add_Boss(2);
                        break;
                    case 5:
                        number_Compalete_Enemy_Spawm = 30;
                        number_Melee_Enemy_Spawm = 22;
                        number_Gun_Enemy_Spawm = 8;
                        for (int i = 0; i < 22; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 8; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 6:
                        break;
                }
                break;
            // Levels outside 1 to 20 have one more wave of 20 + 5 = 25, using the whole default
            // roster again, before winning at state 2.
            default:
                switch (current_State)
                {
                    default:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                    case 1:
                        number_Compalete_Enemy_Spawm = 25;
                        number_Melee_Enemy_Spawm = 20;
                        number_Gun_Enemy_Spawm = 5;
                        for (int i = 0; i < 20; i++)
                        {
                            melee_Current_Enemy_Object.Add(melee_Start_Enemy_Object[i]);
                        }
                        for (int i = 0; i < 5; i++)
                        {
                            gun_Current_Enemy_Object.Add(gun_Start_Enemy_Object[i]);
                        }
                        is_Compalete_Spawm_Enemy = false;
                        break;
                    case 2:
                        Invoke("Add_Void_Win", 2);
                        is_Wait_To_win_Game = true;
                        Invoke("CheckWin", 5);
                        break;
                }
                break;
        }
        // Applies after every branch, including win steps and steps that load nothing. From here
        // on, each wave waits 2 s instead of the first wave's 5 s.
        time_Need_To_Next_State = 2;
    }

    /// <summary>
    /// Creates the boss for the given number at the spawn point, sets its health and shows a full
    /// health bar that matches it. Any other number does nothing. A new boss replaces the
    /// references held in boss_Object and boss_Con.
    /// </summary>
    private void Add_Boss(int number_Boss)
    {
        switch (number_Boss)
        {
            default:
                break;
            case 1:
                boss_Object = Instantiate(bossGame_Peafabs[0], pos_Spawm_Enemy, Quaternion.identity);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                boss_Con.Add_Health_Boss(70000);
                slider_Boss_Health_Object.SetActive(true);
                // The slider's maximum is set before its value, so the value 70000 is not clamped
                // by a smaller earlier maximum.
                slider_Boss_Health.maxValue = 70000;
                slider_Boss_Health.value = 70000;
                break;
            case 2:
                boss_Object = Instantiate(bossGame_Peafabs[1], pos_Spawm_Enemy, Quaternion.identity);
                boss_Con = boss_Object.GetComponent<Boss_Controller>();
                boss_Con.Add_Health_Boss(300000);
                slider_Boss_Health_Object.SetActive(true);
                slider_Boss_Health.maxValue = 300000;
                slider_Boss_Health.value = 300000;
                break;
        }
    }
    /// <summary>
    /// Moves the boss health bar to the given health, showing any value at or below 0 as 0.
    /// </summary>
    public void Set_Slider_Boss_Health(int health_Boss)
    {
        slider_Boss_Health.value = health_Boss;
        if(health_Boss <= 0)
        {
            slider_Boss_Health.value = 0;
        }
    }
}
