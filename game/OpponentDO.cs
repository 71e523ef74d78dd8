using System.Collections.Generic;

/// <summary>
/// The opponent of a battle.
/// </summary>
public class OpponentDO
{
    /// <summary>
    /// Currency the player was given in the battle against this opponent, with the reason for each.
    /// </summary>
    public List<CurrencyRewardDO> CurrencyRewards { get; set; }

    public OpponentDO()
    {
        CurrencyRewards = new List<CurrencyRewardDO>();
    }
}
