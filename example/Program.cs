// Plays the Unity engine's part in one short round.
using UnityEngine;

new PlayerCar().SendMessage("OnTriggerEnter", new Collider { tag = "oppcar" });
var box = new ansBox { tag = "ans1" };
box.SendMessage("Start");
box.SendMessage("OnTouchUp");
MonoBehaviour.Wait(1);
new questionAnswer().SendMessage("Update");
System.Console.WriteLine($"lost: {gamemanager.isLost}, score: {gamemanager.score}, next right box: ans{questionAnswer.ans + 1}");
