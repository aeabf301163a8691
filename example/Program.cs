// Plays the engine's part for one level: builds the scene, puts the level from the first argument
// into LevelController.this_Level, wakes the scene and steps frames of 0.1 s. It also plays what
// the game's other scripts would: each enemy that comes out dies half a second later, each coin
// that drops is picked up, and pause and resume are pressed once each.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Object = UnityEngine.Object;

var game = Scene.Build();
LevelController.this_Level = args.Length > 0 ? int.Parse(args[0]) : 1;
Console.WriteLine($"level {LevelController.this_Level}");
game.gameObject.SetActive(true);

var alive = new Dictionary<GameObject, float>();
int stage = 0, melee = 0, gun = 0;
bool boss_Shown = false, waits_For_Boss = false;
int Pending() => game.melee_Current_Enemy_Object.Count + game.gun_Current_Enemy_Object.Count;

for (int frame = 1; frame < 20000 && !game.levelCompoleteCanvas.enabled && !waits_For_Boss; frame++)
{
    if (frame == 20)
    {
        game.PauseGame();
        Console.WriteLine($"pause pressed: pause screen {game.pauseConvas.enabled}, time scale {Time.timeScale}");
    }
    if (frame == 25)
    {
        game.ResumeGame();
        Console.WriteLine($"resume pressed: pause screen {game.pauseConvas.enabled}, time scale {Time.timeScale}");
    }
    Engine.Frame(0.1f);

    foreach (var enemy in Object.FindObjectsOfType<SpriteRenderer>(false).Select(r => r.gameObject).Where(e => e.tag == "Enemy" && !alive.ContainsKey(e)))
    {
        alive[enemy] = 0;
        if (enemy.GetComponent<EnemyController>() != null) melee++; else gun++;
    }
    foreach (var enemy in alive.Keys.ToList())
    {
        alive[enemy] += Time.deltaTime;
        if (alive[enemy] < 0.5f)
        {
            continue;
        }
        alive.Remove(enemy);
        enemy.SetActive(false);
        int pending = Pending();
        game.Add_Death_Sound();
        game.Spawn_Gold_Coin(enemy.transform.position);
        // A stage ends on the death that sets up the next one, starts the win, or leaves nothing.
        if (Pending() > pending || game.is_Wait_To_win_Game || alive.Count + Pending() == 0)
        {
            Console.WriteLine($"stage {stage}: {melee} melee and {gun} gun enemies released");
            stage++;
            melee = gun = 0;
            waits_For_Boss = !game.is_Wait_To_win_Game && Pending() == 0;
        }
    }
    foreach (var coin in Object.FindObjectsOfType<Transform>(false).Where(t => t.tag == "Coin" && t.position.y != 100))
    {
        game.Add_Coin();
        coin.position = Vector3.one * 100;
    }
    if (game.slider_Boss_Health_Object.activeSelf && !boss_Shown)
    {
        var boss = Object.FindObjectsOfType<Boss_Controller>(false).First(b => !game.bossGame_Peafabs.Contains(b.gameObject));
        var at = boss.transform.position;
        Console.WriteLine($"boss comes out at ({at.x}, {at.y}, {at.z}) with {boss.health} health; its bar shows {game.slider_Boss_Health.value} of {game.slider_Boss_Health.maxValue}");
        boss_Shown = true;
    }
}

if (waits_For_Boss)
{
    Console.WriteLine("the last wave is out and dead: the level now waits for its boss");
}
else if (game.levelCompoleteCanvas.enabled)
{
    Console.WriteLine($"win screen: gold {game.earnGold[2].text}, bonus {game.bouns_gold_Text.text}, total gold {game.totalGoldText[1].text}");
}
else
{
    Console.WriteLine("the level stopped before its end");
    return 1;
}
Console.WriteLine($"saved LEVELS {PlayerPrefs.GetInt("LEVELS")}, TOTALGOLD {PlayerPrefs.GetInt("TOTALGOLD")}");
return 0;
