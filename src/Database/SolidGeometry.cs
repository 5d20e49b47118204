using System;
using Dorriria.Math;
using Dorriria.Support;
using Dorriria.Database.Types;


namespace Dorriria.Database
{
    /// <summary>
    /// SolidGeometry is the base class for solid and sheet body entities.  This class inherits
    /// from Geometry
    /// </summary>
    public class SolidGeometry : Geometry
    {
        /// <summary>
        /// The four frame fields start at the default value of Point3D and stay so until they are
        /// assigned.
        /// </summary>
        private Math.Point3D mBasePoint;
        private Math.Point3D mXAxisVector;
        private Math.Point3D mYAxisVector;
        private Math.Point3D mZAxisVector;
        /// <summary>
        /// The constructor sets this to empty, so a new instance never has a null name unless one
        /// is assigned later.
        /// </summary>
        private string mName;

		/// <summary>
		/// Only derived types can construct this class.
		/// </summary>
		protected SolidGeometry()
		{
			// Goes through the Name setter, so Name starts out empty rather than null.
			this.Name = "";
		}

		/// <summary>
		/// Wraps the stored solid with the ID.
		/// </summary>
		internal SolidGeometry(int ID)
			: base(ID)
		{
		}

		/// <summary>
		/// Writes the frame and the name, cut to fit the record, into Ent.
		/// </summary>
		internal override unsafe bool Commit(ent* Ent)
		{
			this.mBasePoint.ConvertDorriria(&Ent->p1);
			this.mXAxisVector.ConvertDorriria(&Ent->x_axis);
			this.mYAxisVector.ConvertDorriria(&Ent->y_axis);
			this.mZAxisVector.ConvertDorriria(&Ent->z_axis);
			Tool.CopyText(Ent->name, 41, this.mName);
			return base.Commit(Ent);
		}

		internal override unsafe void LoadDefaults(ent* Ent)
		{
			base.LoadDefaults(Ent);
			this.mBasePoint = new Math.Point3D(&Ent->p1);
			this.mXAxisVector = new Math.Point3D(&Ent->x_axis);
			this.mYAxisVector = new Math.Point3D(&Ent->y_axis);
			this.mZAxisVector = new Math.Point3D(&Ent->z_axis);
			this.mName = new string(Ent->name);
		}

        /// <summary>
        /// Indicates the point on the entity where the local coordinate 
        /// system of the entity is located.
        /// </summary>
        public Math.Point3D BasePoint
        {
            // Point3D is returned as stored, with no copying or checks in this getter.
            get { return this.mBasePoint; }
            // Any value is accepted, as there is no validation in this setter.
            set { this.mBasePoint = value; }
        }

        /// <summary>
        /// The vector of the local coordinates X-axis of the entity. 
        /// </summary>
        public Math.Point3D XAxisVector
        {
            // Stored as given; the vector is not normalized here.
            get { return this.mXAxisVector; }
            // Nothing checks that the vector is unit length or perpendicular to the other axes.
            set { this.mXAxisVector = value; }
        }

        /// <summary>
        /// The vector of the local coordinates Y-axis of the entity. 
        /// </summary>
        public Math.Point3D YAxisVector
        {
            // Stored as given; the vector is not normalized here.
            get { return this.mYAxisVector; }
            // Nothing keeps this axis consistent with the X and Z axes.
            set { this.mYAxisVector = value; }
        }

        /// <summary>
        /// The vector of the local coordinates Z-axis of the entity. 
        /// </summary>
        public Math.Point3D ZAxisVector
        {
            // Stored as given; the vector is not normalized here.
            get { return this.mZAxisVector; }
            // Nothing keeps this axis consistent with the X and Y axes.
            set { this.mZAxisVector = value; }
        }

        /// <summary>
        /// The user defined name of the entity 
        /// </summary>
        public string Name
        {
            // A null returned here can only come from a later assignment of null.
            get { return this.mName; }
            // Null or empty are both accepted, since the setter has no checks.
            set { this.mName = value; }
        }
    }

    /// <summary>
    /// The base class for surface geometry entities, inherits from geometry
    /// </summary>
    public abstract class SurfaceGeometry : Geometry
    {
        /// <summary>
        /// The byte type caps the density at 0 to 255 iso-curves.
        /// </summary>
        private byte mDensity;
        /// <summary>
        /// Any non-zero byte means shaded, so only 0 is meaningful as off.
        /// </summary>
        private byte mShaded;

        /// <summary>
        /// All of these flags default to false until they are assigned, since the constructor sets
        /// none of them.
        /// </summary>
        Boolean mIsUClosed;
        Boolean mIsVClosed;
        Boolean mIsNormalReversed;
        Boolean mIsMovingAlongV;
        Boolean mIsMovingLowToHighInU;
        Boolean mIsMovingLowToHighInV;
        Boolean mIsReady;
        Boolean mIsBad;
        Boolean mIsBadLowU;
        Boolean mIsBadHighU;
        Boolean mIsBadLowV;
        Boolean mIsBadHighV;

