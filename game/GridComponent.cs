/*
 * A base for grids: Start has the subclass fill the drop-point list, which starts empty.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class GridComponent : MonoBehaviour
{
    public List<GameObject> dropPointObjectList = new List<GameObject>();

    public virtual void Start()
    {
        PopulateDropPointList();
    }

    public abstract void PopulateDropPointList();

    void Update()
    {

    }
}
