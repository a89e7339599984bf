using UnityEngine;

namespace AgentSystemExtension
{
    public partial class AgentComponent_GUI
    {
        // Each lookup returns true when the control is not found (or is of another kind), after logging it,
        // so that the caller returns at once.
        private bool GetButtonControl(string guid, out ButtonControl.ButtonControl buttonControl)
        {
            return GetControl(guid, out buttonControl);
        }

        private bool GetInputFieldControl(string guid, out InputFieldControl.InputFieldControl inputField)
        {
            return GetControl(guid, out inputField);
        }

        private bool GetSwitchControl(string guid, out SwitchControl.SwitchControl switchControl)
        {
            return GetControl(guid, out switchControl);
        }

        private bool GetProgressbar(string guid, out ProgressbarControl.ProgressbarControl progressbarControl)
        {
            return GetControl(guid, out progressbarControl);
        }

        private bool GetControl<T>(string guid, out T control) where T : class
        {
            control = FindControl(guid) as T;
            if (control != null)
                return false;

            Debug.LogErrorFormat("没有找到3dp ui --- guid : {0}", guid);
            return true;
        }
    }
}