        /// <summary>
        /// All of the range and extent values default to 0, so nothing here keeps min at or below
        /// max.
        /// </summary>
        private double mMinU;
        private double mMaxU;
        private double mMinV;
        private double mMaxV;
        private double mMinX;
        private double mMaxX;
        private double mMinY;
        private double mMaxY;
        private double mMinZ;
        private double mMaxZ;
        private double mRadius;
        private double mMaxCurvatureU;
        private double mMaxCurvatureV;
        private double mMaxCurvatureHigh;
        private double mMaxCurvatureLow;
        /// <summary>
        /// Kept as a raw short, with its value not interpreted in this class.
        /// </summary>
        private short mCheckSurfaceInfo;
        /// <summary>
        /// Starts at the default value of Point3D until it is assigned.
        /// </summary>
        private Math.Point3D mCenter;


        /// <summary>
        /// Initializes a new instance of this type of entity that is a member of the Dorriria Database and assigns an
        /// Id value to the object.  Use the constructor this way whenever you intend to restore this entity to the Dorriria
        /// Database.  For example, you intend to open a part file, make modifications to an entity and then save the part file
        /// with the modified entity.
        /// </summary>
        /// <param name="ID">The ID that uniquely identifies this entity in the Dorriria Database.</param>
        internal SurfaceGeometry(int ID)
            : base(ID)
        { 
        }


        /// <summary>
        /// The stored entity with the ID that a surface is made from, or null.
        /// </summary>
        internal static Geometry MadeFrom(int ID)
        {
            return Typecaster.GeometryCaster(new IntPtr(ID), false);
        }


        internal static int MadeFromID(Geometry MadeFrom)
        {
            return (MadeFrom == null) ? 0 : MadeFrom.GetEntityID();
        }


        /// <summary>
        /// Writes the values common to surfaces into Ent, the flags a bit each.
        /// </summary>
        internal override unsafe bool Commit(ent* Ent)
        {
            Ent->density = mDensity;
            Ent->shaded = mShaded;
            Ent->surface_flags = (mIsUClosed ? 1 : 0) | (mIsVClosed ? 2 : 0) | (mIsNormalReversed ? 4 : 0)
                | (mIsMovingAlongV ? 8 : 0) | (mIsMovingLowToHighInU ? 16 : 0) | (mIsMovingLowToHighInV ? 32 : 0)
                | (mIsReady ? 64 : 0) | (mIsBad ? 128 : 0) | (mIsBadLowU ? 256 : 0) | (mIsBadHighU ? 512 : 0)
                | (mIsBadLowV ? 1024 : 0) | (mIsBadHighV ? 2048 : 0);
            Ent->min_u = mMinU;
            Ent->max_u = mMaxU;
            Ent->min_v = mMinV;
            Ent->max_v = mMaxV;
            new Math.Point3D(mMinX, mMinY, mMinZ).ConvertDorriria(&Ent->box_min);
            new Math.Point3D(mMaxX, mMaxY, mMaxZ).ConvertDorriria(&Ent->box_max);
            Ent->radius = mRadius;
            Ent->curvature_u = mMaxCurvatureU;
            Ent->curvature_v = mMaxCurvatureV;
            Ent->curvature_high = mMaxCurvatureHigh;
            Ent->curvature_low = mMaxCurvatureLow;
            Ent->check_surface_info = mCheckSurfaceInfo;
            mCenter.ConvertDorriria(&Ent->center);
            return base.Commit(Ent);
        }


        internal override unsafe void LoadDefaults(ent* Ent)
        {
            base.LoadDefaults(Ent);
            mDensity = Ent->density;
            mShaded = Ent->shaded;
            mIsUClosed = (Ent->surface_flags & 1) != 0;
            mIsVClosed = (Ent->surface_flags & 2) != 0;
            mIsNormalReversed = (Ent->surface_flags & 4) != 0;
            mIsMovingAlongV = (Ent->surface_flags & 8) != 0;
            mIsMovingLowToHighInU = (Ent->surface_flags & 16) != 0;
            mIsMovingLowToHighInV = (Ent->surface_flags & 32) != 0;
            mIsReady = (Ent->surface_flags & 64) != 0;
            mIsBad = (Ent->surface_flags & 128) != 0;
            mIsBadLowU = (Ent->surface_flags & 256) != 0;
            mIsBadHighU = (Ent->surface_flags & 512) != 0;
            mIsBadLowV = (Ent->surface_flags & 1024) != 0;
            mIsBadHighV = (Ent->surface_flags & 2048) != 0;
            mMinU = Ent->min_u;
            mMaxU = Ent->max_u;
            mMinV = Ent->min_v;
            mMaxV = Ent->max_v;
            mMinX = Ent->box_min.x;
            mMinY = Ent->box_min.y;
            mMinZ = Ent->box_min.z;
            mMaxX = Ent->box_max.x;
            mMaxY = Ent->box_max.y;
            mMaxZ = Ent->box_max.z;
            mRadius = Ent->radius;
            mMaxCurvatureU = Ent->curvature_u;
            mMaxCurvatureV = Ent->curvature_v;
            mMaxCurvatureHigh = Ent->curvature_high;
            mMaxCurvatureLow = Ent->curvature_low;
            mCheckSurfaceInfo = Ent->check_surface_info;
            mCenter = new Math.Point3D(&Ent->center);
        }


