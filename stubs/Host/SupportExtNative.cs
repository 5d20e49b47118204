// The host's stand-in: Dorriria's view sheets. Each sheet keeps the graphics view it was made from
// and its bookmark (the graphics view saved in it, 0 for none); showing a sheet or restoring its
// bookmark makes that view the graphics view of the planes manager.
using System.Collections.Generic;

internal static unsafe class SupportExtNative
{
    private sealed class Sheet
    {
        internal short View;
        internal short Bookmark;
    }

    private static readonly List<Sheet> Sheets = new List<Sheet>();

    private static bool Enabled;

    private static int Active;

    private static short GraphicsView
    {
        get { return HostPart.Planes->view_of[(int)PlaneType.GRAPHICS]; }
        set { HostPart.Planes->view_of[(int)PlaneType.GRAPHICS] = value; }
    }

    /// <summary>Starts the sheets of a new part: view sheets on, one sheet of the graphics view.</summary>
    internal static void New()
    {
        Sheets.Clear();
        Sheets.Add(new Sheet { View = GraphicsView });
        Enabled = true;
        Active = 0;
    }

    private static bool IsSheet(int index)
    {
        return index >= 0 && index < Sheets.Count;
    }

    internal static bool GetViewSheetsEnabled()
    {
        return Enabled;
    }

    internal static void SetViewSheetsEnabled(bool enabled)
    {
        Enabled = enabled;
    }

    internal static int GetSheetCount()
    {
        return Sheets.Count;
    }

    /// <summary>Adds a sheet of the graphics view; false while view sheets are off.</summary>
    internal static bool CreateViewSheetFromCurrent()
    {
        if (!Enabled)
        {
            return false;
        }
        Sheets.Add(new Sheet { View = GraphicsView });
        return true;
    }

    /// <summary>Adds a copy of the sheet and returns its index; -1 for no such sheet or while view sheets are off.</summary>
    internal static int CreateViewSheetFromOther(int index)
    {
        if (!Enabled || !IsSheet(index))
        {
            return -1;
        }
        Sheets.Add(new Sheet { View = Sheets[index].View, Bookmark = Sheets[index].Bookmark });
        return Sheets.Count - 1;
    }

    /// <summary>Deletes the sheet, unless it is the last one, and shows the nearest sheet.</summary>
    internal static bool DeleteViewSheet(int index)
    {
        if (!IsSheet(index) || Sheets.Count == 1)
        {
            return false;
        }
        Sheets.RemoveAt(index);
        return SetActiveViewSheet(System.Math.Min(index, Sheets.Count - 1));
    }

    internal static int GetActiveViewSheet()
    {
        return Active;
    }

    /// <summary>Shows the sheet: its view becomes the graphics view.</summary>
    internal static bool SetActiveViewSheet(int index)
    {
        if (!IsSheet(index))
        {
            return false;
        }
        Active = index;
        GraphicsView = Sheets[index].View;
        return true;
    }

    internal static bool SaveBookmark(int index)
    {
        if (!IsSheet(index))
        {
            return false;
        }
        Sheets[index].Bookmark = GraphicsView;
        return true;
    }

    internal static bool RestoreBookmark(int index)
    {
        if (!SheetHasBookmark(index))
        {
            return false;
        }
        GraphicsView = Sheets[index].Bookmark;
        return true;
    }

    internal static bool DeleteBookmark(int index)
    {
        if (!SheetHasBookmark(index))
        {
            return false;
        }
        Sheets[index].Bookmark = 0;
        return true;
    }

    internal static bool SheetHasBookmark(int index)
    {
        return IsSheet(index) && Sheets[index].Bookmark != 0;
    }

    internal static void ShowViewSheetSettings()
    {
        HostOutput.Show("View sheet settings");
    }
}
