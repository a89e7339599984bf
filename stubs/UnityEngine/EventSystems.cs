// Stand-in for the Unity engine (not rebuilt): BaseEventData, EventTriggerType (Unity's numbers) and
// EventTrigger, whose Execute stands in for the event system delivering an event to the GameObject.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
    }

    public enum EventTriggerType
    {
        PointerEnter = 0,
        PointerExit = 1,
        PointerDown = 2,
        PointerUp = 3,
        PointerClick = 4,
        Drag = 5,
        Drop = 6,
        Scroll = 7,
        UpdateSelected = 8,
        Select = 9,
        Deselect = 10,
        Move = 11,
        InitializePotentialDrag = 12,
        BeginDrag = 13,
        EndDrag = 14,
        Submit = 15,
        Cancel = 16
    }

    public class EventTrigger : MonoBehaviour
    {
        public class TriggerEvent : UnityEvent<BaseEventData>
        {
        }

        public class Entry
        {
            public EventTriggerType eventID = EventTriggerType.PointerClick;
            public TriggerEvent callback = new TriggerEvent();
        }

        public List<Entry> triggers { get; } = new List<Entry>();

        /// <summary>
        /// Delivers an event of the given EventTriggerType: the entries of that id run in order with the data.
        /// </summary>
        public void Execute(int eventId, BaseEventData eventData)
        {
            foreach (var entry in triggers.ToArray())
            {
                if ((int)entry.eventID == eventId) entry.callback.Invoke(eventData);
            }
        }
    }
}
