// The host's stand-in: Dorriria's drill point record, and the parts of the operation record that
// hold the values of the transform and manual entry operations, as plain blittable structs.
using System.Runtime.InteropServices;
using Dorriria.Math;
using Dorriria.Operations;

/// <summary>
/// A drill point of an operation: where it drills, its depth and jump height, its name, and the
/// entity it was taken from (-1 for none).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct drill_point
{
    public int ent_idn;
    public Point3D point;
    public double depth;
    public double jump_height;
    public fixed char name[81];
}

/// <summary>The values that every transform operation holds, its kind among them.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct transform_op
{
    public TransformOperation.TransformationType type;
    public bool misc_enabled;
    public fixed int misc_ints[4];
    public fixed double misc_doubles[4];
    public short range_start;
    public short range_end;
    public bool work_offsets_by_instance;
    public bool remove_comments;
    public bool source_geometry;
    public bool keep_operation;
    public TransformOperation.WorkOffsetsModes work_offsets_mode;
    public int work_offsets_start;
    public int work_offsets_inc;
    public bool work_offsets_match;
    public bool unique_subprogram_number;
    public bool dont_skip_post_source_ops;
    public bool dont_skip_original_instance;
    public bool clump;
    public bool subprogram_incremental;
    public bool save_planes;
    public bool make_ops;
    public bool use_coordinates;
    public bool subprogram_labels_output;
    public bool inc;
    public bool xform_wcs;
}

/// <summary>The values of a mirror operation.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct mirror_op
{
    public MirrorOperation.MirrorMethod point_format;
    public bool coordinates_format;
    public Matrix3D view_matrix;
    public Point3D view_origin;
    public short view_number;
    public bool reverse_cutter_comp;
    public bool reverse_path;
    public bool maintain_start_point;
    public Point3D reference_point;
    public double angle;
    public bool lead_in_out;
    public Point3D end_point1;
    public Point3D end_point2;
}

/// <summary>The values of a rotate operation.</summary>
[StructLayout(LayoutKind.Sequential)]
internal struct rotate_op
{
    public RotateOperation.RotateMethod point_format;
    public bool coordinates_format;
    public short step_count;
    public Point3D rotation_point;
    public double angle;
    public Matrix3D view_matrix;
    public Point3D view_origin;
    public short view_number;
    public bool distance_mode;
    public double start_angle;
}

/// <summary>The values of a translate operation: step counts and distances in X and Y, polar steps and angle.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct translate_op
{
    public TranslateOperation.TranslateMethod point_format;
    public bool coordinates_format;
    public fixed short step_count[2];
    public fixed double distance[2];
    public Point3D from_point;
    public Point3D to_point;
    public fixed double polar_data[2];
    public bool zigzag;
    public bool distance_mode;
    public bool use_source_view;
    public Matrix3D source_matrix;
    public Point3D source_origin;
    public short source_view_number;
    public Matrix3D destination_matrix;
    public Point3D destination_origin;
    public short destination_view_number;
    public Point3D polar_coordinates;
}

/// <summary>The values of a manual entry operation: where its text comes from, how it is saved, its code and text.</summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct manual_entry_op
{
    public ManualEntryOperation.SourceType source;
    public ManualEntryOperation.SaveMethod save_method;
    public ManualEntryOperation.ManualEntryCode code;
    public fixed char text[256];
}
