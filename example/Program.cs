/*
 * Drives the game from the console. It reads the cross-promotion feed from the address in the
 * first argument, then builds a GameManager with 24 creatures, of which only the first shows.
 * After running Awake and Start, it passes each input line to the game as a pressed button.
 */
using System;
using System.Linq;
using System.Numerics;

using UnityEngine;

/// <summary>
/// Does the engine's part: sets up the scene, then hands each typed button to the showing panel.
/// </summary>
static class Program
{
    internal static void Main(string[] args)
    {
        new CrossAd { feedUrl = args[0] }.SendMessage("Awake");
        var game = new GameManager
        {
            pokemons = Enumerable.Range(0, 24).Select(i => new GameObject("Creature" + i) { activeSelf = i == 0 }).ToArray(),
            pokeBallPrefab = new GameObject("PokeBall"),
            pokeBallSpawn = new GameObject("Spawn") { transform = { position = new Vector3(0, 0, 2) } },
            menuPanel = new GameObject("Menu"),
            gamePanel = new GameObject("Game") { activeSelf = false },
        };
        game.SendMessage("Awake");
        game.SendMessage("Start");
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // Each line becomes a button named by its text. It goes to Menu while the menu panel
            // shows and to GameUI once it is hidden.
            game.SendMessage(game.menuPanel.activeSelf ? "Menu" : "GameUI", new GameObject(line));
        }
    }
}
