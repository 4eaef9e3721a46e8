/*
 * Checks the wired scenes through their public fields. xUnit builds a fresh Scenes for each test,
 * so each test starts from the constructor's state.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests : Scenes
{
    [Fact]
    public void TaskPanel()
    {
        var item = task.otherTaskContent.GetChild(0);
        // The first item's progress text shows coins' count of 1 inside the colored tag.
        Assert.Contains("<#6DC2FF>1</color>", item.GetChild(1).GetChild(0).GetComponent<TMP_Text>().text);
        // Raising the count to the goal of 3 makes the task ok, and the next Frame must tick both
        // toggles.
        coins.count = 3;
        MonoBehaviour.Frame();
        Assert.True(item.GetComponent<Toggle>().isOn);
        Assert.True(task.mainTaskToggle.isOn);
        task.closeButton.onClick.Invoke();
        Assert.False(task.gameObject.activeInHierarchy);
    }

    [Fact]
    public void LevelTip()
    {
        task.tipButton.onClick.Invoke();
        // Without a watched video the first click does nothing visible; after watching, one click
        // still leaves the tip hidden and the next shows it.
        AndroidTool.single.videoWatched = true;
        task.tipButton.onClick.Invoke();
        Assert.False(task.tip.activeInHierarchy);
        task.tipButton.onClick.Invoke();
        Assert.True(task.tip.activeInHierarchy);
        Assert.Equal("Key\nDoor", task.tipText.text);
    }

    [Fact]
    public void Countdown()
    {
        for (int i = 0; i < 180; i++)
        {
            Assert.False(game.loseUI.activeInHierarchy);
            MonoBehaviour.Frame();
        }
        Assert.True(game.loseUI.activeInHierarchy);
    }

    [Fact]
    public void UnlockDialog()
    {
        unlock.unlockButton.onClick.Invoke();
        Assert.All(select.levelLocks, levelLock => Assert.False(levelLock.activeInHierarchy));
        unlock.backButton.onClick.Invoke();
        Assert.False(unlock.gameObject.activeInHierarchy);
    }
}
