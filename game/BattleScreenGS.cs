using UnityEngine;

/// <summary>
/// The battle screen. BattleSystem is the object that runs the battle.
/// </summary>
public class BattleScreenGS : GameState
{
    public GameObject BattleSystem { get; set; }

    public void DestroyBattleSystem()
    {
        LC.Destroy(BattleSystem);
        BattleSystem = null;
    }
}
