/// <summary>
/// The promotion icon of each promotion level a unit definition can have; the value is the level.
/// Each name forms its texture through ResFactoryUtil.FormatEnumAsTextureString.
/// </summary>
public enum PromoteIconEnum
{
    Promote0 = 0,
    Promote1 = 1,
    Promote2 = 2,
    Promote3 = 3
}
