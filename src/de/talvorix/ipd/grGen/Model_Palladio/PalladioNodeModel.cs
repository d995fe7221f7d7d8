/*
 * Defines the node type hierarchy of the Palladio graph model and one abstract edge type for the
 * GrGen library. The PalladioNodeModel constructor wires the static typeVar instance of each node
 * type into a hierarchy by assigning its sub- and supertype arrays. It then keeps the ordered type
 * list, the matching System.Type objects and four attribute types, which callers reach through the
 * INodeModel members. EdgeType_AEdge is an edge type with no attributes that cannot be
 * instantiated, and its subtype checks read fixed boolean tables indexed by TypeID.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;

namespace de.talvorix.ipd.grGen.Model_Palladio
{
	/// <summary>
	/// All hierarchy data is written onto the shared typeVar instances, so constructing a second
	/// model assigns fresh arrays to those same instances.
	/// </summary>
	public sealed class PalladioNodeModel : GRGEN_LIBGR.INodeModel
	{
		public PalladioNodeModel()
		{
			// This order fixes the index order of Types and must stay in step with the typeTypes
			// array below, which lists the same ten types in the same sequence.
			GRGEN_LIBGR.NodeType[] types = {
				NodeType_Node.typeVar,
				NodeType_StatusNode.typeVar,
				NodeType_ParameterRootNode.typeVar,
				NodeType_ParameterNode.typeVar,
				NodeType_ExteriorNode.typeVar,
				NodeType_SpaceNode.typeVar,
				NodeType_OrientationNode.typeVar,
				NodeType_PorticoNode.typeVar,
				NodeType_RoomNode.typeVar,
				NodeType_RoomCentreNode.typeVar,
			};
			// Gathers the attributes declared on StatusNode, ParameterNode (two of them) and
			// OrientationNode; only these four are exposed through AttributeTypes.
			GRGEN_LIBGR.AttributeType[] attributeTypes = {
				NodeType_StatusNode.AttributeType_State,
				NodeType_ParameterNode.AttributeType_Name,
				NodeType_ParameterNode.AttributeType_Value,
				NodeType_OrientationNode.AttributeType_Direction,
			};
			// Each chained assignment stores one array object in both the GrGen-specific and the
			// plain property, so the pair always refers to the same array. The subOrSame lists are
			// transitive closures: Node lists all ten types, including RoomCentreNode, which
			// reaches Node only through RoomNode and SpaceNode.
			NodeType_Node.typeVar.subOrSameGrGenTypes = NodeType_Node.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, NodeType_StatusNode.typeVar, NodeType_ParameterRootNode.typeVar, NodeType_ParameterNode.typeVar, NodeType_ExteriorNode.typeVar, NodeType_SpaceNode.typeVar, NodeType_OrientationNode.typeVar, NodeType_PorticoNode.typeVar, NodeType_RoomNode.typeVar, NodeType_RoomCentreNode.typeVar, };
			// Only the five types whose direct supertype is Node appear here; the other four sit
			// below ExteriorNode, SpaceNode or RoomNode.
			NodeType_Node.typeVar.directSubGrGenTypes = NodeType_Node.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] { NodeType_StatusNode.typeVar, NodeType_ParameterRootNode.typeVar, NodeType_ParameterNode.typeVar, NodeType_ExteriorNode.typeVar, NodeType_SpaceNode.typeVar, };
			// Node is the root, so its superOrSame list holds only itself and its direct supertype
			// list below is an empty array, not null.
			NodeType_Node.typeVar.superOrSameGrGenTypes = NodeType_Node.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, };
			NodeType_Node.typeVar.directSuperGrGenTypes = NodeType_Node.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] {};
			NodeType_StatusNode.typeVar.subOrSameGrGenTypes = NodeType_StatusNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_StatusNode.typeVar, };
			NodeType_StatusNode.typeVar.directSubGrGenTypes = NodeType_StatusNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] {};
			NodeType_StatusNode.typeVar.superOrSameGrGenTypes = NodeType_StatusNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_StatusNode.typeVar, NodeType_Node.typeVar, };
			NodeType_StatusNode.typeVar.directSuperGrGenTypes = NodeType_StatusNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, };
			NodeType_ParameterRootNode.typeVar.subOrSameGrGenTypes = NodeType_ParameterRootNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ParameterRootNode.typeVar, };
			NodeType_ParameterRootNode.typeVar.directSubGrGenTypes = NodeType_ParameterRootNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] {};
			NodeType_ParameterRootNode.typeVar.superOrSameGrGenTypes = NodeType_ParameterRootNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ParameterRootNode.typeVar, NodeType_Node.typeVar, };
			NodeType_ParameterRootNode.typeVar.directSuperGrGenTypes = NodeType_ParameterRootNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, };
			NodeType_ParameterNode.typeVar.subOrSameGrGenTypes = NodeType_ParameterNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ParameterNode.typeVar, };
			NodeType_ParameterNode.typeVar.directSubGrGenTypes = NodeType_ParameterNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] {};
			NodeType_ParameterNode.typeVar.superOrSameGrGenTypes = NodeType_ParameterNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ParameterNode.typeVar, NodeType_Node.typeVar, };
			NodeType_ParameterNode.typeVar.directSuperGrGenTypes = NodeType_ParameterNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, };
			// PorticoNode appears under ExteriorNode here and again under SpaceNode, because it
			// has two direct supertypes.
			NodeType_ExteriorNode.typeVar.subOrSameGrGenTypes = NodeType_ExteriorNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ExteriorNode.typeVar, NodeType_OrientationNode.typeVar, NodeType_PorticoNode.typeVar, };
			NodeType_ExteriorNode.typeVar.directSubGrGenTypes = NodeType_ExteriorNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] { NodeType_OrientationNode.typeVar, NodeType_PorticoNode.typeVar, };
			NodeType_ExteriorNode.typeVar.superOrSameGrGenTypes = NodeType_ExteriorNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ExteriorNode.typeVar, NodeType_Node.typeVar, };
			NodeType_ExteriorNode.typeVar.directSuperGrGenTypes = NodeType_ExteriorNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, };
			// The closure adds RoomCentreNode through RoomNode, giving four entries: SpaceNode
			// itself, PorticoNode, RoomNode and RoomCentreNode.
			NodeType_SpaceNode.typeVar.subOrSameGrGenTypes = NodeType_SpaceNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_SpaceNode.typeVar, NodeType_PorticoNode.typeVar, NodeType_RoomNode.typeVar, NodeType_RoomCentreNode.typeVar, };
			NodeType_SpaceNode.typeVar.directSubGrGenTypes = NodeType_SpaceNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] { NodeType_PorticoNode.typeVar, NodeType_RoomNode.typeVar, };
			NodeType_SpaceNode.typeVar.superOrSameGrGenTypes = NodeType_SpaceNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_SpaceNode.typeVar, NodeType_Node.typeVar, };
			NodeType_SpaceNode.typeVar.directSuperGrGenTypes = NodeType_SpaceNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_Node.typeVar, };
			NodeType_OrientationNode.typeVar.subOrSameGrGenTypes = NodeType_OrientationNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_OrientationNode.typeVar, };
			NodeType_OrientationNode.typeVar.directSubGrGenTypes = NodeType_OrientationNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] {};
			NodeType_OrientationNode.typeVar.superOrSameGrGenTypes = NodeType_OrientationNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_OrientationNode.typeVar, NodeType_Node.typeVar, NodeType_ExteriorNode.typeVar, };
			NodeType_OrientationNode.typeVar.directSuperGrGenTypes = NodeType_OrientationNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ExteriorNode.typeVar, };
			NodeType_PorticoNode.typeVar.subOrSameGrGenTypes = NodeType_PorticoNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_PorticoNode.typeVar, };
			NodeType_PorticoNode.typeVar.directSubGrGenTypes = NodeType_PorticoNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] {};
			// PorticoNode is the one type with two direct supertypes, so its superOrSame list
			// joins both branches: itself, Node, ExteriorNode and SpaceNode.
			NodeType_PorticoNode.typeVar.superOrSameGrGenTypes = NodeType_PorticoNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_PorticoNode.typeVar, NodeType_Node.typeVar, NodeType_ExteriorNode.typeVar, NodeType_SpaceNode.typeVar, };
			NodeType_PorticoNode.typeVar.directSuperGrGenTypes = NodeType_PorticoNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_ExteriorNode.typeVar, NodeType_SpaceNode.typeVar, };
			NodeType_RoomNode.typeVar.subOrSameGrGenTypes = NodeType_RoomNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_RoomNode.typeVar, NodeType_RoomCentreNode.typeVar, };
			NodeType_RoomNode.typeVar.directSubGrGenTypes = NodeType_RoomNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] { NodeType_RoomCentreNode.typeVar, };
			NodeType_RoomNode.typeVar.superOrSameGrGenTypes = NodeType_RoomNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_RoomNode.typeVar, NodeType_Node.typeVar, NodeType_SpaceNode.typeVar, };
			NodeType_RoomNode.typeVar.directSuperGrGenTypes = NodeType_RoomNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_SpaceNode.typeVar, };
			NodeType_RoomCentreNode.typeVar.subOrSameGrGenTypes = NodeType_RoomCentreNode.typeVar.subOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_RoomCentreNode.typeVar, };
			NodeType_RoomCentreNode.typeVar.directSubGrGenTypes = NodeType_RoomCentreNode.typeVar.directSubTypes = new GRGEN_LIBGR.NodeType[] {};
			// RoomCentreNode is the deepest type, three levels below Node, and its superOrSame
			// list covers that whole chain.
			NodeType_RoomCentreNode.typeVar.superOrSameGrGenTypes = NodeType_RoomCentreNode.typeVar.superOrSameTypes = new GRGEN_LIBGR.NodeType[] { NodeType_RoomCentreNode.typeVar, NodeType_Node.typeVar, NodeType_SpaceNode.typeVar, NodeType_RoomNode.typeVar, };
			NodeType_RoomCentreNode.typeVar.directSuperGrGenTypes = NodeType_RoomCentreNode.typeVar.directSuperTypes = new GRGEN_LIBGR.NodeType[] { NodeType_RoomNode.typeVar, };
			// The arrays are stored by reference and returned as is by Types and TypeTypes, so a
			// caller writing into a returned array changes the model's own list.
			this.types = types;
			this.typeTypes = new System.Type[] {
				typeof(NodeType_Node), typeof(NodeType_StatusNode), typeof(NodeType_ParameterRootNode), typeof(NodeType_ParameterNode), typeof(NodeType_ExteriorNode), typeof(NodeType_SpaceNode), typeof(NodeType_OrientationNode), typeof(NodeType_PorticoNode), typeof(NodeType_RoomNode), typeof(NodeType_RoomCentreNode), 
			};
			this.attributeTypes = attributeTypes;
		}

		public bool IsNodeModel { get { return true; } }
		/// <summary>
		/// The explicit ITypeModel member below returns the same Node instance, typed as GrGenType.
		/// </summary>
		public GRGEN_LIBGR.NodeType RootType { get { return NodeType_Node.typeVar; } }
		GRGEN_LIBGR.GrGenType GRGEN_LIBGR.ITypeModel.RootType { get { return NodeType_Node.typeVar; } }
		/// <summary>
		/// Matches the exact, case-sensitive type name: "RoomNode" returns
		/// NodeType_RoomNode.typeVar, while "roomnode", an unknown name or null matches no case and
		/// falls through to null.
		/// </summary>
		public GRGEN_LIBGR.NodeType GetType(string name)
		{
			switch(name) {
			case "Node" : return NodeType_Node.typeVar;
			case "StatusNode" : return NodeType_StatusNode.typeVar;
			case "ParameterRootNode" : return NodeType_ParameterRootNode.typeVar;
			case "ParameterNode" : return NodeType_ParameterNode.typeVar;
			case "ExteriorNode" : return NodeType_ExteriorNode.typeVar;
			case "SpaceNode" : return NodeType_SpaceNode.typeVar;
			case "OrientationNode" : return NodeType_OrientationNode.typeVar;
			case "PorticoNode" : return NodeType_PorticoNode.typeVar;
			case "RoomNode" : return NodeType_RoomNode.typeVar;
			case "RoomCentreNode" : return NodeType_RoomCentreNode.typeVar;
			}
			return null;
		}
		/// <summary>
		/// Lets callers that only hold an ITypeModel use the same lookup; unknown names still give
		/// null.
		/// </summary>
		GRGEN_LIBGR.GrGenType GRGEN_LIBGR.ITypeModel.GetType(string name)
		{
			return GetType(name);
		}

		/// <summary>
		/// Types and TypeTypes are parallel arrays: index i in each describes the same node type,
		/// in the order set in the constructor.
		/// </summary>
		public GRGEN_LIBGR.NodeType[] Types { get { return this.types; } }
		GRGEN_LIBGR.GrGenType[] GRGEN_LIBGR.ITypeModel.Types { get { return this.types; } }
		public System.Type[] TypeTypes { get { return this.typeTypes; } }
		public IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes { get { return attributeTypes; } }

		/// <summary>
		/// Assigned once in the constructor and never replaced afterwards.
		/// </summary>
		GRGEN_LIBGR.NodeType[] types;
		System.Type[] typeTypes;
		GRGEN_LIBGR.AttributeType[] attributeTypes;
	}

	//
	// Edge types
	//

	public sealed class EdgeType_AEdge : GRGEN_LIBGR.EdgeType
	{
		/// <summary>
		/// Hands the AEdge value of the EdgeTypes enumeration to the base EdgeType as this type's
		/// id.
		/// </summary>
		public EdgeType_AEdge() : base((int) EdgeTypes.@AEdge)
		{
		}
		public override string Name { get { return "AEdge"; } }
		public override string EdgeInterfaceName { get { return "de.talvorix.ipd.grGen.libGr.IEdge"; } } // dummy to satisfy EdgeType
		public override string EdgeClassName { get { return null; } } // dummy to satisfy EdgeType
		public override GRGEN_LIBGR.Directedness Directedness { get { return GRGEN_LIBGR.Directedness.Arbitrary; } }
		/// <summary>
		/// Throws on every call, whatever the source and target nodes, since the type is abstract.
		/// </summary>
		public override GRGEN_LIBGR.IEdge CreateEdge(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target)
		{
			throw new Exception("The abstract edge type AEdge cannot be instantiated!");
		}
		/// <summary>
		/// Matches CreateEdge and CreateEdgeWithCopyCommons, which both throw unconditionally.
		/// </summary>
		public override bool IsAbstract { get { return true; } }
		public override bool IsConst { get { return false; } }
		public override IEnumerable<KeyValuePair<string, string>> Annotations { get { return annotations; } }
		/// <summary>
		/// The type declares no attributes: the count is 0, AttributeTypes yields an empty sequence
		/// and GetAttributeType returns null for any name.
		/// </summary>
		public override int NumAttributes { get { return 0; } }
		public override IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes {
			get {
				yield break;
			}
		}
		public override GRGEN_LIBGR.AttributeType GetAttributeType(string name)
		{
			return null;
		}
		public override bool IsA(GRGEN_LIBGR.GrGenType other)
		{
			// True when other is this very instance or the isA table marks other's TypeID; other
			// must not be null and its TypeID must lie in 0 to 5, or the access throws.
			return this == other || isA[other.TypeID];
		}
		/// <summary>
		/// isA[i] tells whether the edge type with id i counts as AEdge or one of its supertypes;
		/// only index 0 is true, so besides itself only the type with id 0 passes.
		/// </summary>
		public static bool[] isA = new bool[6] { true, false, false, false, false, false };
		/// <summary>
		/// Marks all six ids in the table as AEdge or one of its subtypes.
		/// </summary>
		public static bool[] isMyType = new bool[6] { true, true, true, true, true, true };

		public override GRGEN_LIBGR.IEdge CreateEdgeWithCopyCommons(GRGEN_LIBGR.INode source, GRGEN_LIBGR.INode target, GRGEN_LIBGR.IEdge oldIEdge)
		{
			// Retyping an existing edge to AEdge is refused in the same way direct creation is.
			throw new Exception("Cannot retype to the abstract type AEdge!");
		}
		/// <summary>
		/// Shared instance created during static initialisation; other code is expected to use it
		/// as the AEdge type object.
		/// </summary>
		public static EdgeType_AEdge typeVar = new EdgeType_AEdge();
		/// <summary>
		/// Starts empty and is returned directly by Annotations, so entries added to this public
		/// field show up there.
		/// </summary>
		public IDictionary<string, string> annotations = new Dictionary<string, string>();
	}
}
