// The host's stand-in: Dorriria's tool record, as a plain blittable struct with the fields that
// its callers use.
using System.Runtime.InteropServices;

/// <summary>
/// The host's tool record: its slot in the part's tool list, its type id, and every value of a
/// tool, the mill and drill values included.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct tp_tool
{
    public int slot;
    public short type;
    public int number;
    public int length_offset;
    public int diameter_offset;
    public double diameter;
    public double corner_radius;
    public double length;
    public double flute_length;
    public double shoulder_length;
    public double shoulder_dia;
    public double taper_length;
    public double shank_dia;
    public double holder_dia;
    public double holder_length;
    public double pilot_dia;
    public double tip_angle;
    public short flutes;
    public int radius_type;
    public int coolant;
    public short material;
    public double matl_feed_per_tooth;
    public double matl_sfm;
    public short spindle_rotation;
    public double feed;
    public double plunge_feed;
    public double retract_feed;
    public int rpm;
    public double threads;
    public byte metric;
    public int level;
    public sbyte tool_display;
    public int capable_of;
    public double rough_xy;
    public double rough_z;
    public double finish_xy;
    public double finish_z;
    public double tip_dia;
    public double thread_mill_root_dia;
    public double thread_mill_face_angle;
    public int drill_cycle;
    public double peck1;
    public double peck2;
    public double peck_clear;
    public double chip_break;
    public double dwell;
    public double spot_shoulder_angle;
    public double tap_root_dia;
    public double fine_bore_shift;
    public fixed char name[121];
    public fixed char mfg_tool_code[121];
    public fixed char chuck[121];
    public fixed char file_name[256];
}
