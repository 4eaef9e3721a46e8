/*
 * Models tasks: a Tasking counts completions toward its Task's goal and also serves as a main task
 * through IMainTask. TaskManager holds both behind a static instance set in Awake.
 */
using TaskAddOn;
using UnityEngine;

namespace TaskAddOn
{
    public interface IMainTask
    {
        string taskTips { get; }
        bool ok { get; }
    }
}

namespace TaskManager
{
    public class TaskManager : MonoBehaviour
    {
        public static TaskManager instance;
        //其他任务
        public Tasking[] taskings;
        //主任务
        public IMainTask mainTask;

        void Awake()
        {
            instance = this;
        }
    }

    public class Task
    {
        public string taskTip;
        public int count;
    }

    public class Tasking : IMainTask
    {
        public Task task;
        //已完成次数
        public int count;
        /// <summary>
        /// Done once count reaches the goal: 1 of 3 is not done, 3 is.
        /// </summary>
        public bool ok => count >= task.count;
        public string taskTips => task.taskTip;
    }
}
