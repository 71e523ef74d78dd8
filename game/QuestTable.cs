/*
 * Plain data records for table-driven content: quests and their condition trees, unit promotion
 * materials, PvE level limits and star-reward maps, soul-binding prices, keyed tables and tip
 * weights. A QuestComponent holds two QuestConditions (pre and complete). Each QuestConditions
 * holds a list of ConditionGroup, and each ConditionGroup holds a list of ConditionItem. Only
 * PveRewardMapStep, PveRewardMap and TableItem add logic: they order steps by stars, find the top
 * star count and find the largest key.
 */
using UnityEngine;
using System.Collections.Generic;

public class ConditionItem
{
	private int _type;
	private string _targetId;
	private int _amount;
	private int _showType;

	public int Type
	{
		get
		{
			return _type;
		}
		set
		{
			_type = value;
		}
	}

	public string TargetId
	{
		get
		{
			return _targetId;
		}
		set
		{
			_targetId = value;
		}
	}

	public int Amount
	{
		get {
			return _amount;
		}
		set {
			_amount = value;
		}
	}

	public int ShowType
	{
		get {
			return _showType;
		}
		set {
			_showType = value;
		}
	}

}

public class ConditionGroup
{
	/// <summary>
	/// Starts as an empty list, so items can be added at once; the setter still accepts null.
	/// </summary>
	private List<ConditionItem> _group = new List<ConditionItem>();

	public List<ConditionItem> Group
	{
		get
		{
			return _group;
		}
		set
		{
			_group = value;
		}
	}
}

public class QuestConditions
{
	private int _type;
	private List<ConditionGroup> _groups = new List<ConditionGroup>();

	public int Type
	{
		get
		{
			return _type;
		}
		set
		{
			_type = value;
		}
	}

	public List<ConditionGroup> Groups
	{
		get
		{
			return _groups;
		}
		set
		{
			_groups = value;
		}
	}

}


public class QuestComponent
{
	private string _id;
	private string _groupId;
	private int _type;
	private string _beginTime;
	private string _endTime;
	private bool _showCountdown;
	private int _timeLimit;
	private bool _repetable;
	private int _weight;
	private string _title;
	private string _icon;
	private string _background;
	private string _description;
	private int _actionType;
	private string _awardsID;
	/// <summary>
	/// Both condition sets are created up front, so a new quest has empty, non-null conditions
	/// until they are replaced.
	/// </summary>
	private QuestConditions _preConditions = new QuestConditions();
	private QuestConditions _completeConditions = new QuestConditions();

	public string Id
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

	public string GroupId
	{
		get
		{
			return _groupId;
		}
		set
		{
			_groupId = value;
		}
	}

	public int Type
	{
		get {
			return _type;
		}
		set {
			_type = value;
		}
	}

	public string BeginTime
	{
		get {
			return _beginTime;
		}
		set {
			_beginTime = value;
		}
	}

	public string EndTime
	{
		get {
			return _endTime;
		}
		set {
			_endTime = value;
		}
	}

	public bool ShowCountdown
	{
		get {
			return _showCountdown;
		}
		set {
			_showCountdown = value;
		}
	}

	public int TimeLimit
	{
		get {
			return _timeLimit;
		}
		set {
			_timeLimit = value;
		}
	}

	public bool Repetable
	{
		get {
			return _repetable;
		}
		set {
			_repetable = value;
		}
	}

	public int Weight
	{
		get {
			return _weight;
		}
		set {
			_weight = value;
		}
	}

	public string Title
	{
		get {
			return _title;
		}
		set {
			_title = value;
		}
	}

	public string Icon
	{
		get {
			return _icon;
		}
		set {
			_icon = value;
		}
	}

	public string Background
	{
		get {
			return _background;
		}
		set {
			_background = value;
		}
	}

	public string Description
	{
		get {
			return _description;
		}
		set {
			_description = value;
		}
	}

	public int ActionType
	{
		get {
			return _actionType;
		}
		set {
			_actionType = value;
		}
	}

	public string AwardsID
	{
		get {
			return _awardsID;
		}
		set {
			_awardsID = value;
		}
	}

	public QuestConditions PreConditions
	{
		get
		{
			return _preConditions;
		}
		set
		{
			_preConditions = value;
		}
	}

	public QuestConditions CompleteConditions
	{
		get
		{
			return _completeConditions;
		}
		set
		{
			_completeConditions = value;
		}
	}

}




public class PromoteMaterialInfo
{
	private string _MaterialID;
	private int _MaterialAmount;
	public string MaterialID
	{
		get
		{
			return _MaterialID;
		}
		set
		{
			_MaterialID = value;
		}
	}
	public int MaterialAmount
	{
		get
		{
			return _MaterialAmount;
		}
		set
		{
			_MaterialAmount = value;
		}
	}
}

