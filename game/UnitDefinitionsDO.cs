using System.Collections.Generic;

/// <summary>
/// Every unit definition, by definition id.
/// </summary>
public class UnitDefinitionsDO
{
    private Dictionary<string, UnitDefinitionDO> _unitDefinitions = new Dictionary<string, UnitDefinitionDO>();

    public Dictionary<string, UnitDefinitionDO> UnitDefinitions
    {
        get { return _unitDefinitions; }
    }
}
