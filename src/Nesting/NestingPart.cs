/*
 * Models one part as a section of a text output. The constructor creates a named item with a
 * default value for each setting and registers every one in the inherited Members collection.
 * Commit writes the section header, then hands the same stream to the base section. The define
 * makes the code-analysis attribute on Commit part of the compiled code, because that attribute is
 * only kept when this symbol is defined.
 */
#define CODE_ANALYSIS
using Dorriria.Nesting.Types;

using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Dorriria.Nesting
{
	/// <summary>
	/// Each public field pairs a setting's current value with the key string it is written under.
	/// </summary>
	public class NestingPart : NestingSection
	{
		public NestingItem<Double>	 Version;
		public NestingItem<Int32>	 PartID;
		public NestingItem<Int32>	 PrevID;
		public NestingItem<String>	 PartName;
		public NestingItem<String>	 PartLabel;
		public NestingItem<Double>	 Length;
		public NestingItem<Double>	 Width;
		public NestingItem<Boolean>	 AddRectangular;
		public NestingItem<Boolean>	 UseRectangular;
		public NestingItem<Int32>	 MinQuantity;
		public NestingItem<Int32>	 FillQuantity;
		public NestingItem<Double>	 StepAngle;
		public NestingItem<Int32>	 Priority;
		public NestingItem<Boolean>	 CommonTool;
		public NestingItem<Boolean>	 Mirror;
		public NestingItem<String>	 GrainDirection;
		public NestingItem<Int32>	 ClusterMethod;
		public NestingItem<Boolean>	 DeleteGeometry;
		public NestingItem<Double>	 BasepointX;
		public NestingItem<Double>	 BasepointY;
		public NestingItem<Double>	 MinMaxX;
		public NestingItem<Double>	 MinMaxY;
		public NestingItem<Int32>	 NumberContours;
		public NestingItem<Int32>	 NumberNotes;
		public NestingItem<Int32>	 Quantity;

		/// <summary>
		/// CA1305 flags the ToString call below, which takes no format provider and so uses the
		/// current culture. The suppression is only compiled in because of the define at the top.
		/// </summary>
		[SuppressMessage("Microsoft.Globalization", "CA1305")]
		internal override void Commit( StreamWriter Stream )
		{
			// The empty line separates this section from whatever was written to the stream before
			// it.
			Stream.WriteLine();
			Stream.Write( "[PART" );
			// A section number of 3 gives "[PART3]", while zero or a negative number gives a bare
			// "[PART]".
			if( SectionNumber > 0 ) {
				Stream.Write( SectionNumber.ToString() );
			}
			Stream.WriteLine( "]" );
			base.Commit( Stream );
		}

		public NestingPart()
		{
			// Each item pairs a default with its key. Some keys differ from the field name, such
			// as DeleteGeometry written as DELGEO and NumberContours as CONTOURS_NUMBER.
			Version				= new NestingItem<Double>( 10.002d, "VERSION" );
			PartID				= new NestingItem<Int32>( 0, "PARTID" );
			PrevID				= new NestingItem<Int32>( -1, "PREVID" );
			PartName		    = new NestingItem<String>( "DEF_PART", "PARTNAME" );
			PartLabel			= new NestingItem<String>( "P1", "PARTLABEL" );
			Length				= new NestingItem<Double>( 1.0d, "LENGTH" );
			Width				= new NestingItem<Double>( 1.0d, "WIDTH" );
			AddRectangular		= new NestingItem<Boolean>( false, "ADDRECTANGULAR" );
			UseRectangular		= new NestingItem<Boolean>( false, "USERECTANGULAR" );
			MinQuantity			= new NestingItem<Int32>( 20, "MINQUANTITY" );
			FillQuantity		= new NestingItem<Int32>( 0, "FILLQUANTITY" );
			StepAngle			= new NestingItem<Double>( 90.0d, "STEPANGLE" );
			Priority			= new NestingItem<Int32>( 1, "PRIORITY" );
			CommonTool			= new NestingItem<Boolean>( false, "COMMONTOOL" );
			Mirror				= new NestingItem<Boolean>( false, "MIRROR" );
			GrainDirection		= new NestingItem<String>( "N", "GRAINDIRECTION" );
			ClusterMethod		= new NestingItem<Int32>( 7, "CLUSTERMETHOD" );
			DeleteGeometry		= new NestingItem<Boolean>( false, "DELGEO" );
			BasepointX			= new NestingItem<Double>( 0.0d, "BASEPOINT-X" );
			BasepointY			= new NestingItem<Double>( 0.0d, "BASEPOINT-Y" );
			MinMaxX				= new NestingItem<Double>( 1.0d, "MINMAX-X" );
			MinMaxY				= new NestingItem<Double>( 1.0d, "MINMAX-Y" );
			NumberContours		= new NestingItem<Int32>( 0, "CONTOURS_NUMBER" );
			NumberNotes			= new NestingItem<Int32>( 0, "NOTES_NUMBER" );
			Quantity			= new NestingItem<Int32>( 1, "QUANTITY" );

			// All 25 items go into Members once each, in this order, which is the order the base
			// section receives them in.
			Members.Add( Version );
			Members.Add( PartID );
			Members.Add( PrevID );
			Members.Add( PartName );
			Members.Add( PartLabel );
			Members.Add( Length );
			Members.Add( Width );
			Members.Add( AddRectangular );
			Members.Add( UseRectangular );
			Members.Add( MinQuantity );
			Members.Add( FillQuantity );
			Members.Add( StepAngle );
			Members.Add( Priority );
			Members.Add( CommonTool );
			Members.Add( Mirror );
			Members.Add( GrainDirection );
			Members.Add( ClusterMethod );
			Members.Add( DeleteGeometry );
			Members.Add( BasepointX );
			Members.Add( BasepointY );
			Members.Add( MinMaxX );
			Members.Add( MinMaxY );
			Members.Add( NumberContours );
			Members.Add( NumberNotes );
			Members.Add( Quantity );
			GC.KeepAlive( this );
		}
	}
}
