/*
 * Runs SFParser.LoadXML over one small level and checks what its callbacks report. It also checks
 * that numbers parse the same under any culture and that a later load replaces the stored tree.
 */
using System.Collections.Generic;
using System.Globalization;
using Xunit;

public class SFParserTests
{
	[Fact]
	public void LoadXMLBuildsTheTreeAndCallsBack()
	{
		SFParser parser = new SFParser();
		List<SFParser.SFValue> values = new List<SFParser.SFValue>();
		List<SFParser.SFObject> nodes = new List<SFParser.SFObject>();
		List<SFParser.SFObject> buildings = new List<SFParser.SFObject>();

		// The expected results show which elements are reported. Only top-level plain elements
		// with text become values, and the empty element does not. obj- and ref- elements become
		// objects, with their children kept in ValueList. Nothing inside the imp- element is
		// reported.
		parser.LoadXML( "<level><speed>1.5</speed><size>2 3 4</size><empty/><obj-Node><x>7</x><on>True</on></obj-Node>"
			+ "<ref-Tower><at>5 6</at></ref-Tower><imp-Skip><obj-Hidden/></imp-Skip></level>", nodes.Add, buildings.Add, values.Add );

		Assert.Equal( new[]{ "speed", "size" }, values.ConvertAll( v => v.Name ) );
		Assert.Equal( 1.5f, values[0].ValueSingle );
		Assert.Equal( 4f, values[1].ValueVector3.z );
		Assert.Equal( new[]{ "Node", "Tower" }, nodes.ConvertAll( o => o.Name ) );
		// Both object callbacks receive the same objects in the same order.
		Assert.Equal( nodes, buildings );
		Assert.False( nodes[0].TrackedReference );
		// Only the ref- prefix marks an object as a tracked reference.
		Assert.True( nodes[1].TrackedReference );
		Assert.Equal( 7, nodes[0].ValueList[0].ValueInt32 );
		Assert.True( nodes[0].ValueList[1].ValueBoolean );
		Assert.Equal( 6f, nodes[1].ValueList[0].ValueVector2.y );

		// Numbers read the same on a device whose locale writes a decimal comma.
		CultureInfo culture = CultureInfo.CurrentCulture;
		// de-DE writes 1.5 as 1,5, so parsing with the current culture would misread the dotted
		// text.
		CultureInfo.CurrentCulture = new CultureInfo( "de-DE" );
		try { Assert.Equal( 1.5f, values[0].ValueSingle ); Assert.Equal( 1.5f, new SFParser.SFValue( "at", "1.5 2" ).ValueVector2.x ); }
		finally { CultureInfo.CurrentCulture = culture; }

		// A second load replaces the first.
		parser.LoadXML( "<level><obj-Only/></level>", null, null, null );
		Assert.Single( parser.m_Root.ObjectList );
	}
}
