using Dorriria.App;
using Dorriria.Database;
using Dorriria.IO;
using Dorriria.Operations.Types;
using System;
using System.Runtime.InteropServices;

namespace Dorriria.Operations
{
    /// <summary>
    /// Class to define the Contour Operation Type. 
    /// </summary>
    // Mono gives a class without a Guid attribute an empty GUID, which EditOperationGeometry
    // would take for every kind alike.
    [Guid("6287a955-cf0b-4f2a-af67-a8b358e8c822")]
    public class ContourOperation : ChainBasedOperation
    {
        /// <summary>
        /// Operation type code this class maps to; it is internal, so callers outside the assembly
        /// never see or set it.
        /// </summary>
        internal const TP_OPCODE OpTypeID = TP_OPCODE.CTHOP;

        #region Sub-Parameter Classes

        /// <summary>
        /// The data for Contour CutParameters
        /// </summary>
        public ContourCutParams CutParams;

        /// <summary>
        /// The data for Cutter Compensation Parameters
        /// </summary>
        public CutterCompParams CutterComp;

        /// <summary>
        /// The data for Chamfer CutParameters
        /// </summary>
        public ChamferParams Chamfer;

        /// <summary>
        /// The data for Ramp Parameters
        /// </summary>
        public RampParams Ramp;

        /// <summary>
        /// The data for Remachining Parameters
        /// </summary>
        public ContourRemachiningParams Remachining;

        /// <summary>
        /// The data for Oscillate Parameters
        /// </summary>
        public OscillateParams Oscillate;

        /// <summary>
        /// The data for Lead In Parameters
        /// </summary>
        public LeadInOutEntryExitParams Entry;

        /// <summary>
        /// The data for Lead Out Parameters
        /// </summary>
        public LeadInOutEntryExitParams Exit;

        /// <summary>
        /// The data for Lead In Out Parameters
        /// </summary>
        public LeadInOutParams LeadInOut;

        /// <summary>
        /// The data for Multi Pass Parameters
        /// </summary>
        public MultiPassParams MultiPass;

        /// <summary>
        /// The data for Depth Cuts Parameters
        /// </summary>
        public ContourDepthCutsParams DepthCuts;

        /// <summary>
        /// The data for Break Through Parameters
        /// </summary>
        public BreakThroughParams BreakThrough;

        /// <summary>
        /// The data for Tolerance Distribution Parameters
        /// </summary>
        public ToleranceParams ToleranceDistribution;

        /// <summary>
        /// The data for Arc Filter Parameters
        /// </summary>
        public ArcFilterParams ArcFilter;

        /// <summary>
        /// The data for Smoothing Parameters
        /// </summary>
        public SmoothingParams Smoothing;

        /// <summary>
        /// The data for Tab Parameters
        /// </summary>
        public TabParams Tabs;
        #endregion

        #region | Contour specific sections |
        /// <summary>
        /// Kept in step with the chains: SetChainArray and the ContourSubtype setter both enforce
        /// that a 2D chain set gets a 2D subtype and a 3D set gets a 3D-capable one.
        /// </summary>
        private ContourSubtypeType m_ContourSubtype;

        #endregion

        /// <summary>
        /// Fills every public parameter set from the raw operation data before the base class loads
        /// its own part, so the contour sections are ready when base.LoadDefaults runs.
        /// </summary>
        internal override unsafe void LoadDefaults(operation* Op)
        {
            //Load Up Our Structures from the opertaion data
            LoadCutParams(Op);
            // Each loader reads from the same operation pointer; Op must stay valid until the base
            // call below has returned.
            LoadCutterCompParams(Op);
            LoadChamferParams(Op);
            LoadRampParams(Op);
            LoadRemachiningParams(Op);
            LoadOscillateParams(Op);
            LoadLeadInOutParams(Op);
            LoadMultiPassParams(Op);
            LoadDepthCutsParams(Op);
            LoadBreakThroughParams(Op);
            LoadArcFilterParams(Op);
            LoadSmoothingParams(Op);
            LoadTabParams(Op);
            LoadToleranceDistributionParams(Op);

            //Call the base class to handle loading and spliting off its params
            base.LoadDefaults(Op);
        }

