/*
 * Holds the linking settings for an operation as a plain mutable record: five heights (clearance,
 * retract, feed plane, top stock, depth), each paired with an incremental flag, an associative
 * flag and an associative point, plus on/off switches for clearance, retract and rapid retract.
 * Every property is a direct get/set over its backing field, with no validation or change
 * notification, so callers may set any combination of values in any order. Equality is
 * value-based: the instance Equals and both operators route into the static Equals, which compares
 * heights within the system tolerance and flags exactly. Boolean accessors are marked to marshal
 * as single bytes for unmanaged interop.
 */
namespace Dorriria.Operations.Types
{
    /// <summary>
    /// A new instance has every height at 0.0, every flag false and every associative point at its
    /// default value, because no constructor or initializer sets them.
    /// </summary>
    public class LinkingParams
    {
        /// <summary>
        /// Clearance through Depth are stored as raw doubles; no setter consults the matching
        /// Incremental or Associative flag, so a height and its flags can be changed in any order
        /// without one overwriting the other.
        /// </summary>
        private double clearance;

        private double retract;

        private double feedPlane;

        private double topStock;

        private double depth;

        /// <summary>
        /// Only clearance and retract have an On switch; feed plane, top stock and depth carry just
        /// their incremental and associative flags.
        /// </summary>
        private bool clearanceOn;

        private bool clearanceStartEndOnly;

        private bool clearanceIncremental;

        private bool clearanceAssociative;

        /// <summary>
        /// The five associative point fields store whatever value is passed to their setters, and
        /// the equality check never reads them, only the matching Associative flags.
        /// </summary>
        private global::Dorriria.Database.AssociativePoint clearanceAssociativePoint;

        private bool retractOn;

        private bool retractIncremental;

        private bool retractAssociative;

        private global::Dorriria.Database.AssociativePoint retractAssociativePoint;

        private bool feedPlaneIncremental;

        private bool feedPlaneAssociative;

        private global::Dorriria.Database.AssociativePoint feedPlaneAssociativePoint;

        private bool topStockIncremental;

        private bool topStockAssociative;

        private global::Dorriria.Database.AssociativePoint topStockAssociativePoint;

        private bool depthIncremental;

        private bool depthAssociative;

        private global::Dorriria.Database.AssociativePoint depthAssociativePoint;

        /// <summary>
        /// RapidRetractOn is independent of RetractOn here; neither setter changes the other.
        /// </summary>
        private bool rapidRetractOn;

        /// <summary>
        /// The setter accepts any double, including negative, infinite or NaN values, and stores it
        /// unchanged; the same holds for the other four heights.
        /// </summary>
        public double Clearance
        {
            get
            {
                return this.clearance;
            }

            set
            {
                this.clearance = value;
            }
        }

        public double Retract
        {
            get
            {
                return this.retract;
            }

            set
            {
                this.retract = value;
            }
        }

        public double FeedPlane
        {
            get
            {
                return this.feedPlane;
            }

            set
            {
                this.feedPlane = value;
            }
        }

        public double TopStock
        {
            get
            {
                return this.topStock;
            }

            set
            {
                this.topStock = value;
            }
        }

        public double Depth
        {
            get
            {
                return this.depth;
            }

            set
            {
                this.depth = value;
            }
        }

