using UnityEngine;

namespace Common._3dpControl
{
    public static class ControlUtility
    {
        /// <summary>
        /// The control component of the GameObject, or null.
        /// </summary>
        public static T Get3DpControl<T>(GameObject go) where T : class
        {
            return go.GetComponent<T>();
        }
    }
}
