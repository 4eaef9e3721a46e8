// Stand-in for Unity UI and TextMesh Pro: only what the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; public Color color; }

    /// <summary>
    /// Unlike Unity's Toggle, setting isOn here raises no onValueChanged.
    /// </summary>
    public class Toggle : MonoBehaviour { public bool isOn; }

    public class Button : MonoBehaviour
    {
        public ButtonClickedEvent onClick = new();

        public class ButtonClickedEvent : List<Action>
        {
            public void AddListener(Action call) => Add(call);
            public void Invoke() => ForEach(call => call());
        }
    }
}

namespace TMPro
{
    public class TMP_Text : UnityEngine.MonoBehaviour { public string text; }
}
