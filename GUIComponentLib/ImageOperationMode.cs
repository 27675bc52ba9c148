namespace GUIComponentLib
{
    public enum ImageOperationMode
    {
        None,
        Normal,
        Stretch,
        ScaleToFit,
        Tile,
        Flip,
        AutoSize,
        UseServiceMode,
        Noraml = Normal,
        STRETCH = Stretch,
        TileImage = Tile
    }
}
