using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds, as the engine loads it, the scene that GameController's fields expect. GameController's
/// object stays inactive, so its fields can be read and changed before it is woken with
/// SetActive(true). Missing art is a blank placeholder.
/// </summary>
public static class Scene
{
    public static GameController Build()
    {
        Engine.NewScene();
        new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
        var host = new GameObject();
        host.SetActive(false);
        host.AddComponent<AudioSource>();
        host.AddComponent<Show_Inter_Ads>();
        var game = host.AddComponent<GameController>();

        game.uiCanvas = Add<Canvas>();
        game.pauseConvas = Add<Canvas>();
        game.gameoverCanvas = Add<Canvas>();
        game.levelCompoleteCanvas = Add<Canvas>();
        game.pauseConvas.enabled = game.gameoverCanvas.enabled = game.levelCompoleteCanvas.enabled = false;
        game.earnGold = new[] { Add<Text>(), Add<Text>(), Add<Text>() };
        game.totalGoldText = new[] { Add<Text>(), Add<Text>() };
        game.bouns_gold_Text = Add<Text>();
        game.back_Ground_Game = Add<SpriteRenderer>();
        game.back_Ground_Game_Trans = game.back_Ground_Game.transform;
        game.sprite_BackGround = new[] { new Sprite(), new Sprite() };
        game.clip_Audi = new[] { new AudioClip(), new AudioClip() };
        game.enemy_Death = Add<AudioSource>();
        game.summon_Enemy = Add<AudioSource>();
        game.slider_Boss_Health = Add<Slider>();
        game.slider_Boss_Health_Object = game.slider_Boss_Health.gameObject;
        game.slider_Boss_Health_Object.SetActive(false);

        // Enemies are pooled: their prefabs, and so every copy, stay inactive until released.
        game.enemy_Peafabs = new GameObject[17];
        for (int i = 0; i < game.enemy_Peafabs.Length; i++)
        {
            var enemy = new GameObject { tag = "Enemy" };
            enemy.SetActive(false);
            enemy.AddComponent<SpriteRenderer>();
            if (i < 14)
            {
                enemy.AddComponent<EnemyController>();
            }
            else
            {
                enemy.AddComponent<Gun_Enemy_Controller>();
            }
            game.enemy_Peafabs[i] = enemy;
        }
        game.bossGame_Peafabs = new[] { Add<Boss_Controller>().gameObject, Add<Boss_Controller>().gameObject };
        game.gold_Coin_Peafabs = new GameObject { tag = "Coin" };
        game.gold_Coin_Peafabs.transform.position = Vector3.one * 100;
        return game;
    }

    private static T Add<T>() where T : Component, new()
    {
        return new GameObject().AddComponent<T>();
    }
}
