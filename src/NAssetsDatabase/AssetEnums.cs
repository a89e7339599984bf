/*
 * Lists the asset categories, visual styles and levels of detail that asset references use.
 */
namespace NAssetsDatabase
{
    public enum Category
    {
        Texture,
        Sprite,
        Icon
    }

    public enum ResStyle
    {
        Default,
        Light,
        Dark
    }

    public enum LODLevel
    {
        LOD0,
        LOD1,
        LOD2
    }
}
