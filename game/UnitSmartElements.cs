/*
 * Drives one unit tile in a scrollable unit list. It binds a unit's thumbnail, level, XP bar,
 * squad, promotion and soul-binding markers, and releases the textures it loaded before loading
 * new ones. Taps and long presses are passed on as the unit id, unless the tile is being dragged;
 * dragging also dims the tile. Flag setters that run before their images are assigned are stored
 * and reapplied in Start. Each frame, a non-static tile turns itself on or off depending on
 * whether it overlaps the visible part of its scroll view parent.
 */
using iGUI;
using System;
using System.Collections.Generic;
using UnityEngine;

public class UnitSmartElements : Elements {
    public iGUIContainer UnitSmart;
    public iGuiNineSlice SelectionImage;
    public iGUIImage UnitImage;
    public iGUIImage InWorldImage;
    public iGUIImage InSquadImage;
    public iGUIContainer ProgressBarContainer;
    public iGUIProgressBar UnitProgressBar;
    public iGUIContainer LevelContainer;
    public iGUILabel UnitLevelLabel;
    public iGUIImage CritImage;
    public iGUIImage UnitPromoteIcon;
    public iGUIButton UnitButton;
    public iGUILabel PromoteStateLabel;
    public iGUIImage SoulBindingMasterImage;
    public iGUIImage SoulBindingSlaveImage;
    public iGUIRoot RelevantRoot;
    /// <summary>
    /// No-op defaults let the tile invoke these without checking for a subscriber.
    /// </summary>
    public System.Action<string> OnClickDown = (a) => { };
    public System.Action<string> OnLongPress = (a) => { };
    private bool operationsScheduled;
    private bool inWorld;
    private bool selected;
    private bool _validForView = true;
    public bool _staticElement;
    [HideInInspector]
    public string UnitId;
    [HideInInspector]
    public bool SquadElement;
    /// <summary>
    /// Holds the handles for textures loaded into this tile's images, so the next SetUnitInfo call
    /// with a unit can release them.
    /// </summary>
    private List<ResHandle> _textureHandles = new List<ResHandle>();
    private UnitDO _unitDomain;
    private bool _isDragging = false;

    public bool InWorld {
        get {
            return inWorld;
        }
        set {
            inWorld = value;
            // When the image is not assigned yet, the value is only stored and flagged so Start
            // can reapply it through DoOperations.
            if (InWorldImage == null) {
                operationsScheduled = true;
                return;
            }

            InWorldImage.enabled = value;
        }
    }

    public bool Selected {
        get {
            return selected;
        }
        set {
            selected = value;
            if (SelectionImage == null) {
                operationsScheduled = true;
                return;
            }
            SelectionImage.enabled = value;
        }
    }

    public bool ValidForView {
        get {
            return _validForView;
        }
        set {
            _validForView = value;
            // Update skips culling while this is false, so the tile stays hidden rather than being
            // re-enabled by scrolling.
            UnitSmart.enabled = value;
        }
    }

    private void Start() {
        UnitButton.clickDownCallback = CallOnClick;
        UnitButton.longPressCallback = CallOnLongPress;

        if (UnitSmart.container != null) {
            RelevantRoot = UnitSmart.container.root;
        }
        if (operationsScheduled) {
            DoOperations();
        }
    }

    /// <summary>
    /// Re-runs the setters with their stored values so they now reach the assigned images, then
    /// clears the flag.
    /// </summary>
    private void DoOperations() {
        InWorld = inWorld;
        Selected = selected;
        ValidForView = _validForView;
        operationsScheduled = false;
    }

    private void CallOnLongPress(iGUIElement caller) {
        // Presses that end a drag are swallowed.
        if (!IsDragging) {
            OnLongPress(UnitId);
        }
    }
    private void CallOnClick(iGUIElement caller) {
        if (!IsDragging) {
            OnClickDown(UnitId);
        }
    }

