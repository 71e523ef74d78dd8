/*
 * Checks that a reward map's total stars come from its highest step, that steps sort in ascending
 * star order, and that a table's max key is its largest key. Empty inputs give zero.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class QuestTableTests
{
    private static PveRewardMapStep Step(int stars)
    {
        return new PveRewardMapStep { StarCount = stars, RewardId = "r" + stars };
    }

    [Fact]
    public void MapStarsAreTheHighestStepStepsSortByStarsAndMaxKeyIsTheLargest()
    {
        var map = new PveRewardMap { Id = "map1" };
        map.Steps.AddRange(new[] { Step(6), Step(3), Step(9) });
        // The total is read before sorting, so the highest step (9) is found in the middle of the
        // list rather than taken from its end.
        Assert.Equal(9, map.GetMapTotalStars());
        map.Steps.Sort();
        Assert.Equal(new[] { "r3", "r6", "r9" }, map.Steps.Select(step => step.RewardId));
        // A separately built six-star step compares equal to the sorted middle step, so comparison
        // does not depend on object identity.
        Assert.Equal(0, Step(6).CompareTo(map.Steps[1]));

        var table = new TableItem { Items = new Dictionary<int, int> { { 1, 10 }, { 4, 40 }, { 2, 20 } } };
        Assert.Equal(4, table.GetMaxKey());
    }

    [Fact]
    public void EmptyInputGivesZero()
    {
        Assert.Equal(0, new PveRewardMap().GetMapTotalStars());
        Assert.Equal(0, new TableItem().GetMaxKey());
    }
}
