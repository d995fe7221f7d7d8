/*
 * Defines the edge element classes and their matching type descriptors for the Palladio graph
 * model. Edge and UEdge carry no attributes, while DirectionEdge holds eight attributes for an
 * axis, walls, openings and extents. Each element constructor passes its type's static typeVar
 * singleton to the base class, and each type's isA and isMyType tables, indexed by the EdgeTypes
 * ids, answer subtype questions. Each element class keeps its own static stack of at most ten
 * recycled instances: Recycle pushes onto it, and the static CreateEdge overloads pop from it (or
 * allocate when it is empty), reset the edge and then add it to the given graph.
 */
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
	// Edge Edge
	//

	public sealed class Edge : GRGEN_LGSP.LGSPEdge, GRGEN_LIBGR.IEdge
	{
		/// <summary>
		/// The public constructor only binds the type and the endpoints. It does not add the edge
		/// to any graph, unlike the static CreateEdge overloads.
		/// </summary>
		public Edge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) : base(EdgeType_Edge.typeVar, source, target)
		{
		}

		public static GRGEN_MODEL.EdgeType_Edge TypeInstance { get { return GRGEN_MODEL.EdgeType_Edge.typeVar; } }

		/// <summary>
		/// Returns a fresh edge between the given nodes that is not in any graph. The casts throw
		/// InvalidCastException if either node is not an LGSPNode.
		/// </summary>
		public override GRGEN_LIBGR.IEdge Clone(GRGEN_LIBGR.INode newSource, GRGEN_LIBGR.INode newTarget)
		{
			return new Edge(this, (GRGEN_LGSP.LGSPNode)newSource, (GRGEN_LGSP.LGSPNode)newTarget);
		}

		/// <summary>
		/// oldElem is not read, because Edge has no attributes to copy.
		/// </summary>
		private Edge(Edge oldElem, GRGEN_LGSP.LGSPNode newSource, GRGEN_LGSP.LGSPNode newTarget) : base(EdgeType_Edge.typeVar, newSource, newTarget)
		{
		}

		/// <summary>
		/// Edge has no attributes, so any two Edge instances compare equal. Only a different
		/// element class makes this false.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that)
		{
			if(!(that is Edge))
				return false;
			return true;
		}

		/// <summary>
		/// Takes a pooled instance when one exists and allocates only when the pool is empty.
		/// Example: after two Recycle calls poolLevel is 2, so this call takes pool[1] and leaves
		/// poolLevel at 1.
		/// </summary>
		public static Edge CreateEdge(GRGEN_LGSP.LGSPGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target)
		{
			Edge edge;
			if(poolLevel == 0)
				edge = new Edge(source, target);
			else
			{
				edge = pool[--poolLevel];
				// Clears only the IS_RECYCLED bit and keeps every other flag the edge held. The OR
				// with 0 changes nothing.
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				// Source and target must be overwritten, because a pooled instance still points at
				// the nodes it was attached to before.
				edge.lgspSource = source;
				edge.lgspTarget = target;
				// no attributes have to be reset
			}
			// The edge joins the graph only here, after it has been fully reset.
			graph.AddEdge(edge);
			return edge;
		}

		/// <summary>
		/// Uses the same pool logic as the unnamed overload. The name is passed on to the named
		/// graph's AddEdge.
		/// </summary>
		public static Edge CreateEdge(GRGEN_LGSP.LGSPNamedGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName)
		{
			Edge edge;
			if(poolLevel == 0)
				edge = new Edge(source, target);
			else
			{
				edge = pool[--poolLevel];
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
				// no attributes have to be reset
			}
			graph.AddEdge(edge, edgeName);
			return edge;
		}

		/// <summary>
		/// Pushes this instance for reuse by the next CreateEdge. Once ten instances are held,
		/// further recycled edges are not kept. The pool is static, so every graph in the process
		/// shares it.
		/// </summary>
		public override void Recycle()
		{
			if(poolLevel < 10) pool[poolLevel++] = this;
		}
		/// <summary>
		/// Number of filled slots in pool. Slots at this index and above are free.
		/// </summary>
		private static int poolLevel = 0;
		private static Edge[] pool = new Edge[10];

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			// Edge has no attributes, so every name reaches default and this always throws.
			default: throw new NullReferenceException("The edge type \"Edge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			default: throw new NullReferenceException("The edge type \"Edge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		public override void ResetAllAttributes()
		{
		}
	}

	//
	// Edge type
	//

	public sealed class EdgeType_Edge : GRGEN_LIBGR.EdgeType
	{
		/// <summary>
		/// The EdgeTypes id given here becomes the TypeID that indexes every isA and isMyType
		/// table.
		/// </summary>
		public EdgeType_Edge() : base((int) EdgeTypes.@Edge)
		{
		}

		public override string Name { get { return "Edge"; } }
		public override string EdgeInterfaceName { get { return "de.talvorix.ipd.grGen.libGr.IEdge"; } }
		public override string EdgeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@Edge"; } }
		/// <summary>
		/// Reports the type as directed. UEdge below reports undirected.
		/// </summary>
		public override GRGEN_LIBGR.Directedness Directedness { get { return GRGEN_LIBGR.Directedness.Directed; } }
		/// <summary>
		/// Builds an edge directly, bypassing the pool, and does not add it to a graph.
		/// </summary>
		public override GRGEN_LIBGR.IEdge CreateEdge(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target)
		{
			return new GRGEN_MODEL.Edge((GRGEN_LGSP.LGSPNode)source, (GRGEN_LGSP.LGSPNode)target);
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }

		/// <summary>
		/// Singleton descriptor that every Edge constructor passes to its base class.
		/// </summary>
		public static GRGEN_MODEL.EdgeType_Edge typeVar = new GRGEN_MODEL.EdgeType_Edge();
		/// <summary>
		/// Indexed by EdgeTypes id. Only entries 0 (AEdge) and 1 (Edge) are true, so an Edge is an
		/// AEdge and an Edge and nothing else.
		/// </summary>
		public static bool[] isA = new bool[] { true, true, false, false, false, false, };
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public IDictionary<string, string> annotations = new Dictionary<string, string>();

		public override int NumAttributes { get { return 0; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes { get {
			yield break;
		} }
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name)
		{
			return null;
		}
		/// <summary>
		/// The reference check handles this type itself; otherwise the table decides. Example: IsA
		/// with the UEdge type (id 2) reads isA[2], which is false.
		/// </summary>
		public override bool IsA(GRGEN_LIBGR.GrGenType other) { return (this == other) || isA[other.TypeID]; }
		/// <summary>
		/// The reverse of isA: entry t is true when type t counts as an Edge. Only Edge itself
		/// does.
		/// </summary>
		public static bool[] isMyType = new bool[] { false, true, false, false, false, false, };
		/// <summary>
		/// oldIEdge is ignored, because there are no attributes in common to copy.
		/// </summary>
		public override GRGEN_LIBGR.IEdge CreateEdgeWithCopyCommons(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target, GRGEN_LIBGR.IEdge oldIEdge)
		{
			return new GRGEN_MODEL.Edge((GRGEN_LGSP.LGSPNode)source, (GRGEN_LGSP.LGSPNode)target);
		}
	}

	//
	// Edge UEdge
	//

	public sealed class UEdge : GRGEN_LGSP.LGSPEdge, GRGEN_LIBGR.IEdge
	{
		/// <summary>
		/// Like Edge, this only binds type and endpoints; graph insertion happens in CreateEdge.
		/// </summary>
		public UEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) : base(EdgeType_UEdge.typeVar, source, target)
		{
		}

		public static GRGEN_MODEL.EdgeType_UEdge TypeInstance { get { return GRGEN_MODEL.EdgeType_UEdge.typeVar; } }

		public override GRGEN_LIBGR.IEdge Clone(GRGEN_LIBGR.INode newSource, GRGEN_LIBGR.INode newTarget)
		{
			return new UEdge(this, (GRGEN_LGSP.LGSPNode)newSource, (GRGEN_LGSP.LGSPNode)newTarget);
		}

		/// <summary>
		/// oldElem is unused, because UEdge has no attributes.
		/// </summary>
		private UEdge(UEdge oldElem, GRGEN_LGSP.LGSPNode newSource, GRGEN_LGSP.LGSPNode newTarget) : base(EdgeType_UEdge.typeVar, newSource, newTarget)
		{
		}

		/// <summary>
		/// Any two UEdge instances are equal, because there is nothing to compare.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that)
		{
			if(!(that is UEdge))
				return false;
			return true;
		}

		/// <summary>
		/// Pops from UEdge's own pool, which is separate from Edge's, and falls back to allocation
		/// when the pool is empty.
		/// </summary>
		public static UEdge CreateEdge(GRGEN_LGSP.LGSPGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target)
		{
			UEdge edge;
			if(poolLevel == 0)
				edge = new UEdge(source, target);
			else
			{
				edge = pool[--poolLevel];
				// Drops only the IS_RECYCLED bit, so the reused edge no longer reads as recycled.
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
				// no attributes have to be reset
			}
			// The edge is added only after its endpoints are replaced.
			graph.AddEdge(edge);
			return edge;
		}

		/// <summary>
		/// This overload differs from the one above only in handing the name to the named graph's
		/// AddEdge.
		/// </summary>
		public static UEdge CreateEdge(GRGEN_LGSP.LGSPNamedGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName)
		{
			UEdge edge;
			if(poolLevel == 0)
				edge = new UEdge(source, target);
			else
			{
				edge = pool[--poolLevel];
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
				// no attributes have to be reset
			}
			graph.AddEdge(edge, edgeName);
			return edge;
		}

		public override void Recycle()
		{
			// When all ten slots are full, this instance is not stored, and the next CreateEdge
			// will allocate.
			if(poolLevel < 10) pool[poolLevel++] = this;
		}
		private static int poolLevel = 0;
		private static UEdge[] pool = new UEdge[10];

		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			// UEdge has no attributes, so this always throws, whatever the name.
			default: throw new NullReferenceException("The edge type \"UEdge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			default: throw new NullReferenceException("The edge type \"UEdge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		public override void ResetAllAttributes()
		{
		}
	}

	//
	// UEdge type
	//

	public sealed class EdgeType_UEdge : GRGEN_LIBGR.EdgeType
	{
		/// <summary>
		/// The UEdge id from EdgeTypes is what the isA and isMyType tables of every edge type index
		/// by.
		/// </summary>
		public EdgeType_UEdge() : base((int) EdgeTypes.@UEdge)
		{
		}

		public override string Name { get { return "UEdge"; } }
		public override string EdgeInterfaceName { get { return "de.talvorix.ipd.grGen.libGr.IEdge"; } }
		public override string EdgeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@UEdge"; } }
		/// <summary>
		/// Marks the type as undirected, unlike Edge.
		/// </summary>
		public override GRGEN_LIBGR.Directedness Directedness { get { return GRGEN_LIBGR.Directedness.Undirected; } }
		public override GRGEN_LIBGR.IEdge CreateEdge(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target)
		{
			// Not pooled and not added to a graph.
			return new GRGEN_MODEL.UEdge((GRGEN_LGSP.LGSPNode)source, (GRGEN_LGSP.LGSPNode)target);
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }

		/// <summary>
		/// Singleton descriptor passed by every UEdge constructor.
		/// </summary>
		public static GRGEN_MODEL.EdgeType_UEdge typeVar = new GRGEN_MODEL.EdgeType_UEdge();
		/// <summary>
		/// True at 0 (AEdge) and 2 (UEdge), so a UEdge is not an Edge.
		/// </summary>
		public static bool[] isA = new bool[] { true, false, true, false, false, false, };
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		public IDictionary<string, string> annotations = new Dictionary<string, string>();

		public override int NumAttributes { get { return 0; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes { get {
			yield break;
		} }
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name)
		{
			return null;
		}
		/// <summary>
		/// Example: for the AEdge type (id 0), isA[0] is true, so a UEdge is an AEdge.
		/// </summary>
		public override bool IsA(GRGEN_LIBGR.GrGenType other) { return (this == other) || isA[other.TypeID]; }
		/// <summary>
		/// Entries 2 through 5 are true, so UEdge, DirectionEdge, XDirectionEdge and YDirectionEdge
		/// all count as UEdge.
		/// </summary>
		public static bool[] isMyType = new bool[] { false, false, true, true, true, true, };
		public override GRGEN_LIBGR.IEdge CreateEdgeWithCopyCommons(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target, GRGEN_LIBGR.IEdge oldIEdge)
		{
			// The old edge's attributes are not consulted, because UEdge declares none.
			return new GRGEN_MODEL.UEdge((GRGEN_LGSP.LGSPNode)source, (GRGEN_LGSP.LGSPNode)target);
		}
	}

	//
	// DirectionEdge and its interfaces
	//

	public interface IDirectionEdge : GRGEN_LIBGR.IEdge
	{
		/// <summary>
		/// DirectionEdge backs each of these properties with a plain field and does no range
		/// checks.
		/// </summary>
		int AxisID { get; set; }
		bool Wall { get; set; }
		bool Columns { get; set; }
		bool Door { get; set; }
		bool Window { get; set; }
		double Offset { get; set; }
		double ExtendPos { get; set; }
		double ExtendNeg { get; set; }
	}

	/// <summary>
	/// Declares no members beyond IDirectionEdge. DirectionEdge implements only IDirectionEdge, not
	/// this interface or IYDirectionEdge.
	/// </summary>
	public interface IXDirectionEdge : IDirectionEdge
	{
	}

	public interface IYDirectionEdge : IDirectionEdge
	{
	}

	public sealed class DirectionEdge : GRGEN_LGSP.LGSPEdge, IDirectionEdge
	{
		/// <summary>
		/// Applies the declared initial values. AxisID is not assigned and keeps the int default 0,
		/// so a new edge starts with Wall true and everything else false or 0.0.
		/// </summary>
		public DirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) : base(EdgeType_DirectionEdge.typeVar, source, target)
		{
			Wall = true;
			Columns = false;
			Door = false;
			Window = false;
			Offset = 0.0;
			ExtendPos = 0.0;
			ExtendNeg = 0.0;
		}

		public static GRGEN_MODEL.EdgeType_DirectionEdge TypeInstance { get { return GRGEN_MODEL.EdgeType_DirectionEdge.typeVar; } }

		public override GRGEN_LIBGR.IEdge Clone(GRGEN_LIBGR.INode newSource, GRGEN_LIBGR.INode newTarget)
		{
			return new DirectionEdge(this, (GRGEN_LGSP.LGSPNode)newSource, (GRGEN_LGSP.LGSPNode)newTarget);
		}

		/// <summary>
		/// Copies all eight backing fields directly, so the clone has the same attribute values as
		/// oldElem but new endpoints.
		/// </summary>
		private DirectionEdge(DirectionEdge oldElem, GRGEN_LGSP.LGSPNode newSource, GRGEN_LGSP.LGSPNode newTarget) : base(EdgeType_DirectionEdge.typeVar, newSource, newTarget)
		{
			AxisID_M0no_suXx_h4rD = oldElem.AxisID_M0no_suXx_h4rD;
			Wall_M0no_suXx_h4rD = oldElem.Wall_M0no_suXx_h4rD;
			Columns_M0no_suXx_h4rD = oldElem.Columns_M0no_suXx_h4rD;
			Door_M0no_suXx_h4rD = oldElem.Door_M0no_suXx_h4rD;
			Window_M0no_suXx_h4rD = oldElem.Window_M0no_suXx_h4rD;
			Offset_M0no_suXx_h4rD = oldElem.Offset_M0no_suXx_h4rD;
			ExtendPos_M0no_suXx_h4rD = oldElem.ExtendPos_M0no_suXx_h4rD;
			ExtendNeg_M0no_suXx_h4rD = oldElem.ExtendNeg_M0no_suXx_h4rD;
		}

		/// <summary>
		/// Compares all eight attributes with ==. Doubles follow IEEE rules, so a NaN in Offset,
		/// ExtendPos or ExtendNeg makes the edge unequal to every edge, itself included.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that)
		{
			if(!(that is DirectionEdge))
				return false;
			DirectionEdge that_ = (DirectionEdge)that;
			return true
				&& AxisID_M0no_suXx_h4rD == that_.AxisID_M0no_suXx_h4rD
				&& Wall_M0no_suXx_h4rD == that_.Wall_M0no_suXx_h4rD
				&& Columns_M0no_suXx_h4rD == that_.Columns_M0no_suXx_h4rD
				&& Door_M0no_suXx_h4rD == that_.Door_M0no_suXx_h4rD
				&& Window_M0no_suXx_h4rD == that_.Window_M0no_suXx_h4rD
				&& Offset_M0no_suXx_h4rD == that_.Offset_M0no_suXx_h4rD
				&& ExtendPos_M0no_suXx_h4rD == that_.ExtendPos_M0no_suXx_h4rD
				&& ExtendNeg_M0no_suXx_h4rD == that_.ExtendNeg_M0no_suXx_h4rD
			;
		}

		/// <summary>
		/// Pops from DirectionEdge's own pool, or allocates when the pool is empty. A pooled edge
		/// still holds its old attribute values, so it must be reset below.
		/// </summary>
		public static DirectionEdge CreateEdge(GRGEN_LGSP.LGSPGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target)
		{
			DirectionEdge edge;
			if(poolLevel == 0)
				edge = new DirectionEdge(source, target);
			else
			{
				edge = pool[--poolLevel];
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
				// The assignments run in two passes. The first sets every attribute to its type
				// default, and the second applies the declared initial values. A reused edge
				// therefore ends with AxisID 0, Wall true and the rest false or 0.0, the same
				// state the public constructor gives.
				edge.AxisID = 0;
				edge.Wall = false;
				edge.Columns = false;
				edge.Door = false;
				edge.Window = false;
				edge.Offset = 0.0;
				edge.ExtendPos = 0.0;
				edge.ExtendNeg = 0.0;
				edge.Wall = true;
				edge.Columns = false;
				edge.Door = false;
				edge.Window = false;
				edge.Offset = 0.0;
				edge.ExtendPos = 0.0;
				edge.ExtendNeg = 0.0;
			}
			// The edge is added to the graph only after both reset passes are done.
			graph.AddEdge(edge);
			return edge;
		}

		/// <summary>
		/// Same pool and reset sequence as the unnamed overload; only the AddEdge call takes the
		/// name.
		/// </summary>
		public static DirectionEdge CreateEdge(GRGEN_LGSP.LGSPNamedGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName)
		{
			DirectionEdge edge;
			if(poolLevel == 0)
				edge = new DirectionEdge(source, target);
			else
			{
				edge = pool[--poolLevel];
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
				// The same two-pass reset runs here, and the final values are again AxisID 0, Wall
				// true and the rest false or 0.0.
				edge.AxisID = 0;
				edge.Wall = false;
				edge.Columns = false;
				edge.Door = false;
				edge.Window = false;
				edge.Offset = 0.0;
				edge.ExtendPos = 0.0;
				edge.ExtendNeg = 0.0;
				edge.Wall = true;
				edge.Columns = false;
				edge.Door = false;
				edge.Window = false;
				edge.Offset = 0.0;
				edge.ExtendPos = 0.0;
				edge.ExtendNeg = 0.0;
			}
			graph.AddEdge(edge, edgeName);
			return edge;
		}

		public override void Recycle()
		{
			// Stores at most ten instances, and the pool is static, so it is shared across graphs.
			if(poolLevel < 10) pool[poolLevel++] = this;
		}
		private static int poolLevel = 0;
		private static DirectionEdge[] pool = new DirectionEdge[10];

		/// <summary>
		/// These backing fields are read directly by the private copy constructor and by
		/// AreAttributesEqual, not through the properties.
		/// </summary>
		private int AxisID_M0no_suXx_h4rD;
		private bool Wall_M0no_suXx_h4rD;
		private bool Columns_M0no_suXx_h4rD;
		private bool Door_M0no_suXx_h4rD;
		private bool Window_M0no_suXx_h4rD;
		private double Offset_M0no_suXx_h4rD;
		private double ExtendPos_M0no_suXx_h4rD;
		private double ExtendNeg_M0no_suXx_h4rD;

		public int AxisID
		{
			get { return AxisID_M0no_suXx_h4rD; }
			set { AxisID_M0no_suXx_h4rD = value; }
		}
		public bool Wall
		{
			get { return Wall_M0no_suXx_h4rD; }
			set { Wall_M0no_suXx_h4rD = value; }
		}
		public bool Columns
		{
			get { return Columns_M0no_suXx_h4rD; }
			set { Columns_M0no_suXx_h4rD = value; }
		}
		public bool Door
		{
			get { return Door_M0no_suXx_h4rD; }
			set { Door_M0no_suXx_h4rD = value; }
		}
		public bool Window
		{
			get { return Window_M0no_suXx_h4rD; }
			set { Window_M0no_suXx_h4rD = value; }
		}
		public double Offset
		{
			get { return Offset_M0no_suXx_h4rD; }
			set { Offset_M0no_suXx_h4rD = value; }
		}
		public double ExtendPos
		{
			get { return ExtendPos_M0no_suXx_h4rD; }
			set { ExtendPos_M0no_suXx_h4rD = value; }
		}
		public double ExtendNeg
		{
			get { return ExtendNeg_M0no_suXx_h4rD; }
			set { ExtendNeg_M0no_suXx_h4rD = value; }
		}

		/// <summary>
		/// Returns each value boxed. Unknown names, and null, fall through to default and throw.
		/// </summary>
		public override object GetAttribute(string attrName)
		{
			switch(attrName) {
			case "AxisID": return this.AxisID;
			case "Wall": return this.Wall;
			case "Columns": return this.Columns;
			case "Door": return this.Door;
			case "Window": return this.Window;
			case "Offset": return this.Offset;
			case "ExtendPos": return this.ExtendPos;
			case "ExtendNeg": return this.ExtendNeg;
			default: throw new NullReferenceException("The edge type \"DirectionEdge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			// Each cast unboxes, so value must be a boxed value of exactly the attribute's type. A
			// boxed long for AxisID or a boxed float for Offset throws InvalidCastException, and
			// null throws NullReferenceException.
			case "AxisID": this.AxisID = (int)value; break;
			case "Wall": this.Wall = (bool)value; break;
			case "Columns": this.Columns = (bool)value; break;
			case "Door": this.Door = (bool)value; break;
			case "Window": this.Window = (bool)value; break;
			case "Offset": this.Offset = (double)value; break;
			case "ExtendPos": this.ExtendPos = (double)value; break;
			case "ExtendNeg": this.ExtendNeg = (double)value; break;
			default: throw new NullReferenceException("The edge type \"DirectionEdge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		/// <summary>
		/// Runs the same two passes as the pooled CreateEdge path, so after the call Wall is true,
		/// AxisID is 0 and every other attribute is false or 0.0.
		/// </summary>
		public override void ResetAllAttributes()
		{
			this.AxisID = (int) 0;
			this.Wall = (bool) false;
			this.Columns = (bool) false;
			this.Door = (bool) false;
			this.Window = (bool) false;
			this.Offset = (double) 0.0;
			this.ExtendPos = (double) 0.0;
			this.ExtendNeg = (double) 0.0;
			this.Wall = (bool) true;
			this.Columns = (bool) false;
			this.Door = (bool) false;
			this.Window = (bool) false;
			this.Offset = (double) 0.0;
			this.ExtendPos = (double) 0.0;
			this.ExtendNeg = (double) 0.0;
		}
	}
}