    private void Update() {
        if (_staticElement) {
            return;
        }

        // Culling is skipped when the root is missing or disabled, the tile is marked invalid, or
        // it has no parent container.
        if (RelevantRoot == null ||
           !RelevantRoot.enabled ||
           !_validForView ||
           UnitSmart.container == null) {
            return;
        }
        iGUIScrollView parent = (iGUIScrollView)UnitSmart.container;

        float topOfElement = UnitSmart.rect.y;
        float bottomOfElement = UnitSmart.rect.y + UnitSmart.rect.height;

        // The tile is visible when its vertical span overlaps [scrollY, scrollY + viewHeight).
        // With scroll 100 and view height 300, a tile at y 350 and height 80 passes (430 > 100,
        // 350 < 400). A tile at y 400 fails.
        bool inView = (parent.scrollPosition.y < bottomOfElement) &&
                      (topOfElement < parent.scrollPosition.y + parent.rect.height);

        // Enabled is written only when the state changes.
        if (UnitSmart.enabled && !inView) {
            UnitSmart.enabled = false;
        } else if (!UnitSmart.enabled && inView) {
            UnitSmart.enabled = true;
        }
    }

    public UnitDO UnitDomain {
        get {
            return _unitDomain;
        }
        set {
            _unitDomain = value;
        }
    }

    public bool IsDragging {
        get {
            return _isDragging;
        }
        set {
            _isDragging = value;
            if (_isDragging == true) {
                UnitSmart.opacity = 0.5f;
            } else {
                UnitSmart.opacity = 1;
            }
        }
    }

    public void SetUnitInfo(UnitDO unitDo) {
        UnitDomain = unitDo;
        // A null unit hides the whole tile and skips all binding below.
        gameObject.GetComponent<iGUIContainer>().setEnabled(unitDo != null);
        if (unitDo != null) {
            // Textures from the previous unit are released before the new ones are loaded.
            foreach (ResHandle res in _textureHandles) {
                res.Release();
            }
            _textureHandles.Clear();
            var UnitDragObj = new UnitDragObject();
            UnitDragObj.Domain = unitDo;
            UnitDefinitionDO definition;
            Domain.UnitDefinitions.UnitDefinitions.TryGetValue(UnitDragObj.Domain.UnitDefinitionId, out definition);
            UnitDragObj.Definition = definition;
            ResFactoryUtil.LoadTextureIntoIGUIImage(UnitDragObj.Definition.ThumbImage, UnitImage, _textureHandles);

            InWorld = false;
            InSquadImage.enabled = Domain.Squads.IsInAnySquad(unitDo);

            ProgressBarContainer.enabled = true;
            LevelContainer.enabled = false;
            CritImage.enabled = false;
            UnitLevelLabel.label.text = unitDo.Level.ToString();
            // At max level the bar starts at 0. Otherwise it spans XpStart..XpEnd: with 200..500
            // and Xp 350, it is half full. The bar is hidden while the value is at or below min,
            // for example at Xp 200.
            UnitProgressBar.min = UnitDragObj.Domain.IsMaxLevel() ? 0 : UnitDragObj.Domain.XpStart;
            UnitProgressBar.max = UnitDragObj.Domain.XpEnd;
            UnitProgressBar.value = UnitDragObj.Domain.Xp;
            UnitProgressBar.setEnabled(UnitProgressBar.value > UnitProgressBar.min);
            // The definition's promotion level is cast to the icon enum and formatted into a
            // texture name.
            string levelTexture = ResFactoryUtil.FormatEnumAsTextureString((PromoteIconEnum)UnitDragObj.Definition.PromotionLevel);
            UnitPromoteIcon.enabled = true;
            ResFactoryUtil.LoadTextureIntoIGUIImage(levelTexture, UnitPromoteIcon, _textureHandles);
        }

        PromoteStateLabel.setEnabled(false);
        SetSoulBindingUI(unitDo);
    }

    public void SetSoulBindingUI(UnitDO unitDo) {
        if (unitDo != null) {
            // The slave marker shows when the unit has a non-empty MasterUnitId. With a null unit,
            // both markers keep their previous state.
            SoulBindingSlaveImage.enabled = !String.IsNullOrEmpty(unitDo.MasterUnitId);
            SoulBindingMasterImage.enabled = unitDo.isMasterHero();
        }
    }
}