public class UnitPromoteMaterialInfo
{
	private string _UnitID;
	/// <summary>
	/// Starts empty rather than null, so callers can add materials without creating the list first.
	/// </summary>
	private List<PromoteMaterialInfo> _promoteMaterialInfos = new List<PromoteMaterialInfo>();
	public string UnitID
	{
		get
		{
			return _UnitID;
		}
		set
		{
			_UnitID = value;
		}
	}
	public List<PromoteMaterialInfo> promoteMaterialInfos
	{
		get
		{
			return _promoteMaterialInfos;
		}
		set
		{
			_promoteMaterialInfos = value;
		}
	}
}



public class PvELvlCond
{
	private string pveMapId;
	private int limitLvl;

	public string PveMapId
	{
		get {
			return pveMapId;
		}
		set {
			pveMapId = value;
		}
	}

	public int LimitLvl
	{
		get {
			return limitLvl;
		}
		set {
			limitLvl = value;
		}
	}
}



/// <summary>
/// Steps compare by StarCount alone, so a list of steps sorts in ascending star order; RewardId
/// plays no part.
/// </summary>
public class PveRewardMapStep : System.IComparable
{
	private int _starCount;
	private string _rewardId;

	public int StarCount
	{
		get
		{
			return _starCount;
		}
		set
		{
			_starCount = value;
		}
	}

	public string RewardId
	{
		get
		{
			return _rewardId;
		}
		set
		{
			_rewardId = value;
		}
	}

	public int CompareTo(object obj)
	{
		try
		{
			// A null or non-step argument makes 'as' give null, so reading StarCount below throws.
			// The catch rethrows that as a plain System.Exception that keeps only the message.
			PveRewardMapStep other = obj as PveRewardMapStep;
			if (this.StarCount > other.StarCount)
			{
				return 1;
			}
			else if (this.StarCount < other.StarCount)
			{
				return -1;
			}
			// Equal star counts compare as 0, and List.Sort is unstable, so steps with equal stars
			// have no fixed order after sorting.
			return 0;
		}
		catch (System.Exception e)
		{
			throw new System.Exception(e.Message);
		}
	}
}

public class PveRewardMap
{
	private string _id;
	private List<PveRewardMapStep> _steps = new List<PveRewardMapStep>();

	public string Id
	{
		get
		{
			return _id;
		}
		set
		{
			_id = value;
		}
	}

    public List<PveRewardMapStep> Steps
	{
		get
		{
			return _steps;
		}
		set
		{
			_steps = value;
		}
	}

	/// <summary>
	/// Returns the highest StarCount among the steps, not a sum: steps of 3, 6 and 9 stars give 9.
	/// Because the scan starts from 0, an empty list gives 0, and so do steps whose counts are all
	/// negative.
	/// </summary>
	public int GetMapTotalStars()
	{
		int stars = 0;
		foreach (PveRewardMapStep step in _steps)
		{
			if (stars < step.StarCount)
			{
				stars = step.StarCount;
			}
		}
		return stars;
	}
}


public class SoulBindingRow
{
	/// <summary>
	/// These are public fields rather than properties, unlike the rest of this file; both default
	/// to 0.
	/// </summary>
	public int currency;
	public int price;
}


public class TableItem
{
	private string _name = null;
	/// <summary>
	/// Maps int keys to int values; GetMaxKey reads only the keys.
	/// </summary>
	private Dictionary<int, int> _items = new Dictionary<int, int>();

	public string Name
	{
		get {
			return _name;
		}
		set {
			_name = value;
		}
	}

	public Dictionary<int, int> Items
	{
		get {
			return _items;
		}
		set {
			_items = value;
		}
	}

	/// <summary>
	/// Scans every key and returns the largest, so keys {1, 4, 2} give 4. Because the scan starts
	/// at 0, an empty table, or one whose keys are all negative, returns 0.
	/// </summary>
	public int GetMaxKey()
	{
		int max_key = 0;

		foreach(KeyValuePair<int, int> pair in Items)
		{
			if(pair.Key > max_key)
				max_key = pair.Key;
		}

		return max_key;
	}
}


public class TipUnitInfo
{
	private int _UnitTypeID;
	private int _UnitTipWeight;
	private int _UnitRandomNum;
	
	public int UnitTypeID
	{
		set
		{
			_UnitTypeID = value;			
		}
		get
		{
			return _UnitTypeID;
		}
	}
	
	public int UnitTipWeight
	{
		set
		{
			_UnitTipWeight = value;
		}
		get
		{
			return _UnitTipWeight;
		}
	}	
	
	public int UnitRandomNum
	{
		set
		{
			_UnitRandomNum = value;
		}
		get
		{
			return _UnitRandomNum;
		}
	}		
}


public class TipDetailInfo
{
	private string _TipDetail;
	private int _DetailWeight;
	
	public string TipDetail
	{
		set
		{
			_TipDetail = value;
		}
		get
		{
			return _TipDetail;
		}
	}
	
	public int DetailWeight
	{
		get
		{
			return _DetailWeight;
		}
		set
		{
			_DetailWeight = value;
		}
	}
}
