/*
 * Builds and refreshes the task panel. On the first Update it creates one row per entry in
 * TaskManager's taskings from a prefab. After that, every frame it updates each row's checkmark,
 * fade and progress label, and ticks the main task toggle once that task reports done. Rows in
 * otherTaskToggle match taskings by index, so the refresh loop depends on that build having run.
 * Before the tip is unlocked, the tip button requests a video ad, and its callback sets the unlock
 * flag.
 */
using System.Collections.Generic;
using TaskAddOn;
using TaskManager;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class TaskUI : MonoBehaviour
{
    //主任务状态
    public Toggle mainTaskToggle;
    //主任务提示文本
    public Text mainTaskTipText;
    //关闭按钮
    public Button closeButton;
    public Button tipButton;
    //其他任务的组件--贴图任务内容
    public RectTransform otherTaskContent;
    //其他任务的组件--贴图任务内容下的任务状态组件--Toggle
    private List<GameObject> otherTaskToggle;

    //其他任务的组件--贴图任务内容下的文字组件
    private List<Text> otherTaskText;

    //其他任务预制体
    public GameObject otherTaskPre;

    //传进来的其他任务数组
    private Tasking[] taskings;
    //传进来的主任务
    private IMainTask mainTask;


    public GameObject tip;
    public Text tipText;
    public TipText asset;
    [HideInInspector] public bool unlockCurrentLevelTip;
    // Start is called before the first frame update
    void Start()
    {
        //初始化
        GetComponent<Animator>().StartPlayback();
        // The tip button is optional, and without one no tip listener is added.
        if (tipButton)
        {
            tipButton.onClick.AddListener(ShowTip);
        }
        closeButton.onClick.AddListener(GamePlayUIManager.instance.ShowTaskUI);
        unlockCurrentLevelTip = false;
    }
    /// <summary>
    /// Lets the row build run once, reading TaskManager's data on the first Update instead of in
    /// Start.
    /// </summary>
    private bool start = true;
    // Update is called once per frame
    void Update()
    {
        if (start)
        {
            start = false;
            //初始化记录任务状态的列表
            otherTaskToggle = new List<GameObject>();
            //初始化任务信息
            taskings = TaskManager.TaskManager.instance.taskings;
            //遍历。实例化
            foreach (var tasking in taskings)
            {
                // Row prefab layout by child index: child 1 is the tip Text, whose first child is
                // the progress TMP_Text, and child 2 is the marker shown when the task is done.
                GameObject tmp = Instantiate(otherTaskPre);
                tmp.GetComponent<RectTransform>().SetParent(otherTaskContent);
                // SetParent keeps the world transform by default, so the local scale is reset to
                // one.
                tmp.GetComponent<RectTransform>().localScale = Vector3.one;
                //把提示写上
                tmp.GetComponent<Toggle>().isOn = false;
                tmp.transform.GetChild(1).GetComponent<Text>().text = tasking.task.taskTip;
                //存下来
                otherTaskToggle.Add(tmp);
            }
            //主任务
            mainTask = TaskManager.TaskManager.instance.mainTask;
            mainTaskTipText.text = mainTask.taskTips;
        }
        //任务随时更新
        for (int i = 0; i < taskings.Length; i++)
        {
            var tasking = taskings[i];
            // Index i lines up with taskings because both lists were filled in the same loop.
            GameObject tar = otherTaskToggle[i];
            //检查任务是否完成
            if (tasking.ok)
            {
                tar.GetComponent<Toggle>().isOn = true;
                tar.transform.GetChild(2).gameObject.SetActive(true);
                //Text字体变色
                Text tarText = tar.transform.GetChild(1).GetComponent<Text>();
                Color color = tarText.color;
                // An alpha of 128/255 is about 0.5, which fades finished rows.
                tarText.color = new Color(color.r, color.g, color.b, 128 / 255f);
                //提示显示变色
                tar.transform.GetChild(1).GetChild(0).GetComponent<TMP_Text>().text =
                   "<#FF6D83>(</color>" + "<#6DC2FF>" + tasking.task.count + "</color>" + "<#FF6D83>/" +
                   tasking.task.count + ")</color>";
            }
            else
            {
                // Shows current progress over the required count, e.g. 2 of 5 reads "(2/5)". A
                // finished task shows the required count on both sides.
                tar.transform.GetChild(1).GetChild(0).GetComponent<TMP_Text>().text =
                    "<#FF6D83>(</color>"+"<#6DC2FF>"+tasking.count+"</color>"+"<#FF6D83>/" + tasking.task.count +")</color>";
            }
        }
        
        // The main toggle is only ever switched on here, never cleared.
        if (mainTaskToggle.isOn != true && mainTask.ok == true)
        {
            mainTaskToggle.isOn = mainTask.ok;
        }
    }

    public void ShowTip()
    {
        if (unlockCurrentLevelTip)
        {
            tip.SetActive(!tip.activeInHierarchy);
            // Picks the tip by GameManager's level and turns literal backslash-n pairs into line
            // breaks.
            tipText.text = asset.levelMainTaskTip[GameManager.instance.level].Replace("\\n", "\n");
        }
        else
        {
            // The callback only sets the flag, so the tip appears on the next click.
            AndroidTool.single.CallAdEvent(AndroidToolEnum.VideoClick,ShowTipCallBack);
        }
        
    }

    void ShowTipCallBack()
    {
        unlockCurrentLevelTip = true;
    }
}
