/// <summary>
/// An amount of one currency given to the player, and why.
/// </summary>
public class CurrencyRewardDO
{
    public enum RewardReasonCode
    {
        NONE,
        PLAYER_LEVEL_UP_BONUS
    }

    public RewardReasonCode RewardReason { get; set; }

    /// <summary>
    /// The currency's type id; 4 is gold.
    /// </summary>
    public int CurrencyType { get; set; }

    public int Quantity { get; set; }
}