        /// <summary>
        /// The MarshalAs U1 attributes on both accessors make this bool marshal as a single byte
        /// rather than the default four-byte form when passed to unmanaged code; the same pattern
        /// repeats on every bool property and on the Equals methods and operators below.
        /// </summary>
        public bool ClearanceOn
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.clearanceOn;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.clearanceOn = value;
            }
        }

        public bool ClearanceStartEndOnly
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.clearanceStartEndOnly;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.clearanceStartEndOnly = value;
            }
        }

        public bool ClearanceIncremental
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.clearanceIncremental;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.clearanceIncremental = value;
            }
        }

        public bool ClearanceAssociative
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.clearanceAssociative;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.clearanceAssociative = value;
            }
        }

        public global::Dorriria.Database.AssociativePoint ClearanceAssociativePoint
        {
            get
            {
                return this.clearanceAssociativePoint;
            }

            set
            {
                this.clearanceAssociativePoint = value;
            }
        }

        public bool RetractOn
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.retractOn;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.retractOn = value;
            }
        }

        public bool RetractIncremental
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.retractIncremental;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.retractIncremental = value;
            }
        }

        public bool RetractAssociative
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.retractAssociative;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.retractAssociative = value;
            }
        }

        public global::Dorriria.Database.AssociativePoint RetractAssociativePoint
        {
            get
            {
                return this.retractAssociativePoint;
            }

            set
            {
                this.retractAssociativePoint = value;
            }
        }

        public bool FeedPlaneIncremental
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.feedPlaneIncremental;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.feedPlaneIncremental = value;
            }
        }

        public bool FeedPlaneAssociative
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.feedPlaneAssociative;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.feedPlaneAssociative = value;
            }
        }

        public global::Dorriria.Database.AssociativePoint FeedPlaneAssociativePoint
        {
            get
            {
                return this.feedPlaneAssociativePoint;
            }

            set
            {
                this.feedPlaneAssociativePoint = value;
            }
        }

        public bool TopStockIncremental
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.topStockIncremental;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.topStockIncremental = value;
            }
        }

        public bool TopStockAssociative
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.topStockAssociative;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.topStockAssociative = value;
            }
        }

        public global::Dorriria.Database.AssociativePoint TopStockAssociativePoint
        {
            get
            {
                return this.topStockAssociativePoint;
            }

            set
            {
                this.topStockAssociativePoint = value;
            }
        }

        public bool DepthIncremental
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.depthIncremental;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.depthIncremental = value;
            }
        }

        public bool DepthAssociative
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.depthAssociative;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.depthAssociative = value;
            }
        }

        public global::Dorriria.Database.AssociativePoint DepthAssociativePoint
        {
            get
            {
                return this.depthAssociativePoint;
            }

            set
            {
                this.depthAssociativePoint = value;
            }
        }

        public bool RapidRetractOn
        {
            [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return this.rapidRetractOn;
            }

            [param: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                this.rapidRetractOn = value;
            }
        }

        /// <summary>
        /// Any obj that is not a LinkingParams becomes null through the as cast, and since this is
        /// never null the static Equals then returns false; a matching object goes through the full
        /// field comparison.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public override bool Equals(object obj)
        {
            bool flag = LinkingParams.Equals(this, obj as global::Dorriria.Operations.Types.LinkingParams);
            return flag;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Either argument may be null: two nulls compare equal and one null compares unequal.
        /// Otherwise the result is true only when all five heights agree within SystemTolerance and
        /// all fourteen bool flags match exactly.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool Equals(global::Dorriria.Operations.Types.LinkingParams item1, global::Dorriria.Operations.Types.LinkingParams item2)
        {
            // ReferenceEquals is used instead of == because == on this type calls back into this
            // method and would recurse without end. This branch also covers both arguments being
            // null and an object compared with itself.
            if (object.ReferenceEquals(item1, item2))
            {
                return true;
            }

            // After the first check at most one argument can be null, so any null here means
            // unequal; this guard also keeps the property reads below from dereferencing null.
            if (object.ReferenceEquals(item1, null) || object.ReferenceEquals(item2, null))
            {
                return false;
            }

            // The tolerance is read fresh on every call, so a change to SystemTolerance can change
            // the result for the same two objects.
            double tolerance = global::Dorriria.IO.SettingsManager.SystemTolerance;

            // Each height difference goes through Module1.abs and must be strictly below the
            // tolerance, so a difference exactly equal to it fails. With a tolerance of 0.001,
            // clearances of 10.0 and 10.0004 give 0.0004 and pass, while 10.0 and 10.002 give
            // 0.002 and fail. The && chain stops at the first height that fails.
            bool heightsMatch =
                global::Module1.abs(item1.Clearance - item2.Clearance) < tolerance &&
                global::Module1.abs(item1.Retract - item2.Retract) < tolerance &&
                global::Module1.abs(item1.FeedPlane - item2.FeedPlane) < tolerance &&
                global::Module1.abs(item1.TopStock - item2.TopStock) < tolerance &&
                global::Module1.abs(item1.Depth - item2.Depth) < tolerance;

            // On, start/end-only, incremental and rapid-retract flags must match exactly; booleans
            // get no tolerance.
            bool modesMatch =
                item1.ClearanceOn == item2.ClearanceOn &&
                item1.ClearanceStartEndOnly == item2.ClearanceStartEndOnly &&
                item1.ClearanceIncremental == item2.ClearanceIncremental &&
                item1.RetractOn == item2.RetractOn &&
                item1.RetractIncremental == item2.RetractIncremental &&
                item1.FeedPlaneIncremental == item2.FeedPlaneIncremental &&
                item1.TopStockIncremental == item2.TopStockIncremental &&
                item1.DepthIncremental == item2.DepthIncremental &&
                item1.RapidRetractOn == item2.RapidRetractOn;

            // Only the Associative flags are compared; the associative point values are not read,
            // so two objects that differ only in their points compare equal.
            bool associativityMatches =
                item1.ClearanceAssociative == item2.ClearanceAssociative &&
                item1.RetractAssociative == item2.RetractAssociative &&
                item1.FeedPlaneAssociative == item2.FeedPlaneAssociative &&
                item1.TopStockAssociative == item2.TopStockAssociative &&
                item1.DepthAssociative == item2.DepthAssociative;

            // Each group is computed in its own statement before this line, so the flag groups are
            // still read even when the heights already differ; the combined result is the same
            // either way.
            bool flag = heightsMatch && modesMatch && associativityMatches;
            return flag;
        }

        /// <summary>
        /// Delegates to the static Equals, so null operands are handled without throwing and the
        /// tolerance rule for heights applies to ==.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator ==(global::Dorriria.Operations.Types.LinkingParams item1, global::Dorriria.Operations.Types.LinkingParams item2)
        {
            bool flag = global::Dorriria.Operations.Types.LinkingParams.Equals(item1, item2);
            return flag;
        }

        /// <summary>
        /// Defined as the exact negation of the static Equals, so for any pair exactly one of ==
        /// and != is true, including when one or both operands are null.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool operator !=(global::Dorriria.Operations.Types.LinkingParams item1, global::Dorriria.Operations.Types.LinkingParams item2)
        {
            bool flag = !global::Dorriria.Operations.Types.LinkingParams.Equals(item1, item2);
            return flag;
        }
    }
}
