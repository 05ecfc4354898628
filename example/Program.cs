/*
 * Builds game objects from the stub components and calls each behaviour's private Unity message
 * methods by reflection. It sets the fields first, sends Start, then sends trigger messages in a
 * fixed order. After each call it prints the resulting state, and the tests compare those lines
 * exactly.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using static System.Console;

// GetMethod with these flags finds only private or internal instance methods, so every message
// name sent below must match one.
const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

void Send(MonoBehaviour script, string message, string tag = null)
{
    // Without a tag, the method is called with no arguments; with a tag, its one argument is a
    // Collider on a new object that carries only that tag, at the origin.
    script.GetType().GetMethod(message, Private).Invoke(script, tag == null ? null : new[] { new GameObject { tag = tag }.AddComponent<Collider>() });
}

GameObject turret = new();
SphereCollider sphere = turret.AddComponent<SphereCollider>();
Animator anim = turret.AddComponent<Animator>();
Torreta torreta = turret.AddComponent<Torreta>();
torreta.rangeAttack = 10;
// Aiming at a Send collider at the origin from (-3,0,-4) gives LookAt the difference (3,0,4),
// which normalizes to the expected (0.6,0,0.8).
torreta.head = new() { transform = new() { position = new(-3, 0, -4) } };
torreta.enemySpawn = new() { position = new(0, 1, 1) };
Send(torreta, "Start");
WriteLine($"Torreta Start: range {sphere.radius}");
Send(torreta, "OnTriggerStay", "Player");
WriteLine($"Torreta Player: trigger {anim.trigger ?? "none"}");
Send(torreta, "OnTriggerStay", "PuntodeMira");
WriteLine($"Torreta PuntodeMira: head {torreta.head.transform.forward}, trigger {anim.trigger}");
Send(torreta, "disparo");
// The shot is read from a private field, so reflection is used here as well.
WriteLine($"Torreta disparo: shot {((Rigidbody)typeof(Torreta).GetField("clone", Private).GetValue(torreta)).transform.position}");

GameObject body = new();
Rigidbody rb = body.AddComponent<Rigidbody>();
singravedad gravedad = body.AddComponent<singravedad>();
Send(gravedad, "Start");
foreach ((string message, string tag) in new[] { ("OnTriggerEnter", "Player"), ("OnTriggerEnter", "Agarrar"), ("OnTriggerExit", "Agarrar") })
{
    Send(gravedad, message, tag);
    WriteLine($"singravedad {message} {tag}: gravity {rb.useGravity}");
}

Winlevel win = new GameObject().AddComponent<Winlevel>();
// The stub's defaults make each of these start active and enabled.
win.gamemanager = new();
win.Gui = new();
win.controles = new();
win.videoplayer = new();
win.MusicaDeFondo = new();
win.characterMove1 = new();
Send(win, "Start");
WriteLine($"Winlevel Start: video {win.videoplayer.activeSelf}");
foreach (string tag in new[] { "Enemigo", "Player" })
{
    Send(win, "OnTriggerEnter", tag);
    WriteLine($"Winlevel {tag}: video {win.videoplayer.activeSelf}, GUI {win.Gui.activeSelf}, music {win.MusicaDeFondo.activeSelf}, " +
        $"controls {win.controles.activeSelf}, movement {win.characterMove1.enabled}, won {win.gamemanager.levelWon}, scene {SceneManager.loadedScene}");
}
// This resets the scene index so the line below shows whether a second Player entry loads a scene
// again; the tests expect it to stay 0.
SceneManager.loadedScene = 0;
Send(win, "OnTriggerEnter", "Player");
WriteLine($"Winlevel again: scene {SceneManager.loadedScene}");
