/*
 * Defines a graph rewrite rule that matches a three-edge chain: any node, an X-direction edge into
 * room node frn1, a Y-direction edge from frn1 to room node frn2, and an X-direction edge from
 * frn2 into any node. It returns the matched Y-direction edge without changing the graph. Three
 * int inputs must equal the AxisID attributes of the three edges. The Instance singleton builds
 * the pattern description once, in initialize. Modify reads the edge out of a Match_getYEdge. That
 * match class stores the bound elements and serves them by index for generic callers.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	public class Rule_getYEdge : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_getYEdge instance = null;
		/// <summary>
		/// The first access runs the private constructor for the rule's signature and then
		/// initialize for the pattern graph; every later access returns that same object.
		/// Match_getYEdge.Pattern reads the instance field directly, so Instance must have been
		/// touched before a match's Pattern is read.
		/// </summary>
		public static Rule_getYEdge Instance { get { if (instance==null) { instance = new Rule_getYEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These type-filter arrays are handed to the PatternNode and PatternEdge constructors in
		/// initialize. The reference each one holds at that moment is what the pattern element
		/// receives.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] getYEdge_node__node0_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] getYEdge_node_frn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] getYEdge_node_frn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] getYEdge_node__node1_AllowedTypes = null;
		public static bool[] getYEdge_node__node0_IsAllowedType = null;
		public static bool[] getYEdge_node_frn1_IsAllowedType = null;
		public static bool[] getYEdge_node_frn2_IsAllowedType = null;
		public static bool[] getYEdge_node__node1_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] getYEdge_edge_fxde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] getYEdge_edge_fyde_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] getYEdge_edge_fxde2_AllowedTypes = null;
		public static bool[] getYEdge_edge_fxde1_IsAllowedType = null;
		public static bool[] getYEdge_edge_fyde_IsAllowedType = null;
		public static bool[] getYEdge_edge_fxde2_IsAllowedType = null;
		/// <summary>
		/// The member order matches the order of the node, edge and variable arrays given to the
		/// PatternGraph in initialize. The variables run targetAxisID, toAxisID, fromAxisID, which
		/// is not the order of the rule's inputs.
		/// </summary>
		public enum getYEdge_NodeNums { @_node0, @frn1, @frn2, @_node1, };
		public enum getYEdge_EdgeNums { @fxde1, @fyde, @fxde2, };
		public enum getYEdge_VariableNums { @targetAxisID, @toAxisID, @fromAxisID, };

		public GRGEN_LGSP.PatternGraph pat_getYEdge;


		/// <summary>
		/// Fixes the rule's call signature: three int inputs, no def variables, and one output of
		/// the Y-direction edge type.
		/// </summary>
		private Rule_getYEdge()
		{
			name = "getYEdge";

			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			// Callers pass arguments in this order: target, then from, then to. Each
			// PatternVariable in initialize carries the matching position (0, 1, 2) as its fourth
			// constructor argument.
			inputNames = new string[] { "getYEdge_var_targetAxisID", "getYEdge_var_fromAxisID", "getYEdge_var_toAxisID", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_YDirectionEdge.typeVar, };
		}

		/// <summary>
		/// Builds the pattern graph. It creates 4 nodes and 3 edges, adds 3 equality conditions,
		/// wires edge endpoints and sets each element's owner. The result is published through
		/// patternGraph.
		/// </summary>
		private void initialize()
		{
			// These four arrays are allocated and never written here, so every entry keeps its
			// default value of false.
			bool[,] getYEdge_isNodeHomomorphicGlobal = new bool[4, 4];
			bool[,] getYEdge_isEdgeHomomorphicGlobal = new bool[3, 3];
			bool[] getYEdge_isNodeTotallyHomomorphic = new bool[4];
			bool[] getYEdge_isEdgeTotallyHomomorphic = new bool[3];
			GRGEN_LGSP.PatternVariable getYEdge_var_targetAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "getYEdge_var_targetAxisID", "targetAxisID", 0, false, null);
			GRGEN_LGSP.PatternVariable getYEdge_var_toAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "getYEdge_var_toAxisID", "toAxisID", 2, false, null);
			GRGEN_LGSP.PatternVariable getYEdge_var_fromAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "getYEdge_var_fromAxisID", "fromAxisID", 1, false, null);
			// _node0 and _node1 are typed only as INode, so any node can sit at the ends of the
			// chain. frn1 and frn2 must be room nodes.
			GRGEN_LGSP.PatternNode getYEdge_node__node0 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "getYEdge_node__node0", "_node0", getYEdge_node__node0_AllowedTypes, getYEdge_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode getYEdge_node_frn1 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "getYEdge_node_frn1", "frn1", getYEdge_node_frn1_AllowedTypes, getYEdge_node_frn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode getYEdge_node_frn2 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "getYEdge_node_frn2", "frn2", getYEdge_node_frn2_AllowedTypes, getYEdge_node_frn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode getYEdge_node__node1 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "getYEdge_node__node1", "_node1", getYEdge_node__node1_AllowedTypes, getYEdge_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge getYEdge_edge_fxde1 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "getYEdge_edge_fxde1", "fxde1", getYEdge_edge_fxde1_AllowedTypes, getYEdge_edge_fxde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge getYEdge_edge_fyde = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "getYEdge_edge_fyde", "fyde", getYEdge_edge_fyde_AllowedTypes, getYEdge_edge_fyde_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge getYEdge_edge_fxde2 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "getYEdge_edge_fxde2", "fxde2", getYEdge_edge_fxde2_AllowedTypes, getYEdge_edge_fxde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The Y edge qualifies only when its AxisID equals targetAxisID. Each condition lists
			// the one edge and the one variable its expression reads, plus that variable's type.
			GRGEN_LGSP.PatternCondition getYEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "getYEdge_edge_fyde", "AxisID"), new GRGEN_EXPR.VariableExpression("getYEdge_var_targetAxisID")),
				new string[] {  }, new string[] { "getYEdge_edge_fyde" }, new string[] { "getYEdge_var_targetAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// Example: called with target 2, from 1, to 3, a chain matches only if fxde1.AxisID is
			// 1, fyde.AxisID is 2 and fxde2.AxisID is 3.
			GRGEN_LGSP.PatternCondition getYEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "getYEdge_edge_fxde1", "AxisID"), new GRGEN_EXPR.VariableExpression("getYEdge_var_fromAxisID")),
				new string[] {  }, new string[] { "getYEdge_edge_fxde1" }, new string[] { "getYEdge_var_fromAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			GRGEN_LGSP.PatternCondition getYEdge_cond_2 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "getYEdge_edge_fxde2", "AxisID"), new GRGEN_EXPR.VariableExpression("getYEdge_var_toAxisID")),
				new string[] {  }, new string[] { "getYEdge_edge_fxde2" }, new string[] { "getYEdge_var_toAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)) });
			// The two square matrices have rows and columns in the order of the node and edge
			// arrays passed just before them. In each matrix only the diagonal is true.
			pat_getYEdge = new GRGEN_LGSP.PatternGraph(
				"getYEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { getYEdge_node__node0, getYEdge_node_frn1, getYEdge_node_frn2, getYEdge_node__node1 },
				new GRGEN_LGSP.PatternEdge[] { getYEdge_edge_fxde1, getYEdge_edge_fyde, getYEdge_edge_fxde2 },
				new GRGEN_LGSP.PatternVariable[] { getYEdge_var_targetAxisID, getYEdge_var_toAxisID, getYEdge_var_fromAxisID },
				new GRGEN_LGSP.PatternGraphEmbedding[] {  },
				new GRGEN_LGSP.Alternative[] {  },
				new GRGEN_LGSP.Iterated[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternGraph[] {  },
				new GRGEN_LGSP.PatternCondition[] { getYEdge_cond_0, getYEdge_cond_1, getYEdge_cond_2,  },
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				getYEdge_isNodeHomomorphicGlobal,
				getYEdge_isEdgeHomomorphicGlobal,
				getYEdge_isNodeTotallyHomomorphic,
				getYEdge_isEdgeTotallyHomomorphic
			);
			// These six entries set the edge directions: _node0 to frn1 by fxde1, frn1 to frn2 by
			// fyde, frn2 to _node1 by fxde2. The conditions name the edges but not their
			// endpoints, so the chain's shape comes only from these lines.
			pat_getYEdge.edgeToSourceNode.Add(getYEdge_edge_fxde1, getYEdge_node__node0);
			pat_getYEdge.edgeToTargetNode.Add(getYEdge_edge_fxde1, getYEdge_node_frn1);
			pat_getYEdge.edgeToSourceNode.Add(getYEdge_edge_fyde, getYEdge_node_frn1);
			pat_getYEdge.edgeToTargetNode.Add(getYEdge_edge_fyde, getYEdge_node_frn2);
			pat_getYEdge.edgeToSourceNode.Add(getYEdge_edge_fxde2, getYEdge_node_frn2);
			pat_getYEdge.edgeToTargetNode.Add(getYEdge_edge_fxde2, getYEdge_node__node1);

			// All seven pattern elements record this pattern graph as the place where they are
			// defined.
			getYEdge_node__node0.pointOfDefinition = pat_getYEdge;
			getYEdge_node_frn1.pointOfDefinition = pat_getYEdge;
			getYEdge_node_frn2.pointOfDefinition = pat_getYEdge;
			getYEdge_node__node1.pointOfDefinition = pat_getYEdge;
			getYEdge_edge_fxde1.pointOfDefinition = pat_getYEdge;
			getYEdge_edge_fyde.pointOfDefinition = pat_getYEdge;
			getYEdge_edge_fxde2.pointOfDefinition = pat_getYEdge;

			// Hands the finished pattern to the base rule pattern class through its patternGraph
			// field.
			patternGraph = pat_getYEdge;
		}


		/// <summary>
		/// Creates, deletes and retypes nothing. It casts the match, reads the matched Y edge and
		/// hands it back as the output. A match of any class other than Match_getYEdge makes the
		/// explicit cast throw InvalidCastException.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch, out GRGEN_MODEL.IYDirectionEdge output_0)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_getYEdge curMatch = (Match_getYEdge)_curMatch;
			GRGEN_LGSP.LGSPEdge edge_fyde = curMatch._edge_fyde;
			// The rule adds no elements, so both name lists given to the graph are empty.
			graph.SettingAddedNodeNames( getYEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( getYEdge_addedEdgeNames );
			// The output is the edge that the AxisID condition tied to targetAxisID.
			output_0 = (GRGEN_MODEL.IYDirectionEdge)(edge_fyde);
			return;
		}
		/// <summary>
		/// These arrays are shared static empties, and Modify passes them on every call.
		/// </summary>
		private static string[] getYEdge_addedNodeNames = new string[] {  };
		private static string[] getYEdge_addedEdgeNames = new string[] {  };

		#region Match interface constraints

		/// <summary>
		/// Base interface representing base match object of pattern getYEdge
		/// </summary>
		public interface IMatch_getYEdge : GRGEN_LIBGR.IMatch {

			// nodes of pattern getYEdge
			GRGEN_LIBGR.INode node__node0 { get; }
			/// <summary>
			/// The room-node properties are typed to the model interface, while the chain ends are
			/// plain INode.
			/// </summary>
			GRGEN_MODEL.IRoomNode node_frn1 { get; }
			GRGEN_MODEL.IRoomNode node_frn2 { get; }
			GRGEN_LIBGR.INode node__node1 { get; }

			// edges of pattern getYEdge
			GRGEN_MODEL.IXDirectionEdge edge_fxde1 { get; }
			/// <summary>
			/// This property exposes the same edge that Modify returns.
			/// </summary>
			GRGEN_MODEL.IYDirectionEdge edge_fyde { get; }
			GRGEN_MODEL.IXDirectionEdge edge_fxde2 { get; }

			// Variables of pattern getYEdge
			int var_targetAxisID { get; }
			/// <summary>
			/// The property order follows the pattern's variable order, with toAxisID before
			/// fromAxisID.
			/// </summary>
			int var_toAxisID { get; }
			int var_fromAxisID { get; }

			/// <summary>
			/// Lets a caller attach a parent match to this one. Nothing in this rule sets it.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		#endregion

		/// <summary>
		/// Holds one binding of the pattern. Raw graph elements and int values sit in public
		/// fields, and typed properties cast them to model interfaces. The ListElement base lets
		/// matches be chained in a list of this match type.
		/// </summary>
		public class Match_getYEdge : GRGEN_LGSP.ListElement<Match_getYEdge>, IMatch_getYEdge, GRGEN_LIBGR.IMatch
		{
			public GRGEN_LIBGR.INode node__node0 { get { return (GRGEN_LIBGR.INode)_node__node0; } }
			public GRGEN_MODEL.IRoomNode node_frn1 { get { return (GRGEN_MODEL.IRoomNode)_node_frn1; } }
			public GRGEN_MODEL.IRoomNode node_frn2 { get { return (GRGEN_MODEL.IRoomNode)_node_frn2; } }
			public GRGEN_LIBGR.INode node__node1 { get { return (GRGEN_LIBGR.INode)_node__node1; } }
			/// <summary>
			/// Modify reads _edge_fyde directly from these raw fields. getNodeAt and getEdgeAt also
			/// return them without a cast.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node__node0;
			public GRGEN_LGSP.LGSPNode _node_frn1;
			public GRGEN_LGSP.LGSPNode _node_frn2;
			public GRGEN_LGSP.LGSPNode _node__node1;
			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_NodeNums { @_node0 = 0, @frn1 = 1, @frn2 = 2, @_node1 = 3, END_OF_ENUM = 4 };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 4; } }
			/// <summary>
			/// Maps index 0 to 3 onto _node0, frn1, frn2 and _node1. For example, getNodeAt(2)
			/// returns frn2, and any index outside 0 to 3, including negatives, returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)getYEdge_NodeNums.@_node0: return _node__node0;
				case (int)getYEdge_NodeNums.@frn1: return _node_frn1;
				case (int)getYEdge_NodeNums.@frn2: return _node_frn2;
				case (int)getYEdge_NodeNums.@_node1: return _node__node1;
				default: return null;
				}
			}

			public GRGEN_MODEL.IXDirectionEdge edge_fxde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_fyde { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_fyde; } }
			public GRGEN_MODEL.IXDirectionEdge edge_fxde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_fxde2; } }
			public GRGEN_LGSP.LGSPEdge _edge_fxde1;
			public GRGEN_LGSP.LGSPEdge _edge_fyde;
			public GRGEN_LGSP.LGSPEdge _edge_fxde2;
			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_EdgeNums { @fxde1 = 0, @fyde = 1, @fxde2 = 2, END_OF_ENUM = 3 };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 3; } }
			/// <summary>
			/// Index 1 gives the Y edge and indexes 0 and 2 give the X edges. Every other index
			/// returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)getYEdge_EdgeNums.@fxde1: return _edge_fxde1;
				case (int)getYEdge_EdgeNums.@fyde: return _edge_fyde;
				case (int)getYEdge_EdgeNums.@fxde2: return _edge_fxde2;
				default: return null;
				}
			}

			/// <summary>
			/// The stored ints are the same values the conditions compared with the edges' AxisID
			/// attributes.
			/// </summary>
			public int var_targetAxisID { get { return (int)_var_targetAxisID; } }
			public int var_toAxisID { get { return (int)_var_toAxisID; } }
			public int var_fromAxisID { get { return (int)_var_fromAxisID; } }
			public int _var_targetAxisID;
			public int _var_toAxisID;
			public int _var_fromAxisID;
			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_VariableNums { @targetAxisID = 0, @toAxisID = 1, @fromAxisID = 2, END_OF_ENUM = 3 };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 3; } }
			/// <summary>
			/// Returns the int boxed as object. Index 1 is toAxisID and index 2 is fromAxisID, the
			/// reverse of their positions in the rule's inputs.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)getYEdge_VariableNums.@targetAxisID: return _var_targetAxisID;
				case (int)getYEdge_VariableNums.@toAxisID: return _var_toAxisID;
				case (int)getYEdge_VariableNums.@fromAxisID: return _var_fromAxisID;
				default: return null;
				}
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_SubNums { END_OF_ENUM = 0 };
			/// <summary>
			/// The pattern has no embedded subpatterns, so the count is 0 and the indexed getter
			/// returns null for any index.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_AltNums { END_OF_ENUM = 0 };
			/// <summary>
			/// Likewise, the pattern has no alternatives, so the count is 0 and every lookup gives
			/// null.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_IterNums { END_OF_ENUM = 0 };
			/// <summary>
			/// The pattern has no iterated parts, so the count is 0 and getIteratedAt always
			/// returns null.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}

			// enumeration constants to allow fast comparison of matching entities
			public enum getYEdge_IdptNums { END_OF_ENUM = 0 };
			/// <summary>
			/// The pattern has no independent parts, so the count is 0 and every lookup returns
			/// null.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}

			/// <summary>
			/// Reads the static instance field, not the Instance property, so it does not trigger
			/// pattern construction.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_getYEdge.instance.pat_getYEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Makes a copy that refers to the same graph elements. The copy constructor leaves
			/// _matchOfEnclosingPattern out, so the clone's parent match is null until
			/// SetMatchOfEnclosingPattern is called.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_getYEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Gives "Match of getYEdge", taken from the pattern's name.
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies all seven element references and three variable values field by field. The
			/// graph objects themselves are shared, not duplicated.
			/// </summary>
			public Match_getYEdge(Match_getYEdge that)
			{
				_node__node0 = that._node__node0;
				_node_frn1 = that._node_frn1;
				_node_frn2 = that._node_frn2;
				_node__node1 = that._node__node1;
				_edge_fxde1 = that._edge_fxde1;
				_edge_fyde = that._edge_fyde;
				_edge_fxde2 = that._edge_fxde2;
				_var_targetAxisID = that._var_targetAxisID;
				_var_toAxisID = that._var_toAxisID;
				_var_fromAxisID = that._var_fromAxisID;
			}

			/// <summary>
			/// Leaves every element field null and every variable 0 until they are filled in.
			/// </summary>
			public Match_getYEdge()
			{
			}
		}
	}
}
