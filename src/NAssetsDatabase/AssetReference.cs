namespace NAssetsDatabase
{
    /// <summary>
    /// A reference to an asset of the asset database, by its guid, style and level of detail.
    /// </summary>
    public abstract class AssetReference
    {
        protected AssetReference(string guid, ResStyle style, LODLevel lod)
        {
            Guid = guid;
            Style = style;
            Lod = lod;
        }

        public string Guid { get; }

        public ResStyle Style { get; }

        public LODLevel Lod { get; }
    }

    public class AssetSprite : AssetReference
    {
        private AssetSprite(string guid, string name, Category category, ResStyle style, LODLevel lod) : base(guid, style, lod)
        {
            Name = name;
            Category = category;
        }

        public string Name { get; }

        public Category Category { get; }

        public static AssetSprite Create(string guid, string name, Category category, ResStyle style, LODLevel lod)
        {
            return new AssetSprite(guid, name, category, style, lod);
        }
    }

    /// <summary>
    /// A group of sprites, such as the frames of an animation or a dropdown's option images.
    /// </summary>
    public class AssetGroupSprite : AssetReference
    {
        private AssetGroupSprite(string guid, ResStyle style, LODLevel lod) : base(guid, style, lod)
        {
        }

        public static AssetGroupSprite Create(string guid, ResStyle style, LODLevel lod)
        {
            return new AssetGroupSprite(guid, style, lod);
        }
    }

    public class AssetGif : AssetReference
    {
        private AssetGif(string guid, ResStyle style, LODLevel lod) : base(guid, style, lod)
        {
        }

        public static AssetGif Create(string guid, ResStyle style, LODLevel lod)
        {
            return new AssetGif(guid, style, lod);
        }
    }
}
