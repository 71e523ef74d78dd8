/// <summary>
/// Static data of one unit definition, shared by every unit of that definition.
/// </summary>
public class UnitDefinitionDO
{
    /// <summary>
    /// ResFactory name of the portrait texture.
    /// </summary>
    public string ThumbImage { get; set; }

    /// <summary>
    /// Promotion tier of this definition, as a PromoteIconEnum value.
    /// </summary>
    public int PromotionLevel { get; set; }

    public int MaxLevel { get; set; }
}