        /// <summary>
        /// Writes every public parameter set into the raw operation data, the cut parameters with
        /// the contour subtype, then lets the base class commit it, with the chains when
        /// includeGeometry is set.
        /// </summary>
        internal override unsafe bool Commit(operation* Op, bool includeGeometry)
        {
            Op->contour_cut = CutParams;
            Op->contour_cut.ContourSubtype = m_ContourSubtype;
            Op->cutter_comp = CutterComp;
            Op->chamfer = Chamfer;
            Op->ramp = Ramp;
            Op->contour_remachining = Remachining;
            Op->oscillate = Oscillate;
            Op->lead_entry = Entry;
            Op->lead_exit = Exit;
            Op->lead_in_out = LeadInOut;
            Op->multi_pass = MultiPass;
            Op->contour_depth_cuts = DepthCuts;
            Op->break_through = BreakThrough;
            Op->tolerance = ToleranceDistribution;
            Op->arc_filter = ArcFilter;
            Op->smoothing = Smoothing;
            Op->tabs = Tabs;

            return base.Commit(Op, includeGeometry);
        }

        /// <summary>
        /// Loads the cut parameters, and the contour subtype that they hold.
        /// </summary>
        private unsafe void LoadCutParams(operation* Op)
        {
            CutParams = Op->contour_cut;
            m_ContourSubtype = CutParams.ContourSubtype;
        }

        private unsafe void LoadCutterCompParams(operation* Op)
        {
            CutterComp = Op->cutter_comp;
        }

        private unsafe void LoadChamferParams(operation* Op)
        {
            Chamfer = Op->chamfer;
        }

        private unsafe void LoadRampParams(operation* Op)
        {
            Ramp = Op->ramp;
        }

        private unsafe void LoadRemachiningParams(operation* Op)
        {
            Remachining = Op->contour_remachining;
        }

        private unsafe void LoadOscillateParams(operation* Op)
        {
            Oscillate = Op->oscillate;
        }

        /// <summary>
        /// Loads the lead in, the lead out and the lead in/out parameters.
        /// </summary>
        private unsafe void LoadLeadInOutParams(operation* Op)
        {
            Entry = Op->lead_entry;
            Exit = Op->lead_exit;
            LeadInOut = Op->lead_in_out;
        }

        private unsafe void LoadMultiPassParams(operation* Op)
        {
            MultiPass = Op->multi_pass;
        }

        private unsafe void LoadDepthCutsParams(operation* Op)
        {
            DepthCuts = Op->contour_depth_cuts;
        }

        private unsafe void LoadBreakThroughParams(operation* Op)
        {
            BreakThrough = Op->break_through;
        }

        private unsafe void LoadArcFilterParams(operation* Op)
        {
            ArcFilter = Op->arc_filter;
        }

        private unsafe void LoadSmoothingParams(operation* Op)
        {
            Smoothing = Op->smoothing;
        }

        private unsafe void LoadTabParams(operation* Op)
        {
            Tabs = Op->tabs;
        }

        private unsafe void LoadToleranceDistributionParams(operation* Op)
        {
            ToleranceDistribution = Op->tolerance;
        }
        /// <summary>
        /// Constructor for default values of this operation type
        /// </summary>
        public ContourOperation() : base()
        {
            //Op Type Is Handled In Base Class
            //Chains Are Handled In Base Class
            //Everything Else Will Use The Default From Dorriria
        }
        /// <summary>
        /// Constructor used internally to create from an existing operation
        /// </summary>
        internal ContourOperation(int ID) : base(ID)
        {
            //Ignore ID, it is handled in base class
        }

