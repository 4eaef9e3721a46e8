/*
 * Holds one main-task tip per level, which TaskUI indexes by GameManager's level.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "MainTaskTip", menuName = "TaskTip", order = 0)]
public class TipText : ScriptableObject
{
   public string[] levelMainTaskTip;
}
