// Stand-in for the host: builds the scene, plays frames, prints what they show.
using System;
using System.Linq;
using UnityEngine;

new GameObject("EventSystem").AddComponent<UnityEngine.EventSystems.EventSystem>();
var game = new GameObject("Game");
game.AddComponent<BoardManager>().activeDifficult = new() { title = args[0] };
PlayerPrefs.SetInt(args[0], int.Parse(args[1]));
game.AddComponent<GameManager>().gameScore = int.Parse(args[2]);
game.AddComponent<ZumaManager>().objectsPool = [new("red"), new("blue")];
var popup = new GameObject("Popup");
popup.SetActive(false);
var collider = popup.AddComponent<BoxCollider2D>();
var animator = popup.AddComponent<Animator>();
var panel = game.AddComponent<PopupController>().popup = popup.AddComponent<UIController>();
var timer = popup.AddComponent<VideoTimer>();
timer.scoreField = new();
timer.timeField = new();
timer.circleImage = new();
Time.Tick(0);

foreach (var row in game.transform.children.GroupBy(t => t.position.y))
    Console.WriteLine($"row {row.Key}: " + string.Join(", ", row.OrderBy(t => t.position.x).Select(t => $"{t.position.x} {t.gameObject.name}")));

panel.ShowPanel();
Console.WriteLine(timer.scoreField.text);
for (float second = 0.5f; second <= 6; second += 0.5f)
{
    Time.Tick(0.5f);
    if (args.Length > 3 && second == float.Parse(args[3])) timer.ForceEnd();
    Console.WriteLine($"{second}s: {timer.timeField.text} {timer.circleImage.fillAmount} {animator.state} {collider.enabled}");
}
panel.Disable();
Console.WriteLine($"best {PlayerPrefs.GetInt(args[0])}");
