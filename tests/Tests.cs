/*
 * Drives the scripts through SendMessage as the engine would, then checks the shared static state
 * and the objects listed in Object.Spawned.
 */
using UnityEngine;
using Xunit;

public class ScriptTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this resets the static state before every test.
    /// </summary>
    public ScriptTests()
    {
        gamemanager.isLost = false;
        gamemanager.score = questionAnswer.ans = 0;
        Object.Spawned.Clear();
    }

    [Fact]
    public void FirstOncomingCarCrashesOnce()
    {
        var car = new PlayerCar { crash = new GameObject() };
        car.SendMessage("OnTriggerEnter", new Collider { tag = "tree" });
        Assert.False(gamemanager.isLost);
        var oncoming = new Collider { tag = "oppcar" };
        car.SendMessage("OnTriggerEnter", oncoming);
        // A tree hit leaves isLost false, and a repeated oncoming hit spawns no second crash.
        car.SendMessage("OnTriggerEnter", oncoming);
        Assert.True(gamemanager.isLost);
        Assert.Same(car.crash, Assert.Single(Object.Spawned));
    }

    [Fact]
    public void RightAnswerScoresThenAsksForNewQuestion()
    {
        // With ans 2, box ans3 is the right one.
        questionAnswer.ans = 2;
        var box = TapAns3();
        Assert.Same(box.correct, box.CurrentRenderer.sprite);
        Assert.Equal(1, gamemanager.score);
        // After one second the box shows its normal sprite again and requests a new question.
        MonoBehaviour.Wait(1);
        Assert.Same(box.normal, box.CurrentRenderer.sprite);
        Assert.True(questionAnswer.needNewQuestion);
        new questionAnswer().SendMessage("Update");
        Assert.False(questionAnswer.needNewQuestion);
    }

    [Fact]
    public void WrongAnswerLoses()
    {
        // ans stays 0 from the constructor, so ans3 is wrong.
        var box = TapAns3();
        Assert.True(gamemanager.isLost);
        Assert.Equal([box.wrongSound, box.blocker], Object.Spawned);
    }

    /// <summary>
    /// Runs Start before the tap.
    /// </summary>
    static ansBox TapAns3()
    {
        var box = new ansBox { tag = "ans3", normal = new(), correct = new(), blocker = new(), wrongSound = new() };
        box.SendMessage("Start");
        box.SendMessage("OnTouchUp");
        return box;
    }
}
