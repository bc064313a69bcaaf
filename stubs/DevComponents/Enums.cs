// Small stand-in for the DevComponents DotNetBar controls, built on Windows Forms controls.
// It holds only the members this program calls. This file: the enumerations, with only the
// values the designer code names.
using System;

namespace DevComponents.DotNetBar
{
    /// <summary>Look a control takes (stored, not drawn).</summary>
    public enum eDotNetBarStyle
    {
        StyleManagerControlled,
        Office2007
    }

    /// <summary>Line kind of one border side of a box style.</summary>
    public enum eStyleBorderType
    {
        Solid,
        Dashed
    }

    /// <summary>Corner shape of a box style.</summary>
    public enum eCornerType
    {
        Square,
        Rounded
    }

    /// <summary>Named colour of the colour scheme a style colour refers to.</summary>
    public enum eColorSchemePart
    {
        PanelBorder,
        PanelText,
        ItemText,
        BarDockedBorder,
        BarDockedText
    }

    /// <summary>Border kind of a panel style.</summary>
    public enum eBorderType
    {
        SingleLine,
        RaisedInner
    }

    /// <summary>Colour set of a ButtonX.</summary>
    public enum eButtonColor
    {
        OrangeWithBackground,
        MagentaWithBackground,
        BlueWithBackground
    }

    /// <summary>Text alignment of a box style (Near = left or top).</summary>
    public enum eStyleTextAlignment
    {
        Near,
        Center
    }

    /// <summary>Sides of a panel that carry its border; combined with |.</summary>
    [Flags]
    public enum eBorderSide
    {
        Left = 1,
        Right = 2,
        Bottom = 4
    }

    /// <summary>How a TabControl places its tabs.</summary>
    public enum eTabLayoutType
    {
        FixedWithNavigationBox
    }

    /// <summary>Look of a tab strip.</summary>
    public enum eTabStripStyle
    {
        VS2005
    }

    /// <summary>Edge of a BubbleBar its buttons line up on.</summary>
    public enum eBubbleButtonAlignment
    {
        Bottom
    }
}