        #region | Contour specific items |
        /// <summary>
        /// Function to Commit the operation to the Operation Manager,
        /// together with its chains.
        /// </summary>
        /// <returns>True (One)-> Commited
        /// False (Zero) -> There is an error with the ID passed in or something else.
        /// </returns>
        public override bool Commit()
        {
            // Commits the chains as well, the same as Commit(true).
            var res = this.CommitOperation(true);
            // Keeps this object reachable until the commit has returned, so it cannot be collected
            // while the commit is still running.
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Function to Commit the operation to the Operation Manager.
        /// </summary>
        /// <param name="includeChains">
        /// True -> will commit the chains after the operations are committed
        /// False-> Will NOT commit the chains after the operation is committed
        /// </param>
        /// <returns>True (One)-> Commited
        /// False (Zero) -> There is an error with the ID passed in or something else.
        /// </returns>
        public override bool Commit(bool includeChains)
        {
            // When includeChains is false only the operation is committed and the chains are left
            // as they are.
            var res = this.CommitOperation(includeChains);
            GC.KeepAlive(this);
            return res;
        }



        /// <summary>
        /// Determine if the subtype 2D
        /// </summary>
        /// <param name="SubtypeValue">the subtype to test</param>
        /// <returns>true if the subtype is 2D; otherwise, false.</returns>
        public static bool IsSubtype2D(ContourSubtypeType SubtypeValue)
        {
            // Anything other than Basic3D or Chamfer3D counts as 2D, so a subtype added later is
            // treated as 2D unless it is listed here.
            return !(SubtypeValue == ContourSubtypeType.Basic3D || SubtypeValue == ContourSubtypeType.Chamfer3D);
        }

        /// <summary>
        /// Determine if the subtype 2D
        /// </summary>
        /// <returns>true if the current subtype is 2D; otherwise, false.</returns>
        public bool IsSubtype2D()
        {
            // KeepAlive after the call holds this object until the subtype has been read.
            var res = IsSubtype2D(this.m_ContourSubtype);
            GC.KeepAlive(this);
            return res;
        }

        /// <summary>
        /// Determine if the subtype 3D
        /// </summary>
        /// <param name="SubtypeValue">the subtype to test</param>
        /// <returns>true if the subtype can be used with 3D chains; otherwise, false.</returns>
        public static bool IsSubtype3D(ContourSubtypeType SubtypeValue)
        {
            // Basic appears in both lists: it is the one subtype that suits both 2D and 3D chains,
            // which is why SetChainArray falls back to it.
            if (SubtypeValue == ContourSubtypeType.Basic || SubtypeValue == ContourSubtypeType.Basic3D || SubtypeValue == ContourSubtypeType.Chamfer3D)
                return true;

            // Every other subtype, including the 2D-only ones, is rejected for 3D chains.
            return false;
        }

        /// <summary>
        /// Determine if the subtype 3D
        /// </summary>
        /// <returns>true if the current subtype can be used with 3D chains; otherwise, false.</returns>
        public bool IsSubtype3D()
        {
            var res = IsSubtype3D(this.m_ContourSubtype);
            GC.KeepAlive(this);
            return res;
        }
        #endregion

        #region | Overrides for sections that are contour specific |

        /// <summary>
        /// Over ride the subtype, we use this to make sure we set the subtype correctly.
        /// If the subtype does not suit the chains (2D or 3D), it is reset to Basic
        /// before the chains are set.
        /// </summary>
        public override void SetChainArray(Chain[] NewChainArray)
        {
            // A null array clears the chains and leaves the subtype as it is, so the
            // ContourSubtype setter then takes any value without a check.
            if (null == NewChainArray)
            {
                this.m_Chains = null;
            }
            else
            {
                // Unlike the ContourSubtype setter, a subtype that does not fit here does not
                // throw; it is quietly reset to Basic, which suits both chain kinds.
                var ChainsAre2D = ChainManager.IsChainArray2D(NewChainArray);
                if (ChainsAre2D && !IsSubtype2D())
                {
                    // The chains are 2D but the subtype is Basic3D or Chamfer3D.
                    m_ContourSubtype = ContourSubtypeType.Basic;
                }
                else
                {
                    if (!ChainsAre2D && !IsSubtype3D())
                    {
                        // The chains are 3D but the subtype is 2D-only.
                        m_ContourSubtype = ContourSubtypeType.Basic;
                    }
                }
                // Called only once the subtype has been fixed, so the subtype and the chains agree
                // as soon as the chains are stored.
                base.SetChainArray(NewChainArray);
            }
        }

        /// <summary>
        /// Set and Get the Contour Subtype 
        /// Basic 2D, 3D, Chamfer 3D, etc.
        /// </summary>
        public ContourSubtypeType ContourSubtype
        {
            // No check here; the subtype is checked only when it is set or when the chains change.
            get => this.m_ContourSubtype;
            set
            {
                // With no chains yet, any subtype is accepted; it is checked again and may be
                // reset when chains are set later.
                if (null == this.m_Chains)
                {
                    this.m_ContourSubtype = value;
                }
                else
                {
                    var ChainsAre2D = ChainManager.IsChainArray2D(this.m_Chains);
                    // A 3D-only subtype on 2D chains is rejected, and the stored subtype stays as
                    // it was.
                    if (ChainsAre2D && !IsSubtype2D(value))
                        throw new App.Exceptions.Contour3DSubtypeException();
                    // A 2D-only subtype on 3D chains is rejected in the same way.
                    if (!ChainsAre2D && !IsSubtype3D(value))
                        throw new App.Exceptions.Contour2DSubtypeException();
                    // Stored only after both checks pass.
                    this.m_ContourSubtype = value;
                }
            }
        }
        #endregion
    }

}
