using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Model_Palladio
{
	//
	// Enums
	//

	/// <summary>
	/// Design stages in order. The rule conditions compare against these numbers directly.
	/// </summary>
	public enum ENUM_States { @EMPTY = 0, @GRID = 10, @LAYOUT = 20, @REALIGN = 30, @EXTENSIONS = 40, @OPENINGS = 50, @PARAMETERS, };

	/// <summary>
	/// Compass directions in degrees, clockwise from NORTH.
	/// </summary>
	public enum ENUM_Directions { @NORTH = 0, @EAST = 90, @SOUTH = 180, @WEST = 270, };

	//
	// Node types
	//

	/// <summary>
	/// The type ids index the isA/isMyType tables and the graph's type lists, and the matchers use
	/// them as literals.
	/// </summary>
	public enum NodeTypes { @Node = 0, @StatusNode = 1, @ParameterRootNode = 2, @ParameterNode = 3, @ExteriorNode = 4, @SpaceNode = 5, @OrientationNode = 6, @PorticoNode = 7, @RoomNode = 8, @RoomCentreNode = 9, };

	//
	// Edge types
	//

	public enum EdgeTypes { @AEdge = 0, @Edge = 1, @UEdge = 2, @DirectionEdge = 3, @XDirectionEdge = 4, @YDirectionEdge = 5, };
}
