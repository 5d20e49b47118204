// The host's stand-in: Dorriria's operation record, as a plain blittable struct with the fields
// that its callers read and write.
using System.Runtime.InteropServices;
using Dorriria.Operations;
using Dorriria.Operations.Types;

/// <summary>
/// The host's operation record: its id, the common values of an operation (its kind as an
/// OperationType, the tool by slot, the planes by view number), and each parameter group that is
/// a plain struct, as it is: one field for each kind of group, whichever operation holds it. The
/// groups that are classes or hold boxed points the host keeps with the record, by its id.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct operation
{
    public int op_idn;
    public int type;
    public fixed char name[121];
    public int group_number;
    public int length_offset;
    public int diameter_offset;
    public int spindle_speed;
    public double feed;
    public double plunge;
    public double retract;
    public byte force_tool_change;
    public byte to_batch;
    public byte locked;
    public byte tool_display;
    public byte posting;
    public byte selected;
    public byte dirty;
    public int program_number;
    public short tool_plane;
    public short construction_plane;
    public short wcs;
    public byte use_tool_plane;
    public byte use_construction_plane;
    public byte use_wcs;
    public int tool;
    public RotaryAxisParams rotary_axis;
    public CutterCompParams cutter_comp;
    public DepthCutsParams depth_cuts;
    public BreakThroughParams break_through;
    public ToleranceParams tolerance;
    public ArcFilterParams arc_filter;
    public SmoothingParams smoothing;
    public ContourCutParams contour_cut;
    public ChamferParams chamfer;
    public RampParams ramp;
    public ContourRemachiningParams contour_remachining;
    public OscillateParams oscillate;
    public LeadInOutEntryExitParams lead_entry;
    public LeadInOutEntryExitParams lead_exit;
    public LeadInOutParams lead_in_out;
    public MultiPassParams multi_pass;
    public ContourDepthCutsParams contour_depth_cuts;
    public TabParams tabs;
    public PocketCutParams pocket_cut;
    public PocketRoughingParams pocket_roughing;
    public PocketRoughEntryParams pocket_rough_entry;
    public PocketFinishingParams pocket_finishing;
    public PocketLeadInOutParams pocket_finish_lead_in_out;
    public PocketFacingParams pocket_facing;
    public PocketRemachiningParams pocket_remachining;
    public OpenPocketParams open_pocket;
    public TrochoidalCutsParams trochoidal_cuts;
    public PocketDepthCutsParams pocket_depth_cuts;
    public FacingCutParams facing_cut;
    public SlotMillCutParams slot_mill_cut;
    public SlotMillRoughFinishParams slot_mill_rough_finish;
    public CircleMillCutParams circle_mill_cut;
    public CircleMillRoughingParams circle_mill_roughing;
    public FinishingParams finishing;
    public SemiFinishParams semi_finish;
    public CircleMillFinishParams circle_mill_finish;
    public HelicalEntryParams helical_entry;
    public HelixBoreCutParams helix_bore_cut;
    public HelixBoreRoughFinishParams helix_bore_rough_finish;
    public ThreadMillCutParams thread_mill_cut;
    public ThreadMillLeadInLeadOut thread_mill_lead_in_out;
    public MultiPassesParams multi_passes;
    public transform_op transform;
    public mirror_op mirror;
    public rotate_op rotate;
    public translate_op translate;
    public manual_entry_op manual_entry;
    public byte ghosted;
    public byte spindle_css;
    public int max_spindle_speed;
}
