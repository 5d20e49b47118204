// The host's stand-in: Dorriria's file natives: a new part, opening, merging and saving the part
// file (HostPart.Files.cs), the recent files list, printing, which the stand-in takes, and a
// bitmap of the graphics window. The user's answers to the host's file dialogs come from
// HostInput; unless silent, the host shows what it did through HostOutput.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Dorriria.Database;

internal unsafe partial class Module1
{
    /// <summary>The graphics window's size in pixels.</summary>
    private const int GraphicsWidth = 800, GraphicsHeight = 600;

    /// <summary>When set, saving writes only the selected entities.</summary>
    private static bool SaveWithMask;

    internal static bool saving_with_mask()
    {
        return SaveWithMask;
    }

    internal static void set_save_with_mask(bool on)
    {
        SaveWithMask = on;
    }

    /// <summary>Asks whether to save the current part first: y saves it, n does not, no answer cancels (false).</summary>
    private static bool AskToSaveCurrent()
    {
        HostOutput.Show("Save changes to the current part? (y/n)");
        string answer = HostInput.Next();
        return answer != null && (answer != "y" || FileSave(false));
    }

    internal static bool FileNew(bool prompt, bool silent)
    {
        if (prompt && !AskToSaveCurrent())
        {
            return false;
        }
        HostPart.New();
        Show(silent, "new part");
        return true;
    }

    /// <summary>Opens the part file in place of the part, or merges it into the part.</summary>
    internal static bool FileOpen(char* path, bool prompt, bool merge, bool silent)
    {
        string file = new string(path);
        if (prompt && !AskToSaveCurrent())
        {
            return false;
        }
        if (!HostPart.ReadPart(file, merge))
        {
            Show(silent, "cannot open " + file);
            return false;
        }
        if (!merge)
        {
            HostPart.FileName = file;
        }
        HostPart.AddRecentFile(file);
        Show(silent, (merge ? "merged " : "opened ") + file);
        return true;
    }

    /// <summary>The host's open dialog: the user types the part file's path; false when cancelled.</summary>
    internal static bool GetPartFileName(char* path, int size)
    {
        HostOutput.Show("Open: the part file's path?");
        string answer = HostInput.Next();
        if (answer == null)
        {
            return false;
        }
        Tool.CopyText(path, size, answer);
        return true;
    }

    /// <summary>Saves the part to the file; the stand-in's plain text file holds no thumbnail image.</summary>
    internal static bool FileSaveAs(char* path, bool thumbnail)
    {
        return SaveTo(new string(path));
    }

    /// <summary>Saves the part to its file; a part without one is saved to the path the user types.</summary>
    internal static bool FileSave(bool thumbnail)
    {
        string file = HostPart.FileName;
        if (file == null)
        {
            HostOutput.Show("Save as: the part file's path?");
            file = HostInput.Next();
        }
        return file != null && SaveTo(file);
    }

    /// <summary>Writes the part (only the selected entities while saving with the mask); a whole part takes the file as its own.</summary>
    private static bool SaveTo(string file)
    {
        try
        {
            HostPart.WritePart(file, SaveWithMask);
        }
        catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException)
        {
            HostOutput.Show("File: cannot save " + file);
            return false;
        }
        if (!SaveWithMask)
        {
            HostPart.FileName = file;
        }
        HostPart.AddRecentFile(file);
        HostOutput.Show("File: saved " + file);
        return true;
    }

    private static void Show(bool silent, string text)
    {
        if (!silent)
        {
            HostOutput.Show("File: " + text);
        }
    }

    internal static int GetMRUFileCount()
    {
        return HostPart.RecentFiles.Count;
    }

    internal static void GetMRUFile(int index, char* path, int size)
    {
        Tool.CopyText(path, size, HostPart.RecentFiles[index]);
    }

    internal static void AddFileToMRU(char* path)
    {
        HostPart.AddRecentFile(new string(path));
    }

    internal static void ClearFileListInMRU()
    {
        HostPart.RecentFiles.Clear();
    }

    /// <summary>The host's print dialog, which the stand-in takes.</summary>
    internal static void LaunchFilePrint()
    {
        HostOutput.Show("Command: Print");
    }

    internal static bool PrintFileDirect()
    {
        HostOutput.Show("Command: PrintDirect");
        return true;
    }

    /// <summary>
    /// Writes the stand-in renderer's plain image of the graphics window, at its size (twice that
    /// in high resolution): black as the screen shows it in colour, white without colour or on a
    /// white background. False when the file cannot be written.
    /// </summary>
    internal static bool SaveScreenToBitmap(char* path, bool color, bool whiteBackground, bool highResolution)
    {
        int scale = highResolution ? 2 : 1;
        using (Bitmap image = new Bitmap(GraphicsWidth * scale, GraphicsHeight * scale))
        using (Graphics graphics = Graphics.FromImage(image))
        {
            graphics.Clear(color && !whiteBackground ? Color.Black : Color.White);
            try
            {
                using (FileStream file = new FileStream(new string(path), FileMode.Create))
                {
                    image.Save(file, ImageFormat.Bmp);
                }
            }
            catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException)
            {
                return false;
            }
        }
        return true;
    }
}
