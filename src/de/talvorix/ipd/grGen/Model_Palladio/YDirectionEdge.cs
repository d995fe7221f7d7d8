/*
 * Defines a graph edge type that carries eight attributes, and its runtime type descriptor.
 * YDirectionEdge holds the attribute values, reachable by property or by name, and keeps a small
 * static pool of recycled instances that the CreateEdge factories reuse before allocating.
 * EdgeType_YDirectionEdge reports metadata, reuses attribute descriptors from
 * EdgeType_DirectionEdge, answers subtype queries from a bool table, and builds new edges,
 * optionally copying shared attributes from an edge of another type. The private copy constructor,
 * CreateEdge and ResetAllAttributes all set the same defaults: Wall true, AxisID 0, everything
 * else false or 0.0.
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
	// YDirectionEdge
	//

	public sealed class YDirectionEdge : GRGEN_LGSP.LGSPEdge, IYDirectionEdge
	{
		/// <summary>
		/// AxisID is not assigned here, so it keeps the int default of 0, which matches the
		/// defaults set on pooled reuse and in ResetAllAttributes.
		/// </summary>
		public YDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) : base(EdgeType_YDirectionEdge.typeVar, source, target)
		{
			Wall = true;
			Columns = false;
			Door = false;
			Window = false;
			Offset = 0.0;
			ExtendPos = 0.0;
			ExtendNeg = 0.0;
		}

		public static GRGEN_MODEL.EdgeType_YDirectionEdge TypeInstance { get { return GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar; } }

		/// <summary>
		/// Both casts throw InvalidCastException if the new endpoints are not LGSPNode instances;
		/// the copy gets the same eight attribute values and the new endpoints.
		/// </summary>
		public override GRGEN_LIBGR.IEdge Clone(GRGEN_LIBGR.INode newSource, GRGEN_LIBGR.INode newTarget)
		{
			return new YDirectionEdge(this, (GRGEN_LGSP.LGSPNode)newSource, (GRGEN_LGSP.LGSPNode)newTarget);
		}

		/// <summary>
		/// Copies the backing fields directly rather than going through the properties, so every
		/// attribute of oldElem carries over unchanged.
		/// </summary>
		private YDirectionEdge(YDirectionEdge oldElem, GRGEN_LGSP.LGSPNode newSource, GRGEN_LGSP.LGSPNode newTarget) : base(EdgeType_YDirectionEdge.typeVar, newSource, newTarget)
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
		/// Edge identity and endpoints are ignored; only the eight attribute values are compared.
		/// </summary>
		public override bool AreAttributesEqual(GRGEN_LIBGR.IGraphElement that)
		{
			if(!(that is YDirectionEdge))
				return false;
			YDirectionEdge that_ = (YDirectionEdge)that;
			// The leading true only lets each attribute add one uniform && line. Doubles are
			// compared with ==, so an attribute holding NaN never matches, even against itself.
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
		/// The new or reused edge is added to the graph before it is returned, so the caller gets
		/// an edge that is already part of the graph.
		/// </summary>
		public static YDirectionEdge CreateEdge(GRGEN_LGSP.LGSPGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target)
		{
			YDirectionEdge edge;
			// An empty pool means a fresh allocation, which gets its defaults from the public
			// constructor.
			if(poolLevel == 0)
				edge = new YDirectionEdge(source, target);
			else
			{
				// Pre-decrement takes the topmost stored edge: with poolLevel 3, pool[2] is reused
				// and poolLevel becomes 2.
				edge = pool[--poolLevel];
				// Clears only the IS_RECYCLED bit and keeps every other flag bit the recycled edge
				// had.
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
 				// The first block of assignments sets type-level zero values, and the second block
 				// then applies the same defaults the constructor sets.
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
			graph.AddEdge(edge);
			return edge;
		}

		/// <summary>
		/// Works like the unnamed overload, but registers the edge in the named graph under
		/// edgeName.
		/// </summary>
		public static YDirectionEdge CreateEdge(GRGEN_LGSP.LGSPNamedGraph graph, GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName)
		{
			YDirectionEdge edge;
			if(poolLevel == 0)
				edge = new YDirectionEdge(source, target);
			else
			{
				edge = pool[--poolLevel];
				edge.lgspFlags = 0 | (edge.lgspFlags & ~GRGEN_LGSP.LGSPEdge.IS_RECYCLED);
				edge.lgspSource = source;
				edge.lgspTarget = target;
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

		/// <summary>
		/// The edge is stored for reuse only while fewer than 10 are pooled; once the pool is full
		/// it is simply not kept. The pool is static, so it is shared by every graph in the
		/// process.
		/// </summary>
		public override void Recycle()
		{
			if(poolLevel < 10) pool[poolLevel++] = this;
		}
		/// <summary>
		/// poolLevel counts the occupied slots of pool, with slots 0 to poolLevel minus 1 filled;
		/// it stays between 0 and the array length of 10.
		/// </summary>
		private static int poolLevel = 0;
		private static YDirectionEdge[] pool = new YDirectionEdge[10];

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
		/// Returns boxed values, so callers get object-typed int, bool or double results.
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
			// An unknown name raises NullReferenceException carrying the message, rather than
			// returning null.
			default: throw new NullReferenceException("The edge type \"YDirectionEdge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		/// <summary>
		/// Each cast is an unboxing conversion, so the boxed type must match exactly: a boxed long
		/// for AxisID or a boxed int for Offset throws InvalidCastException.
		/// </summary>
		public override void SetAttribute(string attrName, object value)
		{
			switch(attrName) {
			case "AxisID": this.AxisID = (int)value; break;
			case "Wall": this.Wall = (bool)value; break;
			case "Columns": this.Columns = (bool)value; break;
			case "Door": this.Door = (bool)value; break;
			case "Window": this.Window = (bool)value; break;
			case "Offset": this.Offset = (double)value; break;
			case "ExtendPos": this.ExtendPos = (double)value; break;
			case "ExtendNeg": this.ExtendNeg = (double)value; break;
			default: throw new NullReferenceException("The edge type \"YDirectionEdge\" does not have the attribute \"" + attrName + "\"!");
			}
		}
		
		/// <summary>
		/// Restores the state of a freshly constructed edge: after the zeroing pass, Wall ends up
		/// true.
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

	//
	// YDirectionEdge type
	//

	public sealed class EdgeType_YDirectionEdge : GRGEN_LIBGR.EdgeType
	{
		/// <summary>
		/// Passes this type's EdgeTypes value to the base as its type id.
		/// </summary>
		public EdgeType_YDirectionEdge() : base((int) EdgeTypes.@YDirectionEdge)
		{
		}

		public override string Name { get { return "YDirectionEdge"; } }
		public override string EdgeInterfaceName { get { return "de.talvorix.ipd.grGen.Model_Palladio.IYDirectionEdge"; } }
		public override string EdgeClassName { get { return "de.talvorix.ipd.grGen.Model_Palladio.@YDirectionEdge"; } }
		/// <summary>
		/// Reported as undirected, even though every edge still stores a source and a target node.
		/// </summary>
		public override GRGEN_LIBGR.Directedness Directedness { get { return GRGEN_LIBGR.Directedness.Undirected; } }
		public override GRGEN_LIBGR.IEdge CreateEdge(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target)
		{
			return new GRGEN_MODEL.YDirectionEdge((GRGEN_LGSP.LGSPNode)source, (GRGEN_LGSP.LGSPNode)target);
		}
		public override bool IsAbstract { get { return false; } }
		public override bool IsConst { get { return false; } }

		/// <summary>
		/// A single shared descriptor; the YDirectionEdge constructors and TypeInstance all refer
		/// to it.
		/// </summary>
		public static GRGEN_MODEL.EdgeType_YDirectionEdge typeVar = new GRGEN_MODEL.EdgeType_YDirectionEdge();
		/// <summary>
		/// Indexed by another type's TypeID in IsA, so its order must match the numbering of
		/// EdgeTypes.
		/// </summary>
		public static bool[] isA = new bool[] { true, false, true, true, false, true, };
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		/// <summary>
		/// Starts empty; Annotations exposes whatever entries this dictionary holds.
		/// </summary>
		public IDictionary<string, string> annotations = new Dictionary<string, string>();

		public override int NumAttributes { get { return 8; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes { get {
			// The descriptors belong to EdgeType_DirectionEdge, so both types share one
			// AttributeType object for each attribute.
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Columns;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendPos;
			yield return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendNeg;
		} }
		/// <summary>
		/// Unlike GetAttribute and SetAttribute on the edge, an unknown name here yields null
		/// instead of an exception.
		/// </summary>
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name)
		{
			switch(name) {
			case "AxisID": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_AxisID;
			case "Wall": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Wall;
			case "Columns": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Columns;
			case "Door": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door;
			case "Window": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window;
			case "Offset": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset;
			case "ExtendPos": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendPos;
			case "ExtendNeg": return GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_ExtendNeg;
			default: return null;
			}
		}
		/// <summary>
		/// The reference check is made first; otherwise the answer comes from the table entry at
		/// other.TypeID.
		/// </summary>
		public override bool IsA(GRGEN_LIBGR.GrGenType other) { return (this == other) || isA[other.TypeID]; }
		public static bool[] isMyType = new bool[] { false, false, false, false, false, true, };
		/// <summary>
		/// Builds a fresh edge, bypassing the pool and without adding it to a graph, then copies
		/// the eight shared attributes when the old edge's type is one of the listed cases. For any
		/// other type the switch matches nothing and the new edge keeps its constructor defaults.
		/// </summary>
		public override GRGEN_LIBGR.IEdge CreateEdgeWithCopyCommons(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target, GRGEN_LIBGR.IEdge oldIEdge)
		{
			GRGEN_LGSP.LGSPEdge oldEdge = (GRGEN_LGSP.LGSPEdge) oldIEdge;
			YDirectionEdge newEdge = new YDirectionEdge((GRGEN_LGSP.LGSPNode)source, (GRGEN_LGSP.LGSPNode)target);
			switch(oldEdge.Type.TypeID) {
			case (int) EdgeTypes.@DirectionEdge:
			case (int) EdgeTypes.@XDirectionEdge:
				{
					// These two type ids are read through IDirectionEdge, which exposes the same
					// eight attributes.
					GRGEN_MODEL.IDirectionEdge old = (GRGEN_MODEL.IDirectionEdge) oldEdge;
					newEdge.AxisID = old.AxisID;
					newEdge.Wall = old.Wall;
					newEdge.Columns = old.Columns;
					newEdge.Door = old.Door;
					newEdge.Window = old.Window;
					newEdge.Offset = old.Offset;
					newEdge.ExtendPos = old.ExtendPos;
					newEdge.ExtendNeg = old.ExtendNeg;
					break;
				}
			case (int) EdgeTypes.@YDirectionEdge:
				{
					GRGEN_MODEL.IYDirectionEdge old = (GRGEN_MODEL.IYDirectionEdge) oldEdge;
					newEdge.AxisID = old.AxisID;
					newEdge.Wall = old.Wall;
					newEdge.Columns = old.Columns;
					newEdge.Door = old.Door;
					newEdge.Window = old.Window;
					newEdge.Offset = old.Offset;
					newEdge.ExtendPos = old.ExtendPos;
					newEdge.ExtendNeg = old.ExtendNeg;
					break;
				}
			}
			// The old edge is only read; it is neither changed nor removed here.
			return newEdge;
		}

	}
}
