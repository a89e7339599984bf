using System;
using UnityEngine;

namespace GUISceneManager
{
    public static class ColorExtension
    {
        /// <summary>
        /// Clamps each component of the colour to 0..1.
        /// </summary>
        public static Color Check(Color color)
        {
            return new Color(Math.Clamp(color.r, 0f, 1f), Math.Clamp(color.g, 0f, 1f), Math.Clamp(color.b, 0f, 1f), Math.Clamp(color.a, 0f, 1f));
        }
    }
}
