/*
 * Declares ribbon command types for two contextual tabs, wireframe selection tools and surfaces
 * selection tools, as nested classes that follow the ribbon layout of tab, group and command. Each
 * command class does only one thing: its constructor hands a fixed host name and a fixed command
 * string to the RibbonCommand base constructor. Each group class creates one instance of each of
 * its commands in field initializers and exposes them through get-only properties, so a caller
 * reaches a command by a path such as tab.Analyze.Angle and gets the same object on every read.
 * The surfaces tab holds one instance of each of its groups in the same way, so constructing the
 * tab also constructs every group it holds. No call order is needed once construction has
 * finished.
 */
using Dorriria.IO;
using Dorriria.App;
using Dorriria.Database;
using Dorriria.Curves;
using Dorriria.Support;
using Dorriria.UI;

namespace Dorriria.UI
{ 
      public partial class RibbonCategories
      {
          public partial class WireframeSelectionToolsTab
          {
              public partial class PositionGroup
              {
                  /// <summary>
                  /// Every command class in this file only passes two strings to the base
                  /// constructor: the first names the host ("Dorriria") and the second is the
                  /// host's internal command name. The second string must match the host's spelling
                  /// exactly, including case and underscores.
                  /// </summary>
                  public class TranslateCommand:RibbonCommand
                  {
                      /// <summary>
                      /// The type differs from its siblings only in the command string it passes.
                      /// Every other behavior of a translate command comes from RibbonCommand.
                      /// </summary>
                      public TranslateCommand():base("Dorriria","do_xform_trans")
                      {}
                  }

                  /// <summary>
                  /// This string and the translate string above differ only by the trailing 3d.
                  /// Swapping them would swap which host command each class starts, and the
                  /// compiler cannot catch that.
                  /// </summary>
                  public class TranslateToPlaneCommand:RibbonCommand
                  {
                      public TranslateToPlaneCommand():base("Dorriria","do_xform_trans3d")
                      {}
                  }

                  public class RotateCommand:RibbonCommand
                  {
                      /// <summary>
                      /// The rotate, project, move-to-origin, mirror and roll classes repeat the
                      /// same single-constructor pattern, each with its own distinct string. No two
                      /// classes in this group share a command string.
                      /// </summary>
                      public RotateCommand():base("Dorriria","do_xform_rotate")
                      {}
                  }

                  public class ProjectCommand:RibbonCommand
                  {
                      public ProjectCommand():base("Dorriria","do_xform_project")
                      {}
                  }

                  public class MoveToOriginCommand:RibbonCommand
                  {
                      public MoveToOriginCommand():base("Dorriria","do_xform_movetoorigin")
                      {}
                  }

                  public class MirrorCommand:RibbonCommand
                  {
                      public MirrorCommand():base("Dorriria","do_xform_mirror")
                      {}
                  }

                  /// <summary>
                  /// To add a command to this group, declare a class like this one with the exact
                  /// host string. Nothing in this group enumerates its nested classes, so there is
                  /// no list to update here.
                  /// </summary>
                  public class RollCommand: RibbonCommand
                  {
                      public RollCommand():base("Dorriria", "do_xform_roll")
                      {}
                  }
              }
              
              /// <summary>
              /// Holds one entity-offset command and one chain-offset command, each created once
              /// when the group is constructed. The class is not partial and nothing in it
              /// reassigns either field, so both instances live as long as the group.
              /// </summary>
              public class OffsetGroup
              {
                  /// <summary>
                  /// Field initializers run in declaration order, before the empty constructor
                  /// body. Entity is therefore built before Chains, even though the properties
                  /// below list Chains first.
                  /// </summary>
                  private OffsetGroup.EntityCommand m_Entity = new OffsetGroup.EntityCommand();
                  private OffsetGroup.ChainsCommand m_Chains = new OffsetGroup.ChainsCommand();
                  /// <summary>
                  /// The constructor body is empty because all setup happens in the field
                  /// initializers. A group created with new OffsetGroup() already holds both
                  /// commands.
                  /// </summary>
                  public OffsetGroup()
                  {
                  }
                  public OffsetGroup.ChainsCommand Chains
                  {
                      get
                      {
                          // Copying the field to a local and returning it is the same as returning
                          // the field. The getter has no side effects and creates nothing lazily,
                          // so reading Chains twice yields the same ChainsCommand object.
                          OffsetGroup.ChainsCommand b = this.m_Chains;
                          return b;
                      }
                  }
                  public OffsetGroup.EntityCommand Entity
                  {
                      get
                      {
                          // Reading Entity returns the instance built by the initializer above;
                          // there is no setter, so callers cannot replace it.
                          OffsetGroup.EntityCommand b = this.m_Entity;
                          return b;
                      }
                  }
                  
