// The start: the Unity editor's part, both scenes wired as the inspector would.
using TaskManager;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class Scenes
{
    /// <summary>
    /// One Tasking serves as both the main task and the only other task: its goal is 3 and it has
    /// been done once.
    /// </summary>
    public Tasking coins = new() { task = new Task { taskTip = "Coins", count = 3 }, count = 1 };
    public GamePlayUIManager game;
    public TaskUI task;
    public SelectLevelUI select;
    public UnlockLevelUI unlock;

    /// <summary>
    /// The active flag is set in the initializer, before AddComponent runs the component's Awake.
    /// Objects made inactive get no Start or Update until they are shown.
    /// </summary>
    static T Make<T>(bool active = true) where T : Component, new() => new GameObject { activeInHierarchy = active }.AddComponent<T>();

    public Scenes()
    {
        // Clears the behaviours left by an earlier Scenes, such as another test's, so Frame drives
        // only this one.
        MonoBehaviour.behaviours.Clear();
        //Play scene
        Make<GameManager>().level = 1;
        var taskManager = Make<TaskManager.TaskManager>();
        taskManager.mainTask = coins;
        taskManager.taskings = new[] { coins };
        task = Make<TaskUI>();
        task.gameObject.AddComponent<Animator>();
        game = Make<GamePlayUIManager>();
        game.taskUI = task.gameObject;
        game.loseUI = Make<Text>(false).gameObject;
        Make<TimeText>().timeText = Make<Text>();
        task.mainTaskToggle = Make<Toggle>();
        task.mainTaskTipText = Make<Text>();
        task.closeButton = Make<Button>();
        task.tipButton = Make<Button>();
        task.otherTaskContent = Make<RectTransform>();
        task.tipText = Make<Text>(false);
        task.tip = task.tipText.gameObject;
        // Index 1 matches level 1, and LevelTip expects its escaped \n to come out as a line
        // break.
        task.asset = new TipText { levelMainTaskTip = new[] { "", "Key\\nDoor" } };
        //item prefab: Text, Text with a TMP_Text, check mark
        var item = Make<Toggle>().transform;
        Make<Text>().transform.SetParent(item);
        var progress = Make<Text>().transform;
        progress.SetParent(item);
        // TaskPanel reads this TMP_Text as GetChild(1).GetChild(0).
        Make<TMP_Text>().transform.SetParent(progress);
        Make<Text>(false).transform.SetParent(item);
        task.otherTaskPre = item.gameObject;
        //Menu scene
        var menu = Make<MainMenuUIManager>();
        select = Make<SelectLevelUI>();
        select.levelLocks = new[] { new GameObject(), new GameObject() };
        menu.selectLevelUI = select.gameObject;
        unlock = Make<UnlockLevelUI>();
        unlock.backButton = Make<Button>();
        unlock.unlockButton = Make<Button>();
        menu.unlockLevelUI = unlock.gameObject;
        // This first Frame runs Start on the active behaviours, so each test begins one frame in.
        MonoBehaviour.Frame();
    }

    public static void Main()
    {
        var scenes = new Scenes();
        // Runs 180 more frames, as the Countdown test does, and that test expects the lose panel
        // to be shown by then.
        for (int i = 0; i < 180; i++) MonoBehaviour.Frame();
        System.Console.WriteLine("Lost: " + scenes.game.loseUI.activeInHierarchy);
    }
}
