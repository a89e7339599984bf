/*
 * Stores which kind of image to show and a source for each kind: one sprite, a gif, or a sprite
 * group for frame animation.
 */
using Common._3dpControl;
using UnityEngine;

namespace ImageControl
{
    /// <summary>
    /// An image: a sprite, a gif or a frame animation.
    /// </summary>
    public class ImageControl : ControlBase
    {
        public OwnBuilt.UI.ImageType ImageType { get; set; }

        public NAssetsDatabase.AssetSprite ImageSource { get; set; }

        public NAssetsDatabase.AssetGif GifSource { get; set; }

        public NAssetsDatabase.AssetGroupSprite SquenceSprites { get; set; }

        /// <summary>
        /// Defaults to opaque white, every component 1, so an untinted image keeps its own colours.
        /// </summary>
        public Color Color { get; set; } = new Color(1f, 1f, 1f, 1f);

        public OwnBuilt.UI.FrameAnimFpsType Fps { get; set; }

        public OwnBuilt.UI.FrameAnimPlayType PlayMode { get; set; }

        public OwnBuilt.UI.FilledType FillType { get; set; }
    }
}