                  public class EntityCommand: RibbonCommand
                  {
                      public EntityCommand():base("Dorriria","do_xform_offset")
                      {}
                  }

                  public class ChainsCommand: RibbonCommand
                  {
                      /// <summary>
                      /// The _ctour suffix is the only difference from the entity-offset string. It
                      /// is part of the exact host name and must be kept.
                      /// </summary>
                      public ChainsCommand():base("Dorriria","do_xform_offset_ctour")
                      {}
                  }
              }

              /// <summary>
              /// Has the same shape as OffsetGroup: a stretch command and a scale command, created
              /// eagerly and exposed read-only. This is the wireframe tab's SizeGroup; the surfaces
              /// tab's Size property returns a different type with the same simple name.
              /// </summary>
              public class SizeGroup
              {
                  /// <summary>
                  /// Stretch is constructed before Scale because it is declared first. The
                  /// properties below are ordered the other way round, which does not affect lookup
                  /// by property name.
                  /// </summary>
                  private SizeGroup.StretchCommand m_Stretch = new SizeGroup.StretchCommand();
                  private SizeGroup.ScaleCommand m_Scale = new SizeGroup.ScaleCommand();
                  public SizeGroup()
                  {
                  }
                  public SizeGroup.ScaleCommand Scale
                  {
                      get
                      {
                          // Returns the same ScaleCommand instance on every read. Stretch below
                          // behaves the same way.
                          SizeGroup.ScaleCommand b = this.m_Scale;
                          return b;
                      }
                  }
                  public SizeGroup.StretchCommand Stretch
                  {
                      get
                      {
                          SizeGroup.StretchCommand b = this.m_Stretch;
                          return b;
                      }
                  }

                  public class StretchCommand: RibbonCommand
                  {
                      public StretchCommand():base("Dorriria","do_xform_stretch")
                      {}
                  }

                  public class ScaleCommand: RibbonCommand
                  {
                      public ScaleCommand():base("Dorriria","do_xform_scale")
                      {}
                  }
              }


              /// <summary>
              /// Holds a single bounding-box command, created when the group is constructed and
              /// returned unchanged by its property.
              /// </summary>
              public class ShapesGroup
              {
                  private ShapesGroup.BoundingBoxCommand m_BoundingBox = new ShapesGroup.BoundingBoxCommand();
                  public ShapesGroup()
                  {
                  }
                  public ShapesGroup.BoundingBoxCommand BoundingBox
                  {
                      get
                      {
                          ShapesGroup.BoundingBoxCommand b = this.m_BoundingBox;
                          return b;
                      }
                  }

                  public class BoundingBoxCommand: RibbonCommand
                  {
                      /// <summary>
                      /// Unlike the other commands in this tab, this host string has no do_xform_
                      /// prefix. The strings follow no shared naming scheme, so each one must be
                      /// copied exactly as the host spells it.
                      /// </summary>
                      public BoundingBoxCommand():base("Dorriria","create_bbox")
                      {}
                  }
              }

              /// <summary>
              /// Groups three drafting commands: smart dimension, multi-edit and note. They are
              /// constructed in field order (smart dimension, multi-edit, note), while the
              /// properties are listed alphabetically. Reordering either list changes only
              /// construction order, not which object a property returns.
              /// </summary>
              public class DimensionGroup
              {
                  private DimensionGroup.SmartDimensionCommand m_SmartDimension = new DimensionGroup.SmartDimensionCommand();
                  private DimensionGroup.MultiEditCommand m_MultiEdit = new DimensionGroup.MultiEditCommand();
                  private DimensionGroup.NoteCommand m_Note = new DimensionGroup.NoteCommand();
                  public DimensionGroup()
                  {
                  }
                  public DimensionGroup.MultiEditCommand MultiEdit
                  {
                      get
                      {
                          // Like every getter in this file, this one only hands back the stored
                          // field. Reading MultiEdit, Note or SmartDimension does not construct
                          // anything.
                          DimensionGroup.MultiEditCommand b = this.m_MultiEdit;
                          return b;
                      }
                  }
                  public DimensionGroup.NoteCommand Note
                  {
                      get
                      {
                          DimensionGroup.NoteCommand b = this.m_Note;
                          return b;
                      }
                  }
                  public DimensionGroup.SmartDimensionCommand SmartDimension
                  {
                      get
                      {
                          DimensionGroup.SmartDimensionCommand b = this.m_SmartDimension;
                          return b;
                      }
                  }

