/*
 * Groups projection input geometry into six lists by kind: flat, curves, drafting, points,
 * surfaces and meshes. Each getter returns the stored list object itself, so a caller that adds to
 * that list changes this container's contents. The parameterless constructor starts all six as
 * empty lists. The other constructor stores the caller's lists as given, with no copy and no null
 * check.
 */
using System.Collections.Generic;
using Dorriria.BasicGeometry;
using Dorriria.Database;
using Dorriria.Mesh;

namespace Dorriria.GeometryUtility.Types
{
	public class ProjectInputGeometry
	{
		private List<Geometry> flatGeometry;

		private List<CurveGeometry> curves;

		private List<Geometry> drafting;

		private List<PointGeometry> points;

		private List<SurfaceGeometry> surfaces;

		private List<MeshGeometry> meshes;

		public List<Geometry> FlatGeometry
		{
			get
			{
				List<Geometry> result = flatGeometry;
				return result;
			}
			set
			{
				flatGeometry = value;
			}
		}

		public List<CurveGeometry> Curves
		{
			get
			{
				List<CurveGeometry> result = curves;
				return result;
			}
			set
			{
				curves = value;
			}
		}

		public List<Geometry> Drafting
		{
			get
			{
				List<Geometry> result = drafting;
				return result;
			}
			set
			{
				drafting = value;
			}
		}

		public List<PointGeometry> Points
		{
			get
			{
				List<PointGeometry> result = points;
				return result;
			}
			set
			{
				points = value;
			}
		}

		public List<SurfaceGeometry> Surfaces
		{
			get
			{
				List<SurfaceGeometry> result = surfaces;
				return result;
			}
			set
			{
				surfaces = value;
			}
		}

		public List<MeshGeometry> Meshes
		{
			get
			{
				List<MeshGeometry> result = meshes;
				return result;
			}
			set
			{
				meshes = value;
			}
		}

		/// <summary>
		/// Every list starts empty and non-null, so callers can add to any property right away
		/// without creating the list first.
		/// </summary>
		public ProjectInputGeometry()
		{
			FlatGeometry = new List<Geometry>();
			Curves = new List<CurveGeometry>();
			Drafting = new List<Geometry>();
			Points = new List<PointGeometry>();
			Surfaces = new List<SurfaceGeometry>();
			Meshes = new List<MeshGeometry>();
		}

		/// <summary>
		/// The caller and this instance share these list objects afterwards. A null argument leaves
		/// that property null.
		/// </summary>
		public ProjectInputGeometry(List<Geometry> genericGeometry, List<CurveGeometry> curves, List<Geometry> drafting, List<PointGeometry> points, List<SurfaceGeometry> surfaces, List<MeshGeometry> meshes)
		{
			FlatGeometry = genericGeometry;
			Curves = curves;
			Drafting = drafting;
			Points = points;
			Surfaces = surfaces;
			Meshes = meshes;
		}
	}
}