        /// <summary>
        /// Indicates the number of iso-curves (parameter lines of
        /// constant u in red and constant v in green) that run through
        /// this surface.
        /// </summary>
        public byte SurfaceDensity
        {
            // Plain storage with no limits beyond the byte range.
            get { return mDensity; }
            set { mDensity = value; }
        }

        /// <summary>
        /// If non-zero, indicates that all the normals of the surface point 
        /// toward the viewer and the shade is "on".  If 0 normals point 
        /// the opposite direction from viewer and shade is "off" 
        /// </summary>        
        public byte SurfaceShaded
        {
            // Returned exactly as stored; the value is not reduced to 0 or 1.
            get { return mShaded; }
            set { mShaded = value; }
        }

        public Boolean IsUClosed
        {
            get { return mIsUClosed; }
            set { mIsUClosed = value; }
        }

        public Boolean IsVClosed
        {
            get { return mIsVClosed; }
            set { mIsVClosed = value; }
        }

        public Boolean IsNormalReversed
        {
            get { return mIsNormalReversed; }
            set { mIsNormalReversed = value; }
        }

        public Boolean IsMovingAlongV
        {
            get { return mIsMovingAlongV; }
            set { mIsMovingAlongV = value; }
        }

        public Boolean IsMovingLowToHighInU
        {
            get { return mIsMovingLowToHighInU; }
            set { mIsMovingLowToHighInU = value; }
        }

        public Boolean IsMovingLowToHighInV
        {
            get { return mIsMovingLowToHighInV; }
            set { mIsMovingLowToHighInV = value; }
        }

        public Boolean IsReady
        {
            get { return mIsReady; }
            set { mIsReady = value; }
        }

        public Boolean IsBad
        {
            get { return mIsBad; }
            set { mIsBad = value; }
        }

        public Boolean IsBadLowU
        {
            get { return mIsBadLowU; }
            set { mIsBadLowU = value; }
        }

        public Boolean IsBadHighU
        {
            get { return mIsBadHighU; }
            set { mIsBadHighU = value; }
        }

        public Boolean IsBadLowV
        {
            get { return mIsBadLowV; }
            set { mIsBadLowV = value; }
        }

        public Boolean IsBadHighV
        {
            get { return mIsBadHighV; }
            set { mIsBadHighV = value; }
        }


        /// <summary>
        /// The U and V bounds are independent fields, so callers have to keep each pair ordered
        /// themselves.
        /// </summary>
        public double MinU
        {
            get { return mMinU; }
            set { mMinU = value; }
        }

        public double MaxU
        {
            get { return mMaxU; }
            set { mMaxU = value; }
        }

        public double MinV
        {
            get { return mMinV; }
            set { mMinV = value; }
        }

        public double MaxV
        {
            get { return mMaxV; }
            set { mMaxV = value; }
        }

        /// <summary>
        /// The X, Y and Z extents are stored separately from the parametric bounds and are never
        /// computed from them here.
        /// </summary>
        public double MinX
        {
            get { return mMinX; }
            set { mMinX = value; }
        }

        public double MaxX
        {
            get { return mMaxX; }
            set { mMaxX = value; }
        }

        public double MinY
        {
            get { return mMinY; }
            set { mMinY = value; }
        }

        public double MaxY
        {
            get { return mMaxY; }
            set { mMaxY = value; }
        }

        public double MinZ
        {
            get { return mMinZ; }
            set { mMinZ = value; }
        }

        public double MaxZ
        {
            get { return mMaxZ; }
            set { mMaxZ = value; }
        }

        /// <summary>
        /// Stored as given; no sign or range check is made.
        /// </summary>
        public double Radius
        {
            get { return mRadius; }
            set { mRadius = value; }
        }

        /// <summary>
        /// The curvature values are stored as supplied and never derived in this class.
        /// </summary>
        public double MaxCurvatureU
        {
            get { return mMaxCurvatureU; }
            set { mMaxCurvatureU = value; }
        }

        public double MaxCurvatureV
        {
            get { return mMaxCurvatureV; }
            set { mMaxCurvatureV = value; }
        }

        public double MaxCurvatureHigh
        {
            get { return mMaxCurvatureHigh; }
            set { mMaxCurvatureHigh = value; }
        }

        public double MaxCurvatureLow
        {
            get { return mMaxCurvatureLow; }
            set { mMaxCurvatureLow = value; }
        }

        /// <summary>
        /// Passed through unchanged, with no decoding done here.
        /// </summary>
        public short CheckSurfaceInfo
        {
            get { return mCheckSurfaceInfo; }
            set { mCheckSurfaceInfo = value; }
        }

        /// <summary>
        /// Center is a Point3D and defaults to zero in every coordinate until it is assigned.
        /// </summary>
        public Math.Point3D Center
        {
            get { return mCenter; }
            set { mCenter = value; }
        }
    }
}
