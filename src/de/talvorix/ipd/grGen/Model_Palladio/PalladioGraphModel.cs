/*
 * Defines a graph type model for the GrGen graph library: its edge types, how those types inherit
 * from one another, and the enum and validation data. It also provides two graph classes, plain
 * and named, that serve as their own model and offer typed factories for every node and edge type.
 * The edge model's constructor fills the subtype and supertype arrays on the shared static typeVar
 * instances, so those arrays are empty until a PalladioEdgeModel exists. Each of the three
 * model-bearing classes creates its own node and edge models through field initializers.
 * Constructing any of them therefore rebuilds those arrays with the same contents.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;

namespace de.talvorix.ipd.grGen.Model_Palladio
{
	/// <summary>
	/// Edge half of the type model, with AEdge as its root. IsNodeModel returning false marks it as
	/// the edge side for code that handles node and edge models through ITypeModel.
	/// </summary>
	public sealed class PalladioEdgeModel : GRGEN_LIBGR.IEdgeModel
	{
		public PalladioEdgeModel()
		{
			// Wires the edge type hierarchy: AEdge has direct subtypes Edge and UEdge, UEdge has
			// DirectionEdge, and DirectionEdge has XDirectionEdge and YDirectionEdge. Each chained
			// assignment points the GrGen array and the plain array at the same array object.
			// subOrSame holds a type plus every transitive subtype, and superOrSame holds a type
			// plus every transitive supertype. When a type is added, every line touching its
			// ancestors and descendants must be updated so the sets stay mirror images.
			EdgeType_AEdge.typeVar.subOrSameGrGenTypes = EdgeType_AEdge.typeVar.subOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_AEdge.typeVar, EdgeType_Edge.typeVar, EdgeType_UEdge.typeVar, EdgeType_DirectionEdge.typeVar, EdgeType_XDirectionEdge.typeVar, EdgeType_YDirectionEdge.typeVar }; EdgeType_AEdge.typeVar.directSubGrGenTypes = EdgeType_AEdge.typeVar.directSubTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_Edge.typeVar, EdgeType_UEdge.typeVar }; EdgeType_AEdge.typeVar.superOrSameGrGenTypes = EdgeType_AEdge.typeVar.superOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_AEdge.typeVar }; EdgeType_AEdge.typeVar.directSuperGrGenTypes = EdgeType_AEdge.typeVar.directSuperTypes = new GRGEN_LIBGR.EdgeType[] { };
			EdgeType_Edge.typeVar.subOrSameGrGenTypes = EdgeType_Edge.typeVar.subOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_Edge.typeVar }; EdgeType_Edge.typeVar.directSubGrGenTypes = EdgeType_Edge.typeVar.directSubTypes = new GRGEN_LIBGR.EdgeType[] { }; EdgeType_Edge.typeVar.superOrSameGrGenTypes = EdgeType_Edge.typeVar.superOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_Edge.typeVar, EdgeType_AEdge.typeVar }; EdgeType_Edge.typeVar.directSuperGrGenTypes = EdgeType_Edge.typeVar.directSuperTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_AEdge.typeVar };
			EdgeType_UEdge.typeVar.subOrSameGrGenTypes = EdgeType_UEdge.typeVar.subOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_UEdge.typeVar, EdgeType_DirectionEdge.typeVar, EdgeType_XDirectionEdge.typeVar, EdgeType_YDirectionEdge.typeVar }; EdgeType_UEdge.typeVar.directSubGrGenTypes = EdgeType_UEdge.typeVar.directSubTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_DirectionEdge.typeVar }; EdgeType_UEdge.typeVar.superOrSameGrGenTypes = EdgeType_UEdge.typeVar.superOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_UEdge.typeVar, EdgeType_AEdge.typeVar }; EdgeType_UEdge.typeVar.directSuperGrGenTypes = EdgeType_UEdge.typeVar.directSuperTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_AEdge.typeVar };
			// DirectionEdge sits in the middle of the chain. Its subOrSame has three entries
			// (itself, X, Y), and its superOrSame has three (itself, AEdge, UEdge).
			EdgeType_DirectionEdge.typeVar.subOrSameGrGenTypes = EdgeType_DirectionEdge.typeVar.subOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_DirectionEdge.typeVar, EdgeType_XDirectionEdge.typeVar, EdgeType_YDirectionEdge.typeVar }; EdgeType_DirectionEdge.typeVar.directSubGrGenTypes = EdgeType_DirectionEdge.typeVar.directSubTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_XDirectionEdge.typeVar, EdgeType_YDirectionEdge.typeVar }; EdgeType_DirectionEdge.typeVar.superOrSameGrGenTypes = EdgeType_DirectionEdge.typeVar.superOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_DirectionEdge.typeVar, EdgeType_AEdge.typeVar, EdgeType_UEdge.typeVar }; EdgeType_DirectionEdge.typeVar.directSuperGrGenTypes = EdgeType_DirectionEdge.typeVar.directSuperTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_UEdge.typeVar };
			// A leaf type: its subOrSame holds only itself, and its superOrSame lists all three
			// ancestors. For example, XDirectionEdge's superOrSame is {XDirectionEdge, AEdge,
			// UEdge, DirectionEdge}.
			EdgeType_XDirectionEdge.typeVar.subOrSameGrGenTypes = EdgeType_XDirectionEdge.typeVar.subOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_XDirectionEdge.typeVar }; EdgeType_XDirectionEdge.typeVar.directSubGrGenTypes = EdgeType_XDirectionEdge.typeVar.directSubTypes = new GRGEN_LIBGR.EdgeType[] { }; EdgeType_XDirectionEdge.typeVar.superOrSameGrGenTypes = EdgeType_XDirectionEdge.typeVar.superOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_XDirectionEdge.typeVar, EdgeType_AEdge.typeVar, EdgeType_UEdge.typeVar, EdgeType_DirectionEdge.typeVar }; EdgeType_XDirectionEdge.typeVar.directSuperGrGenTypes = EdgeType_XDirectionEdge.typeVar.directSuperTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_DirectionEdge.typeVar };
			EdgeType_YDirectionEdge.typeVar.subOrSameGrGenTypes = EdgeType_YDirectionEdge.typeVar.subOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_YDirectionEdge.typeVar }; EdgeType_YDirectionEdge.typeVar.directSubGrGenTypes = EdgeType_YDirectionEdge.typeVar.directSubTypes = new GRGEN_LIBGR.EdgeType[] { }; EdgeType_YDirectionEdge.typeVar.superOrSameGrGenTypes = EdgeType_YDirectionEdge.typeVar.superOrSameTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_YDirectionEdge.typeVar, EdgeType_AEdge.typeVar, EdgeType_UEdge.typeVar, EdgeType_DirectionEdge.typeVar }; EdgeType_YDirectionEdge.typeVar.directSuperGrGenTypes = EdgeType_YDirectionEdge.typeVar.directSuperTypes = new GRGEN_LIBGR.EdgeType[] { EdgeType_DirectionEdge.typeVar };
		}

		public bool IsNodeModel { get { return false; } }
		public GRGEN_LIBGR.EdgeType RootType { get { return EdgeType_AEdge.typeVar; } }
		/// <summary>
		/// Explicit ITypeModel implementation that returns the same root object, typed as the
		/// general GrGenType.
		/// </summary>
		GRGEN_LIBGR.GrGenType GRGEN_LIBGR.ITypeModel.RootType { get { return EdgeType_AEdge.typeVar; } }
		/// <summary>
		/// Looks up the name by an exact, case-sensitive string match. An unknown name falls to
		/// default and returns null, and so does a null name, because a C# string switch sends null
		/// to default.
		/// </summary>
		public GRGEN_LIBGR.EdgeType GetType(string name) 
		{
			switch(name) {
			case "AEdge" : return EdgeType_AEdge.typeVar;
			case "Edge" : return EdgeType_Edge.typeVar;
			case "UEdge" : return EdgeType_UEdge.typeVar;
			case "DirectionEdge" : return EdgeType_DirectionEdge.typeVar;
			case "XDirectionEdge" : return EdgeType_XDirectionEdge.typeVar;
			case "YDirectionEdge" : return EdgeType_YDirectionEdge.typeVar;
			default: return null;
			}
		}
		/// <summary>
		/// Forwards to the typed lookup, so both interfaces resolve names identically.
		/// </summary>
		GRGEN_LIBGR.GrGenType GRGEN_LIBGR.ITypeModel.GetType(string name) { return GetType(name); }
		/// <summary>
		/// All six edge types, root first. typeTypes lists the matching CLR classes in the same
		/// order, so keep the two arrays aligned when editing either.
		/// </summary>
		GRGEN_LIBGR.EdgeType[] types = {
			EdgeType_AEdge.typeVar, EdgeType_Edge.typeVar, EdgeType_UEdge.typeVar, EdgeType_DirectionEdge.typeVar, EdgeType_XDirectionEdge.typeVar, EdgeType_YDirectionEdge.typeVar, 
		};
		/// <summary>
		/// Returns the field's array itself, not a copy, so a caller that writes into it changes
		/// the model for every user of this instance.
		/// </summary>
		public GRGEN_LIBGR.EdgeType[] Types { get { return types; } }
		GRGEN_LIBGR.GrGenType[] GRGEN_LIBGR.ITypeModel.Types { get { return types; } }
		Type[] typeTypes = {
			typeof(EdgeType_AEdge), typeof(EdgeType_Edge), typeof(EdgeType_UEdge), typeof(EdgeType_DirectionEdge), typeof(EdgeType_XDirectionEdge), typeof(EdgeType_YDirectionEdge), 
		};
		public Type[] TypeTypes { get { return typeTypes; } }
		/// <summary>
		/// Holds only the eight attribute types declared on DirectionEdge. No other edge type adds
		/// entries to this list.
		/// </summary>
		GRGEN_LIBGR.AttributeType[] attributeTypes = {
			EdgeType_DirectionEdge.AttributeType_AxisID, EdgeType_DirectionEdge.AttributeType_Wall, EdgeType_DirectionEdge.AttributeType_Columns, EdgeType_DirectionEdge.AttributeType_Door, EdgeType_DirectionEdge.AttributeType_Window, EdgeType_DirectionEdge.AttributeType_Offset, EdgeType_DirectionEdge.AttributeType_ExtendPos, EdgeType_DirectionEdge.AttributeType_ExtendNeg, 
		};
		public IEnumerable<GRGEN_LIBGR.AttributeType> AttributeTypes { get { return attributeTypes; } }
	}

	/// <summary>
	/// Graph model on its own, without graph storage. It bundles fresh node and edge models with
	/// the enum types and validation data.
	/// </summary>
	public sealed class PalladioGraphModel : GRGEN_LIBGR.IGraphModel
	{
		private PalladioNodeModel nodeModel = new PalladioNodeModel();
		/// <summary>
		/// Constructing this edge model runs the hierarchy wiring above as a side effect of
		/// creating a PalladioGraphModel.
		/// </summary>
		private PalladioEdgeModel edgeModel = new PalladioEdgeModel();
		/// <summary>
		/// Empty, so ValidateInfo yields no entries and no connection rules are declared for this
		/// model.
		/// </summary>
		private GRGEN_LIBGR.ValidateInfo[] validateInfos = {
		};
		/// <summary>
		/// The two enum attribute types, States and Directions, exposed through EnumAttributeTypes.
		/// </summary>
		private GRGEN_LIBGR.EnumAttributeType[] enumAttributeTypes = {
			Enums.States, Enums.Directions, 
		};
	
		/// <summary>
		/// Empty, because the field initializers already build the node and edge models.
		/// </summary>
		public PalladioGraphModel()
		{
	
		}
	
		public string ModelName { get { return "Palladio"; } }
		public GRGEN_LIBGR.INodeModel NodeModel { get { return nodeModel; } }
		public GRGEN_LIBGR.IEdgeModel EdgeModel { get { return edgeModel; } }
		public IEnumerable<GRGEN_LIBGR.ValidateInfo> ValidateInfo { get { return validateInfos; } }
		public IEnumerable<GRGEN_LIBGR.EnumAttributeType> EnumAttributeTypes { get { return enumAttributeTypes; } }
	
		/// <summary>
		/// Fixed identifier string for the model. The same literal appears in all three classes of
		/// this file, so a change to one must be copied to the others.
		/// </summary>
		public string MD5Hash { get { return "74f37ce629752bcbb07a176182e4e430"; } }
	}

	/// <summary>
	/// Unnamed graph that also implements IGraphModel itself. Its model members return the same
	/// kind of data as PalladioGraphModel, through its own separate instances.
	/// </summary>
	public class PalladioGraph : GRGEN_LGSP.LGSPGraph, GRGEN_LIBGR.IGraphModel
	{
		private PalladioNodeModel nodeModel = new PalladioNodeModel();
		private PalladioEdgeModel edgeModel = new PalladioEdgeModel();
		private GRGEN_LIBGR.ValidateInfo[] validateInfos = {
		};
		private GRGEN_LIBGR.EnumAttributeType[] enumAttributeTypes = {
			Enums.States, Enums.Directions, 
		};

		/// <summary>
		/// The base constructor receives a fresh name from GetNextGraphName. InitializeGraph then
		/// receives this object, which implements IGraphModel and so can act as the model argument.
		/// Field initializers run before the base constructor in C#, so nodeModel and edgeModel
		/// already exist when InitializeGraph runs.
		/// </summary>
		public PalladioGraph() : base(GRGEN_LGSP.LGSPGraph.GetNextGraphName())
		{
			InitializeGraph(this);
		}

		/// <summary>
		/// Each node factory delegates to the type's static CreateNode and passes this graph, so
		/// the new node belongs to this graph.
		/// </summary>
		public Node CreateNodeNode() { return Node.CreateNode(this); }
		public StatusNode CreateNodeStatusNode() { return StatusNode.CreateNode(this); }
		public ParameterRootNode CreateNodeParameterRootNode() { return ParameterRootNode.CreateNode(this); }
		public ParameterNode CreateNodeParameterNode() { return ParameterNode.CreateNode(this); }
		public ExteriorNode CreateNodeExteriorNode() { return ExteriorNode.CreateNode(this); }
		public SpaceNode CreateNodeSpaceNode() { return SpaceNode.CreateNode(this); }
		public OrientationNode CreateNodeOrientationNode() { return OrientationNode.CreateNode(this); }
		public PorticoNode CreateNodePorticoNode() { return PorticoNode.CreateNode(this); }
		public RoomNode CreateNodeRoomNode() { return RoomNode.CreateNode(this); }
		public RoomCentreNode CreateNodeRoomCentreNode() { return RoomCentreNode.CreateNode(this); }
		/// <summary>
		/// Edge factories take source and target as LGSPNode and pass them through unchanged with
		/// this graph. No type check on the endpoints happens here.
		/// </summary>
		public Edge CreateEdgeEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return Edge.CreateEdge(this, source, target); }
		public UEdge CreateEdgeUEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return UEdge.CreateEdge(this, source, target); }
		public DirectionEdge CreateEdgeDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return DirectionEdge.CreateEdge(this, source, target); }
		public XDirectionEdge CreateEdgeXDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return XDirectionEdge.CreateEdge(this, source, target); }
		public YDirectionEdge CreateEdgeYDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return YDirectionEdge.CreateEdge(this, source, target); }

		public string ModelName { get { return "Palladio"; } }
		public GRGEN_LIBGR.INodeModel NodeModel { get { return nodeModel; } }
		public GRGEN_LIBGR.IEdgeModel EdgeModel { get { return edgeModel; } }
		public IEnumerable<GRGEN_LIBGR.ValidateInfo> ValidateInfo { get { return validateInfos; } }
		public IEnumerable<GRGEN_LIBGR.EnumAttributeType> EnumAttributeTypes { get { return enumAttributeTypes; } }

		public string MD5Hash { get { return "74f37ce629752bcbb07a176182e4e430"; } }
	}

	/// <summary>
	/// Named counterpart of PalladioGraph, built on LGSPNamedGraph. It offers the same model
	/// members and factories, plus overloads that take a name.
	/// </summary>
	public class PalladioNamedGraph : GRGEN_LGSP.LGSPNamedGraph, GRGEN_LIBGR.IGraphModel
	{
		private PalladioNodeModel nodeModel = new PalladioNodeModel();
		private PalladioEdgeModel edgeModel = new PalladioEdgeModel();
		private GRGEN_LIBGR.ValidateInfo[] validateInfos = {
		};
		private GRGEN_LIBGR.EnumAttributeType[] enumAttributeTypes = {
			Enums.States, Enums.Directions, 
		};

		/// <summary>
		/// Follows the same order as PalladioGraph: the generated graph name goes to the base
		/// constructor, then InitializeGraph runs with this object as the model.
		/// </summary>
		public PalladioNamedGraph() : base(GRGEN_LGSP.LGSPGraph.GetNextGraphName())
		{
			InitializeGraph(this);
		}

		public Node CreateNodeNode() { return Node.CreateNode(this); }
		/// <summary>
		/// The name overload forwards nodeName to CreateNode. The parameterless overload leaves
		/// naming to the called CreateNode.
		/// </summary>
		public Node CreateNodeNode(string nodeName) { return Node.CreateNode(this, nodeName); }
		public StatusNode CreateNodeStatusNode() { return StatusNode.CreateNode(this); }
		public StatusNode CreateNodeStatusNode(string nodeName) { return StatusNode.CreateNode(this, nodeName); }
		public ParameterRootNode CreateNodeParameterRootNode() { return ParameterRootNode.CreateNode(this); }
		public ParameterRootNode CreateNodeParameterRootNode(string nodeName) { return ParameterRootNode.CreateNode(this, nodeName); }
		public ParameterNode CreateNodeParameterNode() { return ParameterNode.CreateNode(this); }
		public ParameterNode CreateNodeParameterNode(string nodeName) { return ParameterNode.CreateNode(this, nodeName); }
		public ExteriorNode CreateNodeExteriorNode() { return ExteriorNode.CreateNode(this); }
		public ExteriorNode CreateNodeExteriorNode(string nodeName) { return ExteriorNode.CreateNode(this, nodeName); }
		public SpaceNode CreateNodeSpaceNode() { return SpaceNode.CreateNode(this); }
		public SpaceNode CreateNodeSpaceNode(string nodeName) { return SpaceNode.CreateNode(this, nodeName); }
		public OrientationNode CreateNodeOrientationNode() { return OrientationNode.CreateNode(this); }
		public OrientationNode CreateNodeOrientationNode(string nodeName) { return OrientationNode.CreateNode(this, nodeName); }
		public PorticoNode CreateNodePorticoNode() { return PorticoNode.CreateNode(this); }
		public PorticoNode CreateNodePorticoNode(string nodeName) { return PorticoNode.CreateNode(this, nodeName); }
		public RoomNode CreateNodeRoomNode() { return RoomNode.CreateNode(this); }
		public RoomNode CreateNodeRoomNode(string nodeName) { return RoomNode.CreateNode(this, nodeName); }
		public RoomCentreNode CreateNodeRoomCentreNode() { return RoomCentreNode.CreateNode(this); }
		public RoomCentreNode CreateNodeRoomCentreNode(string nodeName) { return RoomCentreNode.CreateNode(this, nodeName); }
		public Edge CreateEdgeEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return Edge.CreateEdge(this, source, target); }
		/// <summary>
		/// Passes edgeName along with the endpoints. The unnamed overload above differs only by
		/// leaving the name out.
		/// </summary>
		public Edge CreateEdgeEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName) { return Edge.CreateEdge(this, source, target, edgeName); }
		public UEdge CreateEdgeUEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return UEdge.CreateEdge(this, source, target); }
		public UEdge CreateEdgeUEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName) { return UEdge.CreateEdge(this, source, target, edgeName); }
		public DirectionEdge CreateEdgeDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return DirectionEdge.CreateEdge(this, source, target); }
		public DirectionEdge CreateEdgeDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName) { return DirectionEdge.CreateEdge(this, source, target, edgeName); }
		public XDirectionEdge CreateEdgeXDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return XDirectionEdge.CreateEdge(this, source, target); }
		public XDirectionEdge CreateEdgeXDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName) { return XDirectionEdge.CreateEdge(this, source, target, edgeName); }
		public YDirectionEdge CreateEdgeYDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target) { return YDirectionEdge.CreateEdge(this, source, target); }
		public YDirectionEdge CreateEdgeYDirectionEdge(GRGEN_LGSP.LGSPNode source, GRGEN_LGSP.LGSPNode target, string edgeName) { return YDirectionEdge.CreateEdge(this, source, target, edgeName); }

		public string ModelName { get { return "Palladio"; } }
		public GRGEN_LIBGR.INodeModel NodeModel { get { return nodeModel; } }
		public GRGEN_LIBGR.IEdgeModel EdgeModel { get { return edgeModel; } }
		public IEnumerable<GRGEN_LIBGR.ValidateInfo> ValidateInfo { get { return validateInfos; } }
		public IEnumerable<GRGEN_LIBGR.EnumAttributeType> EnumAttributeTypes { get { return enumAttributeTypes; } }

		/// <summary>
		/// Must equal the hash in PalladioGraphModel and PalladioGraph, because all three describe
		/// the same model.
		/// </summary>
		public string MD5Hash { get { return "74f37ce629752bcbb07a176182e4e430"; } }
	}
}
