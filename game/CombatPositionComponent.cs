/*
 * Marks one combat grid cell by its coordinates and switches its renderer's visibility and
 * material. Each method first checks that a renderer exists and does nothing otherwise.
 */
using UnityEngine;

public class CombatPositionComponent : MonoBehaviour
{
    public int CellX;
    public int CellY;
    public Material normalMaterial;
    public Material unavailableMaterial;
    public GameObject PositionPlug;
    void Start()
    {
    }

    void Update()
    {
    }

    public void Hide()
    {
        if (this.gameObject.renderer != null)
        {
            this.gameObject.renderer.enabled = false;
        }
    }

    public void Show()
    {
        if (this.gameObject.renderer != null)
        {
            this.gameObject.renderer.enabled = true;
        }
        
    }

    public void Highlight()
    {
        if (this.gameObject.renderer != null)
        {
            // Highlighting swaps in the unavailable material, and UnHighlight restores the normal
            // one.
            this.gameObject.renderer.material = this.unavailableMaterial;
        }
    }

    public void UnHighlight()
    {
        if (this.gameObject.renderer != null)
        {
            this.gameObject.renderer.material = this.normalMaterial;
        }
    }

    /// <summary>
    /// Returns the cell to its default look: visible, with the normal material.
    /// </summary>
    public void Reset()
    {
        this.Show();
        this.UnHighlight();

    }
}
