using System.Collections.Generic;
using Protos;

/// <summary>
/// What the last battle gave the player.
/// </summary>
public class BattleResultDO
{
    /// <summary>
    /// The opponent beaten and the rewards for it.
    /// </summary>
    public OpponentDO Opponent { get; set; }

    /// <summary>
    /// Achievements of the running game event's banner won in the battle.
    /// </summary>
    public List<Achievement> EventBannerAchievementAwards { get; set; }

    public BattleResultDO()
    {
        Opponent = new OpponentDO();
        EventBannerAchievementAwards = new List<Achievement>();
    }
}
