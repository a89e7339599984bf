using Common._3dpControl;

namespace UIEditor.Control.Layer
{
    /// <summary>
    /// Moves a control among the layers of its parent.
    /// </summary>
    public interface ILayerManager
    {
        void UpdateLevel(IControl control, int newLayerIndex);

        void SetLowerLevel(IControl control);

        void SetLowestLevel(IControl control);

        void SetToperLevel(IControl control);

        void SetTopestLevel(IControl control);
    }
}
