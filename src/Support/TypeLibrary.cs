using System;
using Dorriria.App.Exceptions;

namespace Dorriria.Support
{

// This class provides a way for dorriria objects to query metadata about the objects.
internal class TypeLibrary
	{

	/// <summary>
	/// The class only holds static ids, and the private constructor prevents creating an instance.
	/// </summary>
	private TypeLibrary()
		{
		}
		
						
// tag: When a new geometry type is added to the system, then
// it needs to be added here so it can map to the unmanaged types.
	#region geometry type ids
	
	static public Guid LineTypeGuid = typeof(Dorriria.Curves.LineGeometry).GUID;
	/// <summary>
	/// Each id is the class's own GUID, read once when TypeLibrary is first used, so anything that
	/// changes a class's GUID changes the id the unmanaged types are matched against.
	/// </summary>
	static public Guid ArcTypeGuid = typeof(Dorriria.Curves.ArcGeometry).GUID;
	static public Guid SplineTypeGuid = typeof(Dorriria.Curves.SplineGeometry).GUID;
	static public Guid NURBSCurveTypeGuid = typeof(Dorriria.Curves.NURBSCurveGeometry).GUID;

	#endregion

// tag: When a new MCView is added to the system, then
// it needs to be added here so it can map to the unmanaged types.
	#region MCView ids
	
	static public Guid MCViewTypeGuid = typeof(Dorriria.Database.MCView).GUID;
	
	#endregion
	
// tag: When a new operation is added to the system, then
// it needs to be added here so it can map to the unmanaged types.
	#region operation ids
	
	static public Guid PocketOperationTypeGuid = typeof(Dorriria.Operations.PocketOperation).GUID;
	/// <summary>
	/// Every operation class gets its own entry, following the same type-to-GUID rule as the
	/// geometry ids.
	/// </summary>
	static public Guid ContourOperationTypeGuid = typeof(Dorriria.Operations.ContourOperation).GUID;
	static public Guid EngraveOperationTypeGuid = typeof(Dorriria.Operations.EngraveOperation).GUID;
	static public Guid CircleMillOperationTypeGuid = typeof(Dorriria.Operations.CircleMillOperation).GUID;
	static public Guid SlotMillOperationTypeGuid = typeof(Dorriria.Operations.SlotMillOperation).GUID;
	static public Guid HelixBoreOperationTypeGuid = typeof(Dorriria.Operations.HelixBoreOperation).GUID;
	static public Guid FacingOperationTypeGuid = typeof(Dorriria.Operations.FacingOperation).GUID;
	static public Guid ThreadMillOperationTypeGuid = typeof(Dorriria.Operations.ThreadMillOperation).GUID;
	
	#endregion
	
	}	// end class TypeLibrary

}	// end namespace