                  public class SmartDimensionCommand: RibbonCommand
                  {
                      /// <summary>
                      /// The doDraft_ strings use upper-case suffixes. Because the host command
                      /// name must match exactly, doDraft_Smart would not be the same string as
                      /// doDraft_SMART.
                      /// </summary>
                      public SmartDimensionCommand():base("Dorriria","doDraft_SMART")
                      {}
                  }

                  public class MultiEditCommand: RibbonCommand
                  {
                      public MultiEditCommand():base("Dorriria","doDraft_MULTI_EDIT")
                      {}
                  }

                  public class NoteCommand: RibbonCommand
                  {
                      public NoteCommand():base("Dorriria","doDraft_NOTE")
                      {}
                  }
              }
          }

          public partial class SurfacesSelectionToolsTab
          {
              /// <summary>
              /// Each group is created once per tab instance, in declaration order, before the
              /// constructor body runs. Building a SurfacesSelectionToolsTab therefore also builds
              /// every group listed here, and each group's own initializers build its commands.
              /// </summary>
              private SurfacesSelectionToolsTab.DisplayGroup m_Display = new SurfacesSelectionToolsTab.DisplayGroup();
              private SurfacesSelectionToolsTab.AnalyzeGroup m_Analyze = new SurfacesSelectionToolsTab.AnalyzeGroup();
              private SurfacesSelectionToolsTab.CreateGroup m_Create = new SurfacesSelectionToolsTab.CreateGroup();
              private SurfacesSelectionToolsTab.ModifyGroup m_Modify = new SurfacesSelectionToolsTab.ModifyGroup();
              private SurfacesSelectionToolsTab.FlowlineGroup m_Flowline = new SurfacesSelectionToolsTab.FlowlineGroup();
              private SurfacesSelectionToolsTab.NormalsGroup m_Normals = new SurfacesSelectionToolsTab.NormalsGroup();
              /// <summary>
              /// The explicit SurfacesSelectionToolsTab qualifier makes these the surfaces tab's
              /// own group types. They are distinct from the wireframe tab's PositionGroup,
              /// SizeGroup and ShapesGroup, even though the simple names match.
              /// </summary>
              private SurfacesSelectionToolsTab.PositionGroup m_Position = new SurfacesSelectionToolsTab.PositionGroup();
              private SurfacesSelectionToolsTab.SizeGroup m_Size = new SurfacesSelectionToolsTab.SizeGroup();
              private SurfacesSelectionToolsTab.ShapesGroup m_Shapes = new SurfacesSelectionToolsTab.ShapesGroup();
              private SurfacesSelectionToolsTab.CurvesGroup m_Curves = new SurfacesSelectionToolsTab.CurvesGroup();
              /// <summary>
              /// The constructor body is empty; all ten group fields are already set by the time it
              /// runs.
              /// </summary>
              public SurfacesSelectionToolsTab()
              {
              }
              /// <summary>
              /// The group properties are get-only and listed alphabetically. Each returns the
              /// group instance created in the field initializers, so reading tab.Analyze twice
              /// gives the same AnalyzeGroup, and commands reached through it are shared as well.
              /// </summary>
              public SurfacesSelectionToolsTab.AnalyzeGroup Analyze
              {
                  get
                  {
                      SurfacesSelectionToolsTab.AnalyzeGroup b = this.m_Analyze;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.CreateGroup Create
              {
                  get
                  {
                      SurfacesSelectionToolsTab.CreateGroup b = this.m_Create;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.CurvesGroup Curves
              {
                  get
                  {
                      SurfacesSelectionToolsTab.CurvesGroup b = this.m_Curves;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.DisplayGroup Display
              {
                  get
                  {
                      SurfacesSelectionToolsTab.DisplayGroup b = this.m_Display;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.FlowlineGroup Flowline
              {
                  get
                  {
                      SurfacesSelectionToolsTab.FlowlineGroup b = this.m_Flowline;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.ModifyGroup Modify
              {
                  get
                  {
                      SurfacesSelectionToolsTab.ModifyGroup b = this.m_Modify;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.NormalsGroup Normals
              {
                  get
                  {
                      SurfacesSelectionToolsTab.NormalsGroup b = this.m_Normals;
                      return b;
                  }
              }
              /// <summary>
              /// Position returns the surfaces tab's PositionGroup, whose command fields are
              /// declared near the end of this file. Its commands are reached as
              /// tab.Position.Translate, tab.Position.Rotate and so on.
              /// </summary>
              public SurfacesSelectionToolsTab.PositionGroup Position
              {
                  get
                  {
                      SurfacesSelectionToolsTab.PositionGroup b = this.m_Position;
                      return b;
                  }
              }
              public SurfacesSelectionToolsTab.ShapesGroup Shapes
              {
                  get
                  {
                      SurfacesSelectionToolsTab.ShapesGroup b = this.m_Shapes;
                      return b;
                  }
              }
              /// <summary>
              /// Size returns SurfacesSelectionToolsTab.SizeGroup, not the wireframe SizeGroup
              /// declared earlier. A caller holding one cannot pass it where the other is expected.
              /// </summary>
              public SurfacesSelectionToolsTab.SizeGroup Size
              {
                  get
                  {
                      SurfacesSelectionToolsTab.SizeGroup b = this.m_Size;
                      return b;
                  }
              }

              /// <summary>
              /// A one-command group for hide/unhide. It follows the same create-once, read-only
              /// pattern as the other groups.
              /// </summary>
              public class DisplayGroup
              {
                  private DisplayGroup.HideUnhideCommand m_HideUnhide = new DisplayGroup.HideUnhideCommand();
                  public DisplayGroup()
                  {
                  }
                  public DisplayGroup.HideUnhideCommand HideUnhide
                  {
                      get
                      {
                          DisplayGroup.HideUnhideCommand b = this.m_HideUnhide;
                          return b;
                      }
                  }

                  public class HideUnhideCommand: RibbonCommand
                  {
                      /// <summary>
                      /// This class passes one command string for the combined hide/unhide button,
                      /// so the group has no separate hide and unhide types.
                      /// </summary>
                      public HideUnhideCommand():base("Dorriria","OnHide")
                      {}
                  }
              }

              /// <summary>
              /// The largest group here, with ten analysis commands. Five are general analyses
              /// (entity, distance, dynamic, angle, chain) and five are deviation checks between
              /// pairs of points, curves and surfaces. All ten are constructed whenever an
              /// AnalyzeGroup is, so creating the surfaces tab constructs ten analyze commands at
              /// once.
              /// </summary>
              public class AnalyzeGroup
              {
                  private AnalyzeGroup.AnalyzeEntityCommand m_AnalyzeEntity = new AnalyzeGroup.AnalyzeEntityCommand();
                  private AnalyzeGroup.AnalyzeDistanceCommand m_AnalyzeDistance = new AnalyzeGroup.AnalyzeDistanceCommand();
                  private AnalyzeGroup.DynamicCommand m_Dynamic = new AnalyzeGroup.DynamicCommand();
                  private AnalyzeGroup.AngleCommand m_Angle = new AnalyzeGroup.AngleCommand();
                  private AnalyzeGroup.ChainCommand m_Chain = new AnalyzeGroup.ChainCommand();
                  /// <summary>
                  /// The deviation commands are constructed in this order: surface-to-surface,
                  /// curve-to-surface, point-to-surface, curve-to-curve, point-to-curve. The
                  /// getters are alphabetical, so construction order does not match property order.
                  /// </summary>
                  private AnalyzeGroup.SurfaceToSurfaceCommand m_SurfaceToSurface = new AnalyzeGroup.SurfaceToSurfaceCommand();
                  private AnalyzeGroup.CurveToSurfaceCommand m_CurveToSurface = new AnalyzeGroup.CurveToSurfaceCommand();
                  private AnalyzeGroup.PointToSurfaceCommand m_PointToSurface = new AnalyzeGroup.PointToSurfaceCommand();
                  private AnalyzeGroup.CurveToCurveCommand m_CurveToCurve = new AnalyzeGroup.CurveToCurveCommand();
                  private AnalyzeGroup.PointToCurveCommand m_PointToCurve = new AnalyzeGroup.PointToCurveCommand();
                  public AnalyzeGroup()
                  {
                  }
                  public AnalyzeGroup.AnalyzeDistanceCommand AnalyzeDistance
                  {
                      get
                      {
                          // Every getter in this group copies its field to a local and returns it
                          // unchanged. Each read of a property yields the one instance created
                          // with the group.
                          AnalyzeGroup.AnalyzeDistanceCommand b=this.m_AnalyzeDistance;
                          return b;
                      }
                  }
                  public AnalyzeGroup.AnalyzeEntityCommand AnalyzeEntity
                  {
                      get
                      {
                          AnalyzeGroup.AnalyzeEntityCommand b=this.m_AnalyzeEntity;
                          return b;
                      }
                  }
                  public AnalyzeGroup.AngleCommand Angle
                  {
                      get
                      {
                          AnalyzeGroup.AngleCommand b=this.m_Angle;
                          return b;
                      }
                  }
                  public AnalyzeGroup.ChainCommand Chain
                  {
                      get
                      {
                          AnalyzeGroup.ChainCommand b=this.m_Chain;
                          return b;
                      }
                  }
                  public AnalyzeGroup.CurveToCurveCommand CurveToCurve
                  {
                      get
                      {
                          AnalyzeGroup.CurveToCurveCommand b=this.m_CurveToCurve;
                          return b;
                      }
                  }
                  public AnalyzeGroup.CurveToSurfaceCommand CurveToSurface
                  {
                      get
                      {
                          AnalyzeGroup.CurveToSurfaceCommand b=this.m_CurveToSurface;
                          return b;
                      }
                  }
                  public AnalyzeGroup.DynamicCommand Dynamic
                  {
                      get
                      {
                          AnalyzeGroup.DynamicCommand b=this.m_Dynamic;
                          return b;
                      }
                  }
                  public AnalyzeGroup.PointToCurveCommand PointToCurve
                  {
                      get
                      {
                          AnalyzeGroup.PointToCurveCommand b=this.m_PointToCurve;
                          return b;
                      }
                  }
                  public AnalyzeGroup.PointToSurfaceCommand PointToSurface
                  {
                      get
                      {
                          AnalyzeGroup.PointToSurfaceCommand b=this.m_PointToSurface;
                          return b;
                      }
                  }
                  public AnalyzeGroup.SurfaceToSurfaceCommand SurfaceToSurface
                  {
                      get
                      {
                          AnalyzeGroup.SurfaceToSurfaceCommand b=this.m_SurfaceToSurface;
                          return b;
                      }
                  }

                  public class AnalyzeEntityCommand: RibbonCommand
                  {
                      public AnalyzeEntityCommand():base("Dorriria","AnalyzeStart")
                      {}
                  }

                  public class AnalyzeDistanceCommand: RibbonCommand
                  {
                      /// <summary>
                      /// The distance command's string differs from the entity command's string by
                      /// an inserted middle part. Both end in Start, like the other general analyze
                      /// strings in this group.
                      /// </summary>
                      public AnalyzeDistanceCommand():base("Dorriria","AnalyzeBtwnPtStart")
                      {}
                  }

                  /// <summary>
                  /// AnalyzeGroup.DynamicCommand and PositionGroup.DynamicCommand share a simple
                  /// name but are separate nested types. Outside their own group they must be named
                  /// with the group qualifier, as the field declarations in this file do.
                  /// </summary>
                  public class DynamicCommand: RibbonCommand
                  {
                      public DynamicCommand():base("Dorriria","AnalyzeDynoStart")
                      {}
                  }

                  public class AngleCommand: RibbonCommand
                  {
                      public AngleCommand():base("Dorriria","AnalyzeAngleStart")
                      {}
                  }

                  public class ChainCommand: RibbonCommand
                  {
                      public ChainCommand():base("Dorriria","AnalyzeChainStart")
                      {}
                  }

                  public class SurfaceToSurfaceCommand: RibbonCommand
                  {
                      /// <summary>
                      /// Each deviation string names its two participants in the same order as the
                      /// class name. For example, CurveToSurfaceCommand passes
                      /// CurveToSurfDeviationAnalysis. Each pair maps to its own string, so one
                      /// class cannot stand in for another.
                      /// </summary>
                      public SurfaceToSurfaceCommand():base("Dorriria","SurfToSurfDeviationAnalysis")
                      {}
                  }

                  public class CurveToSurfaceCommand: RibbonCommand
                  {
                      public CurveToSurfaceCommand():base("Dorriria","CurveToSurfDeviationAnalysis")
                      {}
                  }

                  public class PointToSurfaceCommand: RibbonCommand
                  {
                      public PointToSurfaceCommand():base("Dorriria","PointToSurfDeviationAnalysis")
                      {}
                  }

                  public class CurveToCurveCommand: RibbonCommand
                  {
                      public CurveToCurveCommand():base("Dorriria","CurveToCurveDeviationAnalysis")
                      {}
                  }

                  public class PointToCurveCommand: RibbonCommand
                  {
                      public PointToCurveCommand():base("Dorriria","PointToCurveDeviationAnalysis")
                      {}
                  }
              }

              /// <summary>
              /// Holds a single command that builds solids from surfaces. It is created when the
              /// group is constructed and exposed read-only.
              /// </summary>
              public class CreateGroup
              {
                  private CreateGroup.SolidsFromSurfacesCommand m_SolidsFromSurfaces = new CreateGroup.SolidsFromSurfacesCommand();
                  public CreateGroup()
                  {
                  }
                  public CreateGroup.SolidsFromSurfacesCommand SolidsFromSurfaces
                  {
                      get
                      {
                          CreateGroup.SolidsFromSurfacesCommand b=this.m_SolidsFromSurfaces;
                          return b;
                      }
                  }

                  public class SolidsFromSurfacesCommand: RibbonCommand
                  {
                      /// <summary>
                      /// This host string uses an sld_ prefix rather than a surface-oriented one.
                      /// Like every string here, it is passed exactly as written.
                      /// </summary>
                      public SolidsFromSurfacesCommand():base("Dorriria","sld_do_stitching")
                      {}
                  }
              }

              /// <summary>
              /// Holds eight surface-editing commands: trim, fill holes, extend, fillet, two
              /// blends, untrim and edit. All eight are built eagerly and returned unchanged by
              /// their getters.
              /// </summary>
              public class ModifyGroup
              {
                  private ModifyGroup.TrimToCurvesCommand m_TrimToCurves = new ModifyGroup.TrimToCurvesCommand();
                  private ModifyGroup.FillHolesCommand m_FillHoles = new ModifyGroup.FillHolesCommand();
                  /// <summary>
                  /// Field order fixes construction order: trim, fill holes, extend, fillet,
                  /// two-surface blend, three-fillet blend, untrim, edit. The getters below are
                  /// alphabetical instead.
                  /// </summary>
                  private ModifyGroup.ExtendCommand m_Extend = new ModifyGroup.ExtendCommand();
                  private ModifyGroup.FilletToSurfacesCommand m_FilletToSurfaces = new ModifyGroup.FilletToSurfacesCommand();
                  private ModifyGroup.TwoSurfaceBlendCommand m_TwoSurfaceBlend = new ModifyGroup.TwoSurfaceBlendCommand();
                  private ModifyGroup.ThreeFilletBlendCommand m_ThreeFilletBlend = new ModifyGroup.ThreeFilletBlendCommand();
                  private ModifyGroup.UntrimCommand m_Untrim = new ModifyGroup.UntrimCommand();
                  private ModifyGroup.EditSurfaceCommand m_EditSurface = new ModifyGroup.EditSurfaceCommand();
                  public ModifyGroup()
                  {
                  }
                  public ModifyGroup.EditSurfaceCommand EditSurface
                  {
                      get
                      {
                          ModifyGroup.EditSurfaceCommand b=this.m_EditSurface;
                          return b;
                      }
                  }
                  public ModifyGroup.ExtendCommand Extend
                  {
                      get
                      {
                          ModifyGroup.ExtendCommand b=this.m_Extend;
                          return b;
                      }
                  }
                  public ModifyGroup.FilletToSurfacesCommand FilletToSurfaces
                  {
                      get
                      {
                          ModifyGroup.FilletToSurfacesCommand b=this.m_FilletToSurfaces;
                          return b;
                      }
                  }
                  public ModifyGroup.FillHolesCommand FillHoles
                  {
                      get
                      {
                          ModifyGroup.FillHolesCommand b=this.m_FillHoles;
                          return b;
                      }
                  }
                  public ModifyGroup.ThreeFilletBlendCommand ThreeFilletBlend
                  {
                      get
                      {
                          ModifyGroup.ThreeFilletBlendCommand b=this.m_ThreeFilletBlend;
                          return b;
                      }
                  }
                  public ModifyGroup.TrimToCurvesCommand TrimToCurves
                  {
                      get
                      {
                          ModifyGroup.TrimToCurvesCommand b=this.m_TrimToCurves;
                          return b;
                      }
                  }
                  public ModifyGroup.TwoSurfaceBlendCommand TwoSurfaceBlend
                  {
                      get
                      {
                          ModifyGroup.TwoSurfaceBlendCommand b=this.m_TwoSurfaceBlend;
                          return b;
                      }
                  }
                  public ModifyGroup.UntrimCommand Untrim
                  {
                      get
                      {
                          ModifyGroup.UntrimCommand b=this.m_Untrim;
                          return b;
                      }
                  }

                  public class TrimToCurvesCommand: RibbonCommand
                  {
                      /// <summary>
                      /// The _2 suffix is part of the exact host string and must be kept when this
                      /// line is copied or edited.
                      /// </summary>
                      public TrimToCurvesCommand():base("Dorriria","trim_surface_2")
                      {}
                  }

                  public class FillHolesCommand: RibbonCommand
                  {
                      public FillHolesCommand():base("Dorriria","FillHoles")
                      {}
                  }

                  public class ExtendCommand: RibbonCommand
                  {
                      public ExtendCommand():base("Dorriria","SurfaceExtend")
                      {}
                  }

                  public class FilletToSurfacesCommand: RibbonCommand
                  {
                      public FilletToSurfacesCommand():base("Dorriria","SurfaceFilletToSurface")
                      {}
                  }

                  public class TwoSurfaceBlendCommand: RibbonCommand
                  {
                      /// <summary>
                      /// blend_2_surfs and the three-fillet string below differ in both the digit
                      /// and the last word. They are easy to swap when copying, and nothing checks
                      /// which class carries which.
                      /// </summary>
                      public TwoSurfaceBlendCommand():base("Dorriria","blend_2_surfs")
                      {}
                  }

                  public class ThreeFilletBlendCommand: RibbonCommand
                  {
                      public ThreeFilletBlendCommand():base("Dorriria","blend_3_fils")
                      {}
                  }

                  public class UntrimCommand: RibbonCommand
                  {
                      /// <summary>
                      /// UnTrimSurfaces keeps an upper-case T in the middle. Because matching is
                      /// exact, spelling it like the class name (Untrim) would give a different
                      /// string.
                      /// </summary>
                      public UntrimCommand():base("Dorriria","UnTrimSurfaces")
                      {}
                  }

                  public class EditSurfaceCommand: RibbonCommand
                  {
                      /// <summary>
                      /// EditSurface is a prefix of the flowline group's EditSurfaceUV string, but
                      /// the two belong to different classes. Neither string may be shortened or
                      /// lengthened into the other.
                      /// </summary>
                      public EditSurfaceCommand():base("Dorriria","EditSurface")
                      {}
                  }
              }

              /// <summary>
              /// Holds three commands that work on a surface's UV flow: edit, overflow and reflow.
              /// Each is created once with the group.
              /// </summary>
              public class FlowlineGroup
              {
                  private FlowlineGroup.EditUVCommand m_EditUV = new FlowlineGroup.EditUVCommand();
                  private FlowlineGroup.OverflowUVCommand m_OverflowUV = new FlowlineGroup.OverflowUVCommand();
                  private FlowlineGroup.ReflowUVCommand m_ReflowUV = new FlowlineGroup.ReflowUVCommand();
                  public FlowlineGroup()
                  {
                  }
                  public FlowlineGroup.EditUVCommand EditUV
                  {
                      get
                      {
                          FlowlineGroup.EditUVCommand b=this.m_EditUV;
                          return b;
                      }
                  }
                  public FlowlineGroup.OverflowUVCommand OverflowUV
                  {
                      get
                      {
                          FlowlineGroup.OverflowUVCommand b=this.m_OverflowUV;
                          return b;
                      }
                  }
                  public FlowlineGroup.ReflowUVCommand ReflowUV
                  {
                      get
                      {
                          FlowlineGroup.ReflowUVCommand b=this.m_ReflowUV;
                          return b;
                      }
                  }

                  public class EditUVCommand: RibbonCommand
                  {
                      /// <summary>
                      /// The three flowline strings share the SurfaceUV ending and differ only in
                      /// their leading verb.
                      /// </summary>
                      public EditUVCommand():base("Dorriria","EditSurfaceUV")
                      {}
                  }

                  public class OverflowUVCommand: RibbonCommand
                  {
                      public OverflowUVCommand():base("Dorriria","OverflowSurfaceUV")
                      {}
                  }

                  public class ReflowUVCommand: RibbonCommand
                  {
                      public ReflowUVCommand():base("Dorriria","ReflowSurfaceUV")
                      {}
                  }
              }

              /// <summary>
              /// Holds three surface-normal commands: change, set and orient. They are constructed
              /// in that field order, while the properties are ordered Change, Orient, Set.
              /// </summary>
              public class NormalsGroup
              {
                  private NormalsGroup.ChangeCommand m_Change = new NormalsGroup.ChangeCommand();
                  private NormalsGroup.SetCommand m_Set = new NormalsGroup.SetCommand();
                  private NormalsGroup.OrientCommand m_Orient = new NormalsGroup.OrientCommand();
                  public NormalsGroup()
                  {
                  }
                  public NormalsGroup.ChangeCommand Change
                  {
                      get
                      {
                          NormalsGroup.ChangeCommand b=this.m_Change;
                          return b;
                      }
                  }
                  public NormalsGroup.OrientCommand Orient
                  {
                      get
                      {
                          NormalsGroup.OrientCommand b=this.m_Orient;
                          return b;
                      }
                  }
                  public NormalsGroup.SetCommand Set
                  {
                      get
                      {
                          NormalsGroup.SetCommand b=this.m_Set;
                          return b;
                      }
                  }

                  public class ChangeCommand: RibbonCommand
                  {
                      /// <summary>
                      /// The normals strings are lower-case with underscores, unlike the CamelCase
                      /// strings in the flowline and modify groups. Each keeps its own spelling.
                      /// </summary>
                      public ChangeCommand():base("Dorriria","change_normals")
                      {}
                  }

                  public class SetCommand: RibbonCommand
                  {
                      public SetCommand():base("Dorriria","set_normals")
                      {}
                  }

                  public class OrientCommand: RibbonCommand
                  {
                      public OrientCommand():base("Dorriria","orient_normals")
                      {}
                  }
              }

              public partial class PositionGroup
              {
                  /// <summary>
                  /// These fields are typed through the surfaces tab's own PositionGroup. Despite
                  /// the matching names, they are not the wireframe tab's TranslateCommand,
                  /// RotateCommand and the rest.
                  /// </summary>
                  private PositionGroup.DynamicCommand m_Dynamic = new PositionGroup.DynamicCommand();
                  private PositionGroup.TranslateCommand m_Translate = new PositionGroup.TranslateCommand();
                  private PositionGroup.TranslateToPlaneCommand m_TranslateToPlane = new PositionGroup.TranslateToPlaneCommand();
                  private PositionGroup.RotateCommand m_Rotate = new PositionGroup.RotateCommand();
                  private PositionGroup.MoveToOriginCommand m_MoveToOrigin = new PositionGroup.MoveToOriginCommand();
                  private PositionGroup.MirrorCommand m_Mirror = new PositionGroup.MirrorCommand();
                  /// <summary>
                  /// All six fields above are initialized before this empty body runs, in
                  /// declaration order starting with the dynamic command.
                  /// </summary>
                  public PositionGroup()
                  {
                  }
                  public PositionGroup.DynamicCommand Dynamic
                  {
                      get
                      {
                          // Returns the same DynamicCommand instance on every read. This is the
                          // position group's dynamic command, separate from the one in
                          // AnalyzeGroup.
                          PositionGroup.DynamicCommand b=this.m_Dynamic;
                          return b;
                      }
                  }
                  public PositionGroup.MirrorCommand Mirror
                  {
                      get
                      {
                          PositionGroup.MirrorCommand b=this.m_Mirror;
                          return b;
                      }
                  }
                  public PositionGroup.MoveToOriginCommand MoveToOrigin
                  {
                      get
                      {
                          PositionGroup.MoveToOriginCommand b=this.m_MoveToOrigin;
                          return b;
                      }
                  }
                  public PositionGroup.RotateCommand Rotate
                  {
                      get
                      {
                          PositionGroup.RotateCommand b=this.m_Rotate;
                          return b;
                      }
                  }
                  /// <summary>
                  /// Like the other getters in this group, Translate only returns the field set at
                  /// construction. Reading it repeatedly never creates a new TranslateCommand.
                  /// </summary>
                  public PositionGroup.TranslateCommand Translate
                  {
                      get
                      {
                          PositionGroup.TranslateCommand b=this.m_Translate;
                          return b;
                      }
                  }
              }
          }
      }
}
