/*
 * Defines a rewrite rule that takes an undirected edge ue and a room node rn as inputs. Its
 * pattern matches ue from rn to a room ln, plus a direction edge de from ln to any node n; Modify
 * re-creates de between rn and n and removes the original. One instance is built on first use: the
 * private constructor records the name and input signature, then initialize builds the pattern
 * graph and assigns it to patternGraph. Each match lives in a Match_copyNeigbourToNode, whose
 * fields Modify reads directly and whose enums fix the positional order that getNodeAt and
 * getEdgeAt use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Rule that moves one neighbour of a room to another room: ue links the given room rn to the
	/// room ln, and de links ln to a third node n. The edge de is replaced by a copy between rn and
	/// n. doCollapseNodes applies it as long as it matches, so every neighbour of ln ends up at rn
	/// before ln is deleted.
	/// </summary>
	public class Rule_copyNeigbourToNode : GRGEN_LGSP.LGSPRulePattern
	{
		private static Rule_copyNeigbourToNode instance = null;
		/// <summary>
		/// On first read the constructor runs and then initialize, which fills patternGraph on that
		/// same object; every later read returns the cached object.
		/// </summary>
		public static Rule_copyNeigbourToNode Instance { get { if (instance==null) { instance = new Rule_copyNeigbourToNode(); instance.initialize(); } return instance; } }

		/// <summary>
		/// These allowed-type arrays and IsAllowedType flags stay null and are passed as they are
		/// into the pattern elements built in initialize.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] copyNeigbourToNode_node_ln_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] copyNeigbourToNode_node_rn_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] copyNeigbourToNode_node_n_AllowedTypes = null;
		public static bool[] copyNeigbourToNode_node_ln_IsAllowedType = null;
		public static bool[] copyNeigbourToNode_node_rn_IsAllowedType = null;
		public static bool[] copyNeigbourToNode_node_n_IsAllowedType = null;
		public static GRGEN_LIBGR.EdgeType[] copyNeigbourToNode_edge_ue_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] copyNeigbourToNode_edge_de_AllowedTypes = null;
		public static bool[] copyNeigbourToNode_edge_ue_IsAllowedType = null;
		public static bool[] copyNeigbourToNode_edge_de_IsAllowedType = null;
		public GRGEN_LGSP.PatternGraph pat_copyNeigbourToNode;

		/// <summary>
		/// The order ln, rn, n and ue, de matches the order of the node and edge arrays given to
		/// the pattern graph and of the Match class's own enums.
		/// </summary>
		public enum copyNeigbourToNode_NodeNums { @ln, @rn, @n, };
		public enum copyNeigbourToNode_EdgeNums { @ue, @de, };

		private Rule_copyNeigbourToNode()
		{
			name = "copyNeigbourToNode";
			// Inputs are positional: ue is input 0 and rn is input 1, so inputs and inputNames
			// must keep the same length and order.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_UEdge.typeVar, GRGEN_MODEL.NodeType_RoomNode.typeVar, };
			inputNames = new string[] { "copyNeigbourToNode_edge_ue", "copyNeigbourToNode_node_rn", };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}

		private void initialize()
		{
			// Each homomorphism table is sized by the pattern's three nodes or two edges and
			// indexed in the order of the element arrays passed below, so adding an element means
			// resizing every one of them.
			bool[,] copyNeigbourToNode_isNodeHomomorphicGlobal = new bool[3, 3] {
				{ false, false, false, },
				{ false, false, false, },
				{ false, false, false, },
			};
			bool[,] copyNeigbourToNode_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] copyNeigbourToNode_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
			bool[] copyNeigbourToNode_isEdgeTotallyHomomorphic = new bool[2] { false, false, };
			// rn and ue carry 1 and 0, their positions in inputs, while ln, n and de, which are
			// not inputs, carry -1.
			GRGEN_LGSP.PatternNode copyNeigbourToNode_node_ln = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "copyNeigbourToNode_node_ln", "ln", copyNeigbourToNode_node_ln_AllowedTypes, copyNeigbourToNode_node_ln_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode copyNeigbourToNode_node_rn = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "copyNeigbourToNode_node_rn", "rn", copyNeigbourToNode_node_rn_AllowedTypes, copyNeigbourToNode_node_rn_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode copyNeigbourToNode_node_n = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "copyNeigbourToNode_node_n", "n", copyNeigbourToNode_node_n_AllowedTypes, copyNeigbourToNode_node_n_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge copyNeigbourToNode_edge_ue = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@UEdge, "GRGEN_LIBGR.IEdge", "copyNeigbourToNode_edge_ue", "ue", copyNeigbourToNode_edge_ue_AllowedTypes, copyNeigbourToNode_edge_ue_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge copyNeigbourToNode_edge_de = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "copyNeigbourToNode_edge_de", "de", copyNeigbourToNode_edge_de_AllowedTypes, copyNeigbourToNode_edge_de_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			pat_copyNeigbourToNode = new GRGEN_LGSP.PatternGraph(
				"copyNeigbourToNode",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { copyNeigbourToNode_node_ln, copyNeigbourToNode_node_rn, copyNeigbourToNode_node_n }, 
				new GRGEN_LGSP.PatternEdge[] { copyNeigbourToNode_edge_ue, copyNeigbourToNode_edge_de }, 
				new GRGEN_LGSP.PatternVariable[] {  }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] {  }, 
				new GRGEN_LGSP.PatternYielding[] {  }, 
				new bool[3, 3] {
					{ true, false, false, },
					{ false, true, false, },
					{ false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				copyNeigbourToNode_isNodeHomomorphicGlobal,
				copyNeigbourToNode_isEdgeHomomorphicGlobal,
				copyNeigbourToNode_isNodeTotallyHomomorphic,
				copyNeigbourToNode_isEdgeTotallyHomomorphic
			);
			// ue is tied from rn to ln and de from ln to n, so ln is reached from the given rn
			// through ue, and n is whatever de leads to from ln.
			pat_copyNeigbourToNode.edgeToSourceNode.Add(copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_rn);
			pat_copyNeigbourToNode.edgeToTargetNode.Add(copyNeigbourToNode_edge_ue, copyNeigbourToNode_node_ln);
			pat_copyNeigbourToNode.edgeToSourceNode.Add(copyNeigbourToNode_edge_de, copyNeigbourToNode_node_ln);
			pat_copyNeigbourToNode.edgeToTargetNode.Add(copyNeigbourToNode_edge_de, copyNeigbourToNode_node_n);

			copyNeigbourToNode_node_ln.pointOfDefinition = pat_copyNeigbourToNode;
			// Only the inputs rn and ue get a null point of definition; the elements the matcher
			// finds are defined by this pattern graph.
			copyNeigbourToNode_node_rn.pointOfDefinition = null;
			copyNeigbourToNode_node_n.pointOfDefinition = pat_copyNeigbourToNode;
			copyNeigbourToNode_edge_ue.pointOfDefinition = null;
			copyNeigbourToNode_edge_de.pointOfDefinition = pat_copyNeigbourToNode;

			patternGraph = pat_copyNeigbourToNode;
		}

		/// <summary>
		/// Copies de to rn, then deletes de.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			// Only rn, n and de are read from the match; ln and ue are left untouched and stay in
			// the graph.
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_copyNeigbourToNode curMatch = (Match_copyNeigbourToNode)_curMatch;
			GRGEN_LGSP.LGSPNode node_rn = curMatch._node_rn;
			GRGEN_LGSP.LGSPNode node_n = curMatch._node_n;
			GRGEN_LGSP.LGSPEdge edge_de = curMatch._edge_de;
			// The edge name list holds one entry, _edge0, for the one edge this method adds; the
			// node list is empty because no node is added.
			graph.SettingAddedNodeNames( copyNeigbourToNode_addedNodeNames );
			graph.SettingAddedEdgeNames( copyNeigbourToNode_addedEdgeNames );
			// The copy has the exact type of de, so an X edge stays an X edge, and carries all of its
			// attributes: the axis number, the wall, column, door and window flags and the offsets.
			GRGEN_LGSP.LGSPEdge edge__edge0 = (GRGEN_LGSP.LGSPEdge)edge_de.lgspType.CreateEdgeWithCopyCommons(node_rn, node_n, edge_de);
			// The copy runs from rn to n, keeping the direction de had from ln to n, and it is
			// added before de is removed because de serves as the template for the copy.
			graph.AddEdge(edge__edge0);
			// Deleting de leaves ln with one edge less, so the loop in doCollapseNodes ends once
			// only ue is left at ln.
			graph.Remove(edge_de);
			return;
		}

		private static string[] copyNeigbourToNode_addedNodeNames = new string[] { };
		private static string[] copyNeigbourToNode_addedEdgeNames = new string[] { "_edge0", };

		public interface IMatch_copyNeigbourToNode : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_ln { get; }
			GRGEN_MODEL.IRoomNode node_rn { get; }
			GRGEN_LIBGR.INode node_n { get; }
			//Edges
			GRGEN_LIBGR.IEdge edge_ue { get; }
			GRGEN_MODEL.IDirectionEdge edge_de { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Holds one match as raw graph elements; the typed properties cast them on each read,
		/// while Modify reads the underscore fields directly.
		/// </summary>
		public class Match_copyNeigbourToNode : GRGEN_LGSP.ListElement<Match_copyNeigbourToNode>, IMatch_copyNeigbourToNode
		{
			public GRGEN_MODEL.IRoomNode node_ln { get { return (GRGEN_MODEL.IRoomNode)_node_ln; } }
			public GRGEN_MODEL.IRoomNode node_rn { get { return (GRGEN_MODEL.IRoomNode)_node_rn; } }
			public GRGEN_LIBGR.INode node_n { get { return (GRGEN_LIBGR.INode)_node_n; } }
			public GRGEN_LGSP.LGSPNode _node_ln;
			public GRGEN_LGSP.LGSPNode _node_rn;
			public GRGEN_LGSP.LGSPNode _node_n;
			/// <summary>
			/// END_OF_ENUM comes out as 3, the same count NumberOfNodes returns.
			/// </summary>
			public enum copyNeigbourToNode_NodeNums { @ln, @rn, @n, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			public int NumberOfNodes { get { return 3; } }
			/// <summary>
			/// Index 0, 1 and 2 give ln, rn and n; any other index, negative ones included, gives
			/// null rather than throwing.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)copyNeigbourToNode_NodeNums.@ln: return _node_ln;
				case (int)copyNeigbourToNode_NodeNums.@rn: return _node_rn;
				case (int)copyNeigbourToNode_NodeNums.@n: return _node_n;
				default: return null;
				}
			}

			public GRGEN_LIBGR.IEdge edge_ue { get { return (GRGEN_LIBGR.IEdge)_edge_ue; } }
			public GRGEN_MODEL.IDirectionEdge edge_de { get { return (GRGEN_MODEL.IDirectionEdge)_edge_de; } }
			public GRGEN_LGSP.LGSPEdge _edge_ue;
			public GRGEN_LGSP.LGSPEdge _edge_de;
			public enum copyNeigbourToNode_EdgeNums { @ue, @de, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives ue and 1 gives de; every other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)copyNeigbourToNode_EdgeNums.@ue: return _edge_ue;
				case (int)copyNeigbourToNode_EdgeNums.@de: return _edge_de;
				default: return null;
				}
			}

			/// <summary>
			/// The pattern has no variables, embedded graphs, alternatives, iterateds or
			/// independents, so each of these counts is 0 and each getter returns null for any
			/// index.
			/// </summary>
			public enum copyNeigbourToNode_VariableNums { END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public enum copyNeigbourToNode_SubNums { END_OF_ENUM };
			public enum copyNeigbourToNode_AltNums { END_OF_ENUM };
			public enum copyNeigbourToNode_IterNums { END_OF_ENUM };

			public enum copyNeigbourToNode_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static instance field rather than Instance, so it relies on the rule
			/// having been created already.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_copyNeigbourToNode.instance.pat_copyNeigbourToNode; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// The copy constructor copies the five element references but not the enclosing match,
			/// so a clone's MatchOfEnclosingPattern is null until SetMatchOfEnclosingPattern is
			/// called.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_copyNeigbourToNode(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			public Match_copyNeigbourToNode(Match_copyNeigbourToNode that)
			{
				_node_ln = that._node_ln;
				_node_rn = that._node_rn;
				_node_n = that._node_n;
				_edge_ue = that._edge_ue;
				_edge_de = that._edge_de;
			}
			/// <summary>
			/// Leaves every element field null.
			/// </summary>
			public Match_copyNeigbourToNode()
			{
			}
		}
	}
}
