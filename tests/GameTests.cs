/*
 * Checks the level game loop by building a scene, driving it with fixed 0.1 s frames and reading
 * back enemies, coins, canvases, sounds and saved prefs. Every test begins with Start or
 * Scene.Build, so nothing carries over between tests. Enemies and coins are pooled: they wait
 * inactive or at 100 on x and y until used. Out, Made and Coins tell pooled copies apart from the
 * prefabs they were made from. Release, Die and ClearStage move a level forward stage by stage.
 * Add_Death_Sound serves as the death signal that advances the stage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;
using Random = UnityEngine.Random;

// The stand-in engine's state is static, so tests run one at a time, each in a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    // Builds the example's scene, starts the level and wakes it, as the level's scene load does.
    private static GameController Start(int level)
    {
        // The scene is built before prefs are cleared and the level is set, and activation comes
        // last. That way the level setup triggered by activation sees empty prefs and the chosen
        // level.
        var game = Scene.Build();
        PlayerPrefs.DeleteAll();
        LevelController.this_Level = level;
        game.gameObject.SetActive(true);
        return game;
    }

    private static void Run(float seconds)
    {
        // Frames are counted by rounding, so Run(1.9f) steps 19 frames and Run(0.4f) steps 4.
        for (int i = 0; i < Math.Round(seconds * 10); i++)
        {
            Engine.Frame(0.1f);
        }
    }

    private static GameObject[] Out()
    {
        // Passing false skips inactive objects, so only enemies on the field are counted, not
        // parked ones.
        return Object.FindObjectsOfType<SpriteRenderer>(false).Select(r => r.gameObject).Where(e => e.tag == "Enemy").ToArray();
    }

    private static void Release(GameController game)
    {
        // Steps until both release queues are empty. It is capped at 1000 frames (100 s), so a
        // stuck queue ends the loop instead of hanging the test.
        for (int i = 0; i < 1000 && game.melee_Current_Enemy_Object.Count + game.gun_Current_Enemy_Object.Count > 0; i++)
        {
            Engine.Frame(0.1f);
        }
    }

    private static void Die(GameController game, GameObject enemy)
    {
        // An enemy is deactivated before Add_Death_Sound runs, so when the last one of a stage
        // dies, Out already finds none.
        enemy.SetActive(false);
        game.Add_Death_Sound();
    }

    private static void ClearStage(GameController game)
    {
        Release(game);
        foreach (var enemy in Out())
        {
            Die(game, enemy);
        }
    }

    private static T[] Made<T>(GameController game) where T : Component
    {
        // Passing true takes inactive copies too, and the prefab objects themselves are excluded.
        return Object.FindObjectsOfType<T>(true).Where(c => !game.enemy_Peafabs.Contains(c.gameObject)).ToArray();
    }

    private static Transform[] Coins(GameController game)
    {
        // Active coins tagged Coin, without the prefab. The pool is expected to hold 10.
        return Object.FindObjectsOfType<Transform>(false).Where(t => t.tag == "Coin" && t.gameObject != game.gold_Coin_Peafabs).ToArray();
    }

    private static void AssertAt(Vector3 expected, Vector3 position)
    {
        // The three components are compared exactly as a tuple, with no float tolerance.
        Assert.Equal((expected.x, expected.y, expected.z), (position.x, position.y, position.z));
    }

    [Fact]
    public void Level_start_creates_the_levels_enemies_parked_and_fills_stage_0()
    {
        var game = Start(3);

        // 1.66666667f is the 5:3 width-to-height ratio.
        Assert.Equal(1.66666667f, Camera.main.aspect);
        var melee = game.melee_Start_Enemy_Object.Select(e => e.GetComponent<EnemyController>()).ToArray();
        var gun = Made<Gun_Enemy_Controller>(game);
        // Level 3 has 15 melee enemies: six at 1500, six at 1600 and three at 1800.
        Assert.Equal(Enumerable.Repeat(1500, 6).Concat(Enumerable.Repeat(1600, 6)).Concat(Enumerable.Repeat(1800, 3)), melee.Select(e => e.health));
        Assert.Equal(new[] { 1000, 1000, 1000 }, gun.Select(e => e.health));
        var enemies = melee.Cast<Component>().Concat(gun).ToArray();
        Assert.All(enemies, e => AssertAt(new Vector3(100, 100, 0), e.transform.position));
        Assert.All(enemies, e => Assert.False(e.gameObject.activeSelf));
        // The 18 enemies (15 melee and 3 gun) each get a distinct sorting order from 1 to 18.
        Assert.Equal(Enumerable.Range(1, 18), enemies.Select(e => e.GetComponent<SpriteRenderer>().sortingOrder).OrderBy(o => o));
        // Stage 0 queues 14 melee enemies and one gun enemy.
        Assert.Equal(game.melee_Start_Enemy_Object.Take(14), game.melee_Current_Enemy_Object);
        Assert.Equal(new[] { gun[0].gameObject }, game.gun_Current_Enemy_Object);
        Assert.Same(game.sprite_BackGround[0], game.back_Ground_Game.sprite);
        AssertAt(new Vector3(0, -0.35f, 0), game.back_Ground_Game_Trans.position);
        Assert.Equal(7, game.enemy_Dame);
        Assert.Equal("0", game.earnGold[0].text);
        Assert.Equal(10, Coins(game).Length);
        Assert.All(Coins(game), c => AssertAt(Vector3.one * 100, c.position));
    }

    [Fact]
    public void Enemies_come_out_after_5_s_melee_every_03_s_and_gun_every_second_until_the_stage_total()
    {
        var game = Start(7);
        var seen = new Dictionary<GameObject, int>();
        // 400 frames is 40 s. Each enemy is recorded on the first frame it shows up.
        for (int frame = 1; frame <= 400; frame++)
        {
            Engine.Frame(0.1f);
            foreach (var enemy in Out().Where(e => !seen.ContainsKey(e)))
            {
                seen[enemy] = frame;
            }
        }

        Assert.Equal(23, seen.Count);
        Assert.All(seen.Keys, e => Assert.Equal((-1f, 0f), (e.transform.position.y, e.transform.position.z)));
        Assert.All(seen.Keys, e => Assert.InRange(e.transform.position.x, -24f, 24f));
        var melee = seen.Where(p => p.Key.GetComponent<EnemyController>() != null).Select(p => p.Value).OrderBy(f => f).ToArray();
        var gun = seen.Where(p => p.Key.GetComponent<Gun_Enemy_Controller>() != null).Select(p => p.Value).OrderBy(f => f).ToArray();
        Assert.Equal(18, melee.Length);
        Assert.Equal(5, gun.Length);
        // Frames 53 to 54 mean the first melee enemy appears at about 5.3 s. After that, melee
        // enemies come every 3 frames (0.3 s) and gun enemies every 10 frames (1 s).
        Assert.InRange(melee[0], 53, 54);
        Assert.All(melee.Zip(melee.Skip(1), (a, b) => b - a), gap => Assert.Equal(3, gap));
        Assert.All(gun.Zip(gun.Skip(1), (a, b) => b - a), gap => Assert.Equal(10, gap));
        Assert.Empty(game.melee_Current_Enemy_Object);
    }

    [Fact]
    public void The_last_death_of_a_stage_sets_up_the_next_and_after_the_final_stage_the_level_is_won()
    {
        var game = Start(1);
        Release(game);
        var stage0 = Out();
        Assert.Equal(10, stage0.Length);
        // Every enemy but one dies, so the stage is not over yet.
        foreach (var enemy in stage0.Skip(1))
        {
            Die(game, enemy);
        }
        Assert.Empty(game.melee_Current_Enemy_Object);
        Die(game, stage0[0]);
        // The last death queues the next stage, which starts from the sixth start enemy.
        Assert.Equal(game.melee_Start_Enemy_Object.Skip(5), game.melee_Current_Enemy_Object);
        // Nothing appears by 1.9 s, but something does by 2.3 s.
        Run(1.9f);
        Assert.Empty(Out());
        Run(0.4f);
        Assert.NotEmpty(Out());

        // Clearing the final stage leaves the level waiting to be won, and PauseGame is then
        // refused.
        ClearStage(game);
        Assert.True(game.is_Wait_To_win_Game);
        game.PauseGame();
        Assert.False(game.pauseConvas.enabled);
        var audi = game.GetComponent<AudioSource>();
        // The win clip starts between 1.9 s and 2.1 s, and the level-complete canvas appears
        // between 4.9 s and 5.1 s.
        Run(1.9f);
        Assert.False(audi.isPlaying);
        Run(0.2f);
        Assert.Same(game.clip_Audi[0], audi.clip);
        Assert.True(audi.isPlaying);
        Run(2.8f);
        Assert.False(game.levelCompoleteCanvas.enabled);
        Run(0.2f);
        Assert.True(game.levelCompoleteCanvas.enabled);
    }

    // Wins level 5 (bonus 30) with 500 gold saved and 42 collected.
    private static GameController Win_Level_5(int saved_Levels)
    {
        // Prefs are set after Start, because Start deletes them.
        var game = Start(5);
        PlayerPrefs.SetInt("LEVELS", saved_Levels);
        PlayerPrefs.SetInt("TOTALGOLD", 500);
        game.currentGold = 42;
        game.CheckWin();
        return game;
    }

    [Fact]
    public void Win_screen_adds_four_times_the_bonus_on_a_first_clear_and_unlocks_the_next_level()
    {
        // A saved LEVELS of 5 equals the level being won, so it is a first clear: 500 + 42 + 4 ×
        // 30 = 662, and LEVELS goes up to 6.
        var game = Win_Level_5(5);

        Assert.Equal(662, PlayerPrefs.GetInt("TOTALGOLD"));
        Assert.Equal(6, PlayerPrefs.GetInt("LEVELS"));
        Assert.Equal(("42", "120", "662"), (game.earnGold[2].text, game.bouns_gold_Text.text, game.totalGoldText[1].text));
        Assert.True(game.levelCompoleteCanvas.enabled);
        Assert.False(game.uiCanvas.enabled);
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void Win_replaying_an_earlier_level_pays_the_plain_bonus_and_leaves_LEVELS()
    {
        // A saved LEVELS of 8 is above 5, so it is a replay: 500 + 42 + 30 = 572.
        var game = Win_Level_5(8);

        Assert.Equal(572, PlayerPrefs.GetInt("TOTALGOLD"));
        Assert.Equal(8, PlayerPrefs.GetInt("LEVELS"));
        Assert.Equal("30", game.bouns_gold_Text.text);
    }

    [Fact]
    public void Loss_screen_saves_the_collected_gold_and_shows_an_ad_that_OnDesTroy_Ads_releases()
    {
        var game = Start(5);
        var ads = game.GetComponent<Show_Inter_Ads>();
        PlayerPrefs.SetInt("TOTALGOLD", 500);
        game.currentGold = 42;

        game.CheckLost();

        // On a loss only the collected gold is saved (500 + 42), and LEVELS stays at the 0 left by
        // DeleteAll.
        Assert.Equal(542, PlayerPrefs.GetInt("TOTALGOLD"));
        Assert.Equal(0, PlayerPrefs.GetInt("LEVELS"));
        Assert.Equal(("42", "542"), (game.earnGold[1].text, game.totalGoldText[0].text));
        Assert.True(game.gameoverCanvas.enabled);
        Assert.False(game.uiCanvas.enabled);
        Assert.Equal(0, Time.timeScale);
        Assert.True(ads.is_Showing);
        game.OnDesTroy_Ads();
        Assert.True(ads.is_Released);
    }

    [Fact]
    public void OnDesTroy_Ads_releases_nothing_when_no_ad_was_requested()
    {
        var game = Start(5);
        game.OnDesTroy_Ads();
        Assert.False(game.GetComponent<Show_Inter_Ads>().is_Released);
    }

    // Replays the rolls that Spawn_Gold_Coin will make, then drops coins at (k, 5, 0) for call k,
    // and returns the calls that rolled a drop.
    private static int[] Drop_Coins(GameController game, int calls)
    {
        // This assumes each Spawn_Gold_Coin call draws exactly one Random.Range(0, 4), so
        // reseeding with 4 replays the same rolls. A roll of 2 means a drop, a 1 in 4 chance.
        Random.InitState(4);
        var rolls = Enumerable.Range(0, calls).Select(_ => Random.Range(0, 4)).ToArray();
        Random.InitState(4);
        for (int k = 0; k < calls; k++)
        {
            game.Spawn_Gold_Coin(new Vector3(k, 5, 0));
        }
        return Enumerable.Range(0, calls).Where(k => rolls[k] == 2).ToArray();
    }

    [Fact]
    public void Coins_drop_from_the_pool_in_turn_on_a_1_in_4_roll_and_pay_the_levels_value()
    {
        var game = Start(4);
        var coins = Coins(game);
        var drops = Drop_Coins(game, 20);

        // With 20 calls, at least one drop is needed and at most 10 are checked. Coins with no
        // drop stay parked at 100 on every axis.
        Assert.InRange(drops.Length, 1, 10);
        for (int i = 0; i < 10; i++)
        {
            AssertAt(i < drops.Length ? new Vector3(drops[i], 5, 0) : Vector3.one * 100, coins[i].position);
        }

        // At level 4 a coin pays 6 gold and plays the second clip.
        game.Add_Coin();
        var audi = game.GetComponent<AudioSource>();
        Assert.Equal(6, game.currentGold);
        Assert.Equal("6", game.earnGold[0].text);
        Assert.Same(game.clip_Audi[1], audi.clip);
        Assert.True(audi.isPlaying);
    }

    [Fact]
    public void Coin_rules_a_pickup_within_02_s_is_ignored_and_the_eleventh_drop_reuses_the_first_coin()
    {
        var game = Start(4);
        // The second pickup comes 0.1 s later and is ignored. The third comes 0.2 s after the
        // first and counts, bringing gold to 12.
        game.Add_Coin();
        Run(0.1f);
        game.Add_Coin();
        Assert.Equal(6, game.currentGold);
        Run(0.1f);
        game.Add_Coin();
        Assert.Equal(12, game.currentGold);

        var coins = Coins(game);
        // Sixty calls make at least 11 drops likely, so the 11th drop wraps around to coins[0].
        var drops = Drop_Coins(game, 60);
        Assert.InRange(drops.Length, 11, 20);
        AssertAt(new Vector3(drops[10], 5, 0), coins[0].position);
    }

    [Fact]
    public void Pause_stops_time_behind_the_pause_screen_and_resume_restores_it()
    {
        var game = Start(3);
        game.PauseGame();
        Assert.Equal((false, true, 0f), (game.uiCanvas.enabled, game.pauseConvas.enabled, Time.timeScale));
        game.ResumeGame();
        Assert.Equal((true, false, 1f), (game.uiCanvas.enabled, game.pauseConvas.enabled, Time.timeScale));
    }

    [Fact]
    public void Pause_rules_no_enemy_comes_out_while_time_is_stopped_and_pause_is_refused_once_the_run_ended()
    {
        var game = Start(3);
        game.PauseGame();
        // Ten paused seconds release nothing, while six running seconds pass the 5 s start delay.
        Run(10);
        Assert.Empty(Out());
        game.ResumeGame();
        Run(6);
        Assert.NotEmpty(Out());

        // Once isLost_Win is set, PauseGame leaves the UI and the time scale as they were.
        game.isLost_Win = true;
        game.PauseGame();
        Assert.Equal((true, false, 1f), (game.uiCanvas.enabled, game.pauseConvas.enabled, Time.timeScale));
    }

    [Fact]
    public void A_level_outside_1_to_20_gets_the_default_level()
    {
        var game = Start(99);
        // An unknown level falls back to 20 melee enemies, 5 gun enemies, enemy_Dame of 5 and no
        // background sprite.
        Assert.Equal(20, game.melee_Current_Enemy_Object.Count);
        Assert.Equal(5, game.gun_Current_Enemy_Object.Count);
        Assert.Equal(5, Made<Gun_Enemy_Controller>(game).Length);
        Assert.Equal(5, game.enemy_Dame);
        Assert.Null(game.back_Ground_Game.sprite);
    }

    [Fact]
    public void Level_10s_stage_4_brings_boss_1_with_a_full_bar()
    {
        var game = Start(10);
        for (int stage = 0; stage < 4; stage++)
        {
            Assert.False(game.slider_Boss_Health_Object.activeSelf);
            // The boss bar stays hidden through stages 0 to 3. Clearing stage 3 brings the boss in
            // stage 4.
            ClearStage(game);
        }

        // Single means exactly one active boss besides the prefabs.
        var boss = Object.FindObjectsOfType<Boss_Controller>(false).Single(b => !game.bossGame_Peafabs.Contains(b.gameObject));
        AssertAt(new Vector3(0, -1, 0), boss.transform.position);
        Assert.Equal(70000, boss.health);
        Assert.True(game.slider_Boss_Health_Object.activeSelf);
        Assert.Equal((70000f, 70000f), (game.slider_Boss_Health.maxValue, game.slider_Boss_Health.value));
        game.Set_Slider_Boss_Health(12345);
        Assert.Equal(12345, game.slider_Boss_Health.value);
    }

    [Fact]
    public void A_boss_health_of_0_or_less_shows_an_empty_bar()
    {
        var game = Start(10);
        // Negative health is shown as 0 on the bar.
        game.Set_Slider_Boss_Health(-5);
        Assert.Equal(0, game.slider_Boss_Health.value);
    }

    [Fact]
    public void The_death_and_summon_sounds_play_once_per_cooldown()
    {
        var game = Start(3);
        // Each sound plays once, is stopped, and is then refused until its cooldown (0.5 s or 0.4
        // s) has passed.
        foreach (var (sound, play, cooldown) in new (AudioSource, Action, float)[] { (game.enemy_Death, game.Add_Death_Sound, 0.5f), (game.summon_Enemy, game.Add_Summon_Enemy_Sound, 0.4f) })
        {
            play();
            Assert.True(sound.isPlaying);
            sound.Stop();
            play();
            Assert.False(sound.isPlaying);
            Run(cooldown);
            play();
            Assert.True(sound.isPlaying);
        }
    }

    private static Bullets_Controller Bullet(bool is_Bullet_Player)
    {
        // The bullet is created after the scene, so it is stepped by the following frames.
        var bullet = new GameObject().AddComponent<Bullets_Controller>();
        bullet.speed = 20;
        bullet.is_Bullet_Player = is_Bullet_Player;
        return bullet;
    }

    private static bool Parked_After_Hitting(Bullets_Controller bullet, string tag)
    {
        // A new object with the given tag and a Collider2D is sent into the bullet's trigger
        // handler. The bullet counts as parked when it is inactive at 100 on x and y.
        bullet.gameObject.SendMessage("OnTriggerEnter2D", new GameObject { tag = tag }.AddComponent<Collider2D>());
        return !bullet.gameObject.activeSelf && bullet.transform.position.x == 100 && bullet.transform.position.y == 100;
    }

    [Fact]
    public void A_bullet_moves_speed_times_deltaTime_and_is_parked_on_hitting_its_target()
    {
        Scene.Build();
        var bullet = Bullet(true);
        Engine.Frame(0.1f);
        // 20 × (0.1 + 0.05) = 3, checked to four decimal places because of float rounding.
        Engine.Frame(0.05f);
        Assert.Equal(3, bullet.transform.position.x, 4);
        Assert.True(Parked_After_Hitting(bullet, "Enemy"));
    }

    [Fact]
    public void Bullet_rules_each_passes_through_its_own_side_and_every_bullet_stops_at_End_Bullets()
    {
        Scene.Build();
        // A player bullet ignores a Player, and an enemy bullet ignores an Enemy. Any bullet
        // hitting End_Bullets is parked.
        Assert.False(Parked_After_Hitting(Bullet(true), "Player"));
        Assert.False(Parked_After_Hitting(Bullet(false), "Enemy"));
        Assert.True(Parked_After_Hitting(Bullet(false), "Player"));
        Assert.True(Parked_After_Hitting(Bullet(true), "End_Bullets"));
        Assert.True(Parked_After_Hitting(Bullet(false), "End_Bullets"));
    }
}
