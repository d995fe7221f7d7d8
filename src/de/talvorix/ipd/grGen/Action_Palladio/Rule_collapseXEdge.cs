/*
 * Defines one graph rewrite rule as a lazily built singleton, together with the match classes that
 * carry its bindings. The top-level pattern takes an XDirectionEdge as its only input. It looks
 * for XDirectionEdges sn1->rn1 and sn2->rn2 with equal AxisID, and a StatusNode whose State, cast
 * to int, equals 20. Two independent subpatterns must also hold: YDirectionEdges with opposite
 * AxisID must leave sn1/sn2 and rn1/rn2. Modify changes nothing itself and passes sn1, rn1, rn2
 * and sn2 to ApplyXGRS_collapseXEdge_0, which chains sameMinXInterval, sameMaxXInterval and two
 * doCollapseNodes calls. Instance must be read before any match object's Pattern property, because
 * those properties read the static field directly.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Keeps the three pattern graphs in instance fields and the per-element type tables in static
	/// fields; the graphs exist only after initialize has run, which Instance does once on first
	/// access.
	/// </summary>
	public class Rule_collapseXEdge : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Singleton storage, also read directly by the Pattern properties of all three match
		/// classes, so it is null until Instance has been read at least once.
		/// </summary>
		private static Rule_collapseXEdge instance = null;
		/// <summary>
		/// The first read constructs the rule and then runs initialize to build and wire the
		/// pattern graphs; every later read returns that same object without rebuilding anything.
		/// </summary>
		public static Rule_collapseXEdge Instance { get { if (instance==null) { instance = new Rule_collapseXEdge(); instance.initialize(); } return instance; } }

		/// <summary>
		/// Positions of the top-level pattern nodes; the order equals the node array passed to
		/// pat_collapseXEdge in initialize and the cases in getNodeAt, so s = 4 is the fifth node
		/// in both.
		/// </summary>
		public enum collapseXEdge_NodeNums { @sn1 = 0, @rn1 = 1, @sn2 = 2, @rn2 = 3, @s = 4 };
		/// <summary>
		/// Edge positions; xde1 = 0 is also the rule's single input, named collapseXEdge_edge_xde1
		/// in the constructor.
		/// </summary>
		public enum collapseXEdge_EdgeNums { @xde1 = 0, @xde2 = 1 };

		/// <summary>
		/// Typed read-only view of a full match: five nodes, two edges and the matches of the two
		/// independent subpatterns, each reachable through idpt_0 and idpt_1.
		/// </summary>
		public interface IMatch_collapseXEdge : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_MODEL.IStatusNode node_s { get; }
			//Edges
			GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
			GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
			//Independents
			IMatch_collapseXEdge_idpt_0 idpt_0 { get; }
			IMatch_collapseXEdge_idpt_1 idpt_1 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Node order of the first independent; sn1 and sn2 here are the very PatternNode objects
		/// of the top-level pattern, so their pointOfDefinition stays pat_collapseXEdge while n1
		/// and n2 are defined inside the independent.
		/// </summary>
		public enum collapseXEdge_idpt_0_NodeNums { @sn1 = 0, @n1 = 1, @sn2 = 2, @n2 = 3 };
		public enum collapseXEdge_idpt_0_EdgeNums { @yde1 = 0, @yde2 = 1 };

		public interface IMatch_collapseXEdge_idpt_0 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_sn1 { get; }
			/// <summary>
			/// n1 and n2 are typed only as INode because their pattern nodes use the base Node
			/// type, so any node type may sit at the far end of a YDirectionEdge.
			/// </summary>
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_sn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		/// <summary>
		/// Same shape as the first independent, but anchored at rn1 and rn2 instead of sn1 and sn2.
		/// </summary>
		public enum collapseXEdge_idpt_1_NodeNums { @rn1 = 0, @n1 = 1, @rn2 = 2, @n2 = 3 };
		public enum collapseXEdge_idpt_1_EdgeNums { @yde1 = 0, @yde2 = 1 };

		public interface IMatch_collapseXEdge_idpt_1 : GRGEN_LIBGR.IMatch
		{
			//Nodes
			GRGEN_MODEL.IRoomNode node_rn1 { get; }
			GRGEN_LIBGR.INode node_n1 { get; }
			GRGEN_MODEL.IRoomNode node_rn2 { get; }
			GRGEN_LIBGR.INode node_n2 { get; }
			//Edges
			GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
			GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
			// further match object stuff
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}


		/// <summary>
		/// Concrete match record for the top-level pattern; it stores raw LGSPNode and LGSPEdge
		/// references in public fields and casts them to model interfaces only when the typed
		/// properties are read.
		/// </summary>
		public class Match_collapseXEdge : GRGEN_LGSP.ListElement<Match_collapseXEdge>, IMatch_collapseXEdge
		{
			/// <summary>
			/// These inner enums add END_OF_ENUM, which equals each count: 5 nodes, 2 edges, 2
			/// independents, and 0 for subpatterns, iterateds, alternatives and variables; the
			/// Number... properties below return the same values.
			/// </summary>
			public enum collapseXEdge_NodeNums { @sn1 = 0, @rn1 = 1, @sn2 = 2, @rn2 = 3, @s = 4, END_OF_ENUM = 5 };
			public enum collapseXEdge_EdgeNums { @xde1 = 0, @xde2 = 1, END_OF_ENUM = 2 };
			public enum collapseXEdge_SubNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_IterNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_IdptNums { @idpt_0 = 0, @idpt_1 = 1, END_OF_ENUM = 2 };
			public enum collapseXEdge_AltNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_VariableNums { END_OF_ENUM = 0 };

			/// <summary>
			/// Each getter casts the stored LGSPNode; an explicit cast throws InvalidCastException
			/// if the node does not implement the interface, while a null field simply yields null.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
			public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
			public IMatch_collapseXEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
			public IMatch_collapseXEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
			/// <summary>
			/// Raw bindings written directly by whatever fills the match; the typed properties
			/// above only read them and never write back.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_s;
			public GRGEN_LGSP.LGSPEdge _edge_xde1;
			public GRGEN_LGSP.LGSPEdge _edge_xde2;
			public Rule_collapseXEdge.IMatch_collapseXEdge_idpt_0 _idpt_0;
			public Rule_collapseXEdge.IMatch_collapseXEdge_idpt_1 _idpt_1;
			/// <summary>
			/// Link to the match of the enclosing pattern; it is set only through
			/// SetMatchOfEnclosingPattern and is not copied by the copy constructor.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Each read builds a new enumerable over this match, so the counts and index accessors
			/// below must stay consistent with one another.
			/// </summary>
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Hard-coded count that must equal the number of non-default cases in getNodeAt and
			/// collapseXEdge_NodeNums.END_OF_ENUM.
			/// </summary>
			public int NumberOfNodes { get { return 5; } }
			/// <summary>
			/// Maps a position to its field through the enum; any other index, including a negative
			/// one, returns null instead of throwing. For example, getNodeAt(4) gives _node_s and
			/// getNodeAt(5) gives null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_NodeNums.@sn1: return _node_sn1;
				case (int)collapseXEdge_NodeNums.@rn1: return _node_rn1;
				case (int)collapseXEdge_NodeNums.@sn2: return _node_sn2;
				case (int)collapseXEdge_NodeNums.@rn2: return _node_rn2;
				case (int)collapseXEdge_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			/// <summary>
			/// Index 0 gives xde1 and index 1 gives xde2; every other index gives null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_EdgeNums.@xde1: return _edge_xde1;
				case (int)collapseXEdge_EdgeNums.@xde2: return _edge_xde2;
				default: return null;
				}
			}
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			/// <summary>
			/// The pattern binds no variables, so the count is zero and getVariableAt has only the
			/// default branch, returning null for every index.
			/// </summary>
			public int NumberOfVariables { get { return 0; } }
			public object getVariableAt(int index)
			{
				switch(index) {
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			/// <summary>
			/// Embedded graphs, alternatives and iterateds are all absent from this pattern, so
			/// each count is zero and each accessor returns null for any index.
			/// </summary>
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
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			/// <summary>
			/// Two independents, in the order idpt_0 then idpt_1, matching collapseXEdge_IdptNums
			/// and the pattern-graph array given to pat_collapseXEdge.
			/// </summary>
			public int NumberOfIndependents { get { return 2; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_IdptNums.@idpt_0: return _idpt_0;
				case (int)collapseXEdge_IdptNums.@idpt_1: return _idpt_1;
				default: return null;
				}
			}

			/// <summary>
			/// Reads the static instance field rather than Instance, so it throws
			/// NullReferenceException if the singleton has not yet been created.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseXEdge.instance.pat_collapseXEdge; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Clone is a shallow copy: the clone shares the same node, edge and independent-match
			/// objects, and its enclosing-match link starts out null.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseXEdge(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Copies all seven element references and both independent-match references one by
			/// one; a new field added to the match must also be added here, or clones will lose it.
			/// </summary>
			public Match_collapseXEdge(Match_collapseXEdge that)
			{
				_node_sn1 = that._node_sn1;
				_node_rn1 = that._node_rn1;
				_node_sn2 = that._node_sn2;
				_node_rn2 = that._node_rn2;
				_node_s = that._node_s;
				_edge_xde1 = that._edge_xde1;
				_edge_xde2 = that._edge_xde2;
				_idpt_0 = that._idpt_0;
				_idpt_1 = that._idpt_1;
			}
			/// <summary>
			/// Leaves every binding null, to be filled field by field.
			/// </summary>
			public Match_collapseXEdge()
			{
			}
		}

		/// <summary>
		/// Match record for the first independent subpattern: four nodes, two edges and no nested
		/// parts of any kind.
		/// </summary>
		public class Match_collapseXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_collapseXEdge_idpt_0>, IMatch_collapseXEdge_idpt_0
		{
			public enum collapseXEdge_idpt_0_NodeNums { @sn1 = 0, @n1 = 1, @sn2 = 2, @n2 = 3, END_OF_ENUM = 4 };
			public enum collapseXEdge_idpt_0_EdgeNums { @yde1 = 0, @yde2 = 1, END_OF_ENUM = 2 };
			public enum collapseXEdge_idpt_0_SubNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_0_IterNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_0_IdptNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_0_AltNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_0_VariableNums { END_OF_ENUM = 0 };

			/// <summary>
			/// n1 and n2 are cast only to INode; sn1 and sn2 are cast to IRoomNode like their
			/// counterparts in the top-level match.
			/// </summary>
			public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_LGSP.LGSPNode _node_sn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_sn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes, in the order sn1, n1, sn2, n2, the same order used by getNodeAt and by
			/// the node array of collapseXEdge_idpt_0.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_idpt_0_NodeNums.@sn1: return _node_sn1;
				case (int)collapseXEdge_idpt_0_NodeNums.@n1: return _node_n1;
				case (int)collapseXEdge_idpt_0_NodeNums.@sn2: return _node_sn2;
				case (int)collapseXEdge_idpt_0_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_idpt_0_EdgeNums.@yde1: return _edge_yde1;
				case (int)collapseXEdge_idpt_0_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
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
			/// Returns the collapseXEdge_idpt_0 graph of the singleton, with the same precondition
			/// that Instance has already been read.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseXEdge.instance.collapseXEdge_idpt_0; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseXEdge_idpt_0(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Shallow copy of the six element references; the enclosing-match link is left null.
			/// </summary>
			public Match_collapseXEdge_idpt_0(Match_collapseXEdge_idpt_0 that)
			{
				_node_sn1 = that._node_sn1;
				_node_n1 = that._node_n1;
				_node_sn2 = that._node_sn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			public Match_collapseXEdge_idpt_0()
			{
			}
		}

		/// <summary>
		/// Match record for the second independent, anchored at rn1 and rn2, with the same layout
		/// as the first.
		/// </summary>
		public class Match_collapseXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_collapseXEdge_idpt_1>, IMatch_collapseXEdge_idpt_1
		{
			public enum collapseXEdge_idpt_1_NodeNums { @rn1 = 0, @n1 = 1, @rn2 = 2, @n2 = 3, END_OF_ENUM = 4 };
			public enum collapseXEdge_idpt_1_EdgeNums { @yde1 = 0, @yde2 = 1, END_OF_ENUM = 2 };
			public enum collapseXEdge_idpt_1_SubNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_1_IterNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_1_IdptNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_1_AltNums { END_OF_ENUM = 0 };
			public enum collapseXEdge_idpt_1_VariableNums { END_OF_ENUM = 0 };

			public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
			public GRGEN_LIBGR.INode node_n1 { get { return (GRGEN_LIBGR.INode)_node_n1; } }
			public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
			public GRGEN_LIBGR.INode node_n2 { get { return (GRGEN_LIBGR.INode)_node_n2; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
			public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
			public GRGEN_LGSP.LGSPNode _node_rn1;
			public GRGEN_LGSP.LGSPNode _node_n1;
			public GRGEN_LGSP.LGSPNode _node_rn2;
			public GRGEN_LGSP.LGSPNode _node_n2;
			public GRGEN_LGSP.LGSPEdge _edge_yde1;
			public GRGEN_LGSP.LGSPEdge _edge_yde2;
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Four nodes, in the order rn1, n1, rn2, n2, as in the node array of
			/// collapseXEdge_idpt_1.
			/// </summary>
			public int NumberOfNodes { get { return 4; } }
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_idpt_1_NodeNums.@rn1: return _node_rn1;
				case (int)collapseXEdge_idpt_1_NodeNums.@n1: return _node_n1;
				case (int)collapseXEdge_idpt_1_NodeNums.@rn2: return _node_rn2;
				case (int)collapseXEdge_idpt_1_NodeNums.@n2: return _node_n2;
				default: return null;
				}
			}
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 2; } }
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)collapseXEdge_idpt_1_EdgeNums.@yde1: return _edge_yde1;
				case (int)collapseXEdge_idpt_1_EdgeNums.@yde2: return _edge_yde2;
				default: return null;
				}
			}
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
			/// Returns the collapseXEdge_idpt_1 graph of the singleton; it needs Instance to have
			/// been read first.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_collapseXEdge.instance.collapseXEdge_idpt_1; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			public GRGEN_LIBGR.IMatch Clone() { return new Match_collapseXEdge_idpt_1(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			public override string ToString()
			{
				return "Match of " + Pattern.Name;
			}
			/// <summary>
			/// Shallow copy of the six bindings; as in the other copy constructors, the
			/// enclosing-match link is not carried over.
			/// </summary>
			public Match_collapseXEdge_idpt_1(Match_collapseXEdge_idpt_1 that)
			{
				_node_rn1 = that._node_rn1;
				_node_n1 = that._node_n1;
				_node_rn2 = that._node_rn2;
				_node_n2 = that._node_n2;
				_edge_yde1 = that._edge_yde1;
				_edge_yde2 = that._edge_yde2;
			}
			public Match_collapseXEdge_idpt_1()
			{
			}
		}


		/// <summary>
		/// Static type tables for the top-level elements; nothing in this class assigns them, so
		/// initialize passes them as null into the PatternNode and PatternEdge constructors.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_node_sn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_node_rn1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_node_sn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_node_rn2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseXEdge_edge_xde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseXEdge_edge_xde2_AllowedTypes = null;
		public static bool[] collapseXEdge_node_sn1_IsAllowedType = null;
		public static bool[] collapseXEdge_node_rn1_IsAllowedType = null;
		public static bool[] collapseXEdge_node_sn2_IsAllowedType = null;
		public static bool[] collapseXEdge_node_rn2_IsAllowedType = null;
		public static bool[] collapseXEdge_node_s_IsAllowedType = null;
		public static bool[] collapseXEdge_edge_xde1_IsAllowedType = null;
		public static bool[] collapseXEdge_edge_xde2_IsAllowedType = null;
		/// <summary>
		/// Top-level pattern graph, built last in initialize because its constructor takes the two
		/// independent graphs; it is also stored in patternGraph.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_collapseXEdge;

		/// <summary>
		/// Type tables for the elements the first independent defines itself; its sn1 and sn2 reuse
		/// the top-level tables through the shared PatternNode objects.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_idpt_0_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_idpt_0_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseXEdge_idpt_0_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseXEdge_idpt_0_edge_yde2_AllowedTypes = null;
		public static bool[] collapseXEdge_idpt_0_node_n1_IsAllowedType = null;
		public static bool[] collapseXEdge_idpt_0_node_n2_IsAllowedType = null;
		public static bool[] collapseXEdge_idpt_0_edge_yde1_IsAllowedType = null;
		public static bool[] collapseXEdge_idpt_0_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// Graph of the first independent; it is also returned by
		/// Match_collapseXEdge_idpt_0.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapseXEdge_idpt_0;

		public static GRGEN_LIBGR.NodeType[] collapseXEdge_idpt_1_node_n1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] collapseXEdge_idpt_1_node_n2_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseXEdge_idpt_1_edge_yde1_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] collapseXEdge_idpt_1_edge_yde2_AllowedTypes = null;
		public static bool[] collapseXEdge_idpt_1_node_n1_IsAllowedType = null;
		public static bool[] collapseXEdge_idpt_1_node_n2_IsAllowedType = null;
		public static bool[] collapseXEdge_idpt_1_edge_yde1_IsAllowedType = null;
		public static bool[] collapseXEdge_idpt_1_edge_yde2_IsAllowedType = null;
		/// <summary>
		/// Graph of the second independent; it is also returned by
		/// Match_collapseXEdge_idpt_1.Pattern.
		/// </summary>
		public GRGEN_LGSP.PatternGraph collapseXEdge_idpt_1;


		/// <summary>
		/// Sets only descriptive metadata: the rule name, one input of type XDirectionEdge whose
		/// name equals the name of pattern edge xde1, and empty definition and output lists. The
		/// pattern graphs are left for initialize.
		/// </summary>
		private Rule_collapseXEdge()
		{
			name = "collapseXEdge";
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.EdgeType_XDirectionEdge.typeVar };
			inputNames = new string[] { "collapseXEdge_edge_xde1" };
			defs = new GRGEN_LIBGR.GrGenType[] { };
			defNames = new string[] { };
			outputs = new GRGEN_LIBGR.GrGenType[] { };
		}
		/// <summary>
		/// Builds everything in dependency order: element objects, conditions, the two independent
		/// graphs (which reuse top-level nodes), the top-level graph that lists those independents,
		/// and then the back-links through embeddingGraph and pointOfDefinition.
		/// </summary>
		private void initialize()
		{
			// Global tables sized 5x5 for nodes and 2x2 for edges, with all entries false; their
			// dimensions must track the node and edge counts of the top-level pattern.
			bool[,] collapseXEdge_isNodeHomomorphicGlobal = new bool[5, 5] {
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
				{ false, false, false, false, false, },
			};
			bool[,] collapseXEdge_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			// One flag per node and per edge, all false.
			bool[] collapseXEdge_isNodeTotallyHomomorphic = new bool[5] { false, false, false, false, false };
			bool[] collapseXEdge_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// Four RoomNode pattern nodes and one StatusNode pattern node built with identical
			// settings; the string arguments give the interface name, the unique name and the
			// short name used in the enums.
			GRGEN_LGSP.PatternNode collapseXEdge_node_sn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseXEdge_node_sn1", "sn1", collapseXEdge_node_sn1_AllowedTypes, collapseXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseXEdge_node_rn1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseXEdge_node_rn1", "rn1", collapseXEdge_node_rn1_AllowedTypes, collapseXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseXEdge_node_sn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseXEdge_node_sn2", "sn2", collapseXEdge_node_sn2_AllowedTypes, collapseXEdge_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseXEdge_node_rn2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "collapseXEdge_node_rn2", "rn2", collapseXEdge_node_rn2_AllowedTypes, collapseXEdge_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseXEdge_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "collapseXEdge_node_s", "s", collapseXEdge_node_s_AllowedTypes, collapseXEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Both edges pass false as the first argument. xde1 passes 0 where every other element
			// passes -1, which lines up with xde1 being input 0 of the rule and having a null
			// pointOfDefinition below.
			GRGEN_LGSP.PatternEdge collapseXEdge_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapseXEdge_edge_xde1", "xde1", collapseXEdge_edge_xde1_AllowedTypes, collapseXEdge_edge_xde1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseXEdge_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@XDirectionEdge, "GRGEN_MODEL.IXDirectionEdge", "collapseXEdge_edge_xde2", "xde2", collapseXEdge_edge_xde2_AllowedTypes, collapseXEdge_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Condition on s: casts its State attribute to int and compares it with the constant
			// 20. s is listed as the only node the condition reads, and no edge is listed.
			GRGEN_LGSP.PatternCondition collapseXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Cast(
						"int",
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode",
						"collapseXEdge_node_s",
						"State"),
						false
					),
					new GRGEN_EXPR.Constant("20")
				),
				new String[] {"collapseXEdge_node_s"},
				new String[] {},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {}
			);
			// Requires equal AxisID on xde1 and xde2: values 3 and 3 pass, while 3 and -3 fail.
			// Only the two edges are listed as inputs of this condition.
			GRGEN_LGSP.PatternCondition collapseXEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge",
					"collapseXEdge_edge_xde1",
					"AxisID"),
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge",
					"collapseXEdge_edge_xde2",
					"AxisID")),
				new String[] {},
				new String[] {"collapseXEdge_edge_xde1", "collapseXEdge_edge_xde2"},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {}
			);
			// Same all-false global and total tables for the first independent, sized to its four
			// nodes and two edges.
			bool[,] collapseXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapseXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapseXEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] collapseXEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			// n1 and n2 use the base Node type, so they place no type restriction on the target of
			// each YDirectionEdge.
			GRGEN_LGSP.PatternNode collapseXEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseXEdge_idpt_0_node_n1", "n1", collapseXEdge_idpt_0_node_n1_AllowedTypes, collapseXEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseXEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseXEdge_idpt_0_node_n2", "n2", collapseXEdge_idpt_0_node_n2_AllowedTypes, collapseXEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseXEdge_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseXEdge_idpt_0_edge_yde1", "yde1", collapseXEdge_idpt_0_edge_yde1_AllowedTypes, collapseXEdge_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseXEdge_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseXEdge_idpt_0_edge_yde2", "yde2", collapseXEdge_idpt_0_edge_yde2_AllowedTypes, collapseXEdge_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Requires yde1.AxisID to equal yde2.AxisID times -1: values 2 and -2 pass, while 2
			// and 2 fail. If both pattern edges bind the same graph edge, the condition compares
			// an AxisID with its own negation.
			GRGEN_LGSP.PatternCondition collapseXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge",
					"collapseXEdge_idpt_0_edge_yde1",
					"AxisID"),
					new GRGEN_EXPR.MUL(
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge",
						"collapseXEdge_idpt_0_edge_yde2",
						"AxisID"),
						new GRGEN_EXPR.Constant("-1")
					)
				),
				new String[] {},
				new String[] {"collapseXEdge_idpt_0_edge_yde1", "collapseXEdge_idpt_0_edge_yde2"},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {}
			);
			// All-false global and total tables for the second independent, sized the same as for
			// the first.
			bool[,] collapseXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			bool[,] collapseXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2] {
				{ false, false, },
				{ false, false, },
			};
			bool[] collapseXEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4] { false, false, false, false };
			bool[] collapseXEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2] { false, false };
			GRGEN_LGSP.PatternNode collapseXEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseXEdge_idpt_1_node_n1", "n1", collapseXEdge_idpt_1_node_n1_AllowedTypes, collapseXEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode collapseXEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "collapseXEdge_idpt_1_node_n2", "n2", collapseXEdge_idpt_1_node_n2_AllowedTypes, collapseXEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseXEdge_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseXEdge_idpt_1_edge_yde1", "yde1", collapseXEdge_idpt_1_edge_yde1_AllowedTypes, collapseXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge collapseXEdge_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "collapseXEdge_idpt_1_edge_yde2", "yde2", collapseXEdge_idpt_1_edge_yde2_AllowedTypes, collapseXEdge_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// Same opposite-AxisID test as the first independent, applied to the YDirectionEdges
			// that leave rn1 and rn2.
			GRGEN_LGSP.PatternCondition collapseXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
				new GRGEN_EXPR.EQ(
					new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge",
					"collapseXEdge_idpt_1_edge_yde1",
					"AxisID"),
					new GRGEN_EXPR.MUL(
						new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge",
						"collapseXEdge_idpt_1_edge_yde2",
						"AxisID"),
						new GRGEN_EXPR.Constant("-1")
					)
				),
				new String[] {},
				new String[] {"collapseXEdge_idpt_1_edge_yde1", "collapseXEdge_idpt_1_edge_yde2"},
				new String[] {},
				new GRGEN_LIBGR.VarType[] {}
			);
			// The node array mixes the top-level sn1 and sn2 with this graph's own n1 and n2. In
			// the 4x4 table, entries [0,2] and [1,3] are true, so sn1 and sn2 may bind one graph
			// node, as may n1 and n2. The edge table is all true, so yde1 and yde2 may bind one
			// edge.
			collapseXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
				"idpt_0",
				"collapseXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseXEdge_node_sn1, collapseXEdge_idpt_0_node_n1, collapseXEdge_node_sn2, collapseXEdge_idpt_0_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapseXEdge_idpt_0_edge_yde1, collapseXEdge_idpt_0_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {}, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {}, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapseXEdge_idpt_0_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[4, 4] {
					{ true, false, true, false, },
					{ false, true, false, true, },
					{ true, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, true, },
					{ true, true, },
				},
				collapseXEdge_idpt_0_isNodeHomomorphicGlobal,
				collapseXEdge_idpt_0_isEdgeHomomorphicGlobal,
				collapseXEdge_idpt_0_isNodeTotallyHomomorphic,
				collapseXEdge_idpt_0_isEdgeTotallyHomomorphic
			);
			// Wires yde1 from sn1 to n1 and yde2 from sn2 to n2; without these entries the
			// independent would not tie its edges to the anchored nodes.
			collapseXEdge_idpt_0.edgeToSourceNode.Add(collapseXEdge_idpt_0_edge_yde1, collapseXEdge_node_sn1);
			collapseXEdge_idpt_0.edgeToTargetNode.Add(collapseXEdge_idpt_0_edge_yde1, collapseXEdge_idpt_0_node_n1);
			collapseXEdge_idpt_0.edgeToSourceNode.Add(collapseXEdge_idpt_0_edge_yde2, collapseXEdge_node_sn2);
			collapseXEdge_idpt_0.edgeToTargetNode.Add(collapseXEdge_idpt_0_edge_yde2, collapseXEdge_idpt_0_node_n2);
			// Same structure over rn1, n1, rn2 and n2, but the tables are stricter: only n1 and n2
			// may coincide, rn1 and rn2 stay distinct as in the top-level pattern, and yde1 and
			// yde2 must be different edges.
			collapseXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
				"idpt_1",
				"collapseXEdge_",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseXEdge_node_rn1, collapseXEdge_idpt_1_node_n1, collapseXEdge_node_rn2, collapseXEdge_idpt_1_node_n2 }, 
				new GRGEN_LGSP.PatternEdge[] { collapseXEdge_idpt_1_edge_yde1, collapseXEdge_idpt_1_edge_yde2 }, 
				new GRGEN_LGSP.PatternVariable[] {}, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {}, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { collapseXEdge_idpt_1_cond_0 }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, true, },
					{ false, false, true, false, },
					{ false, true, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapseXEdge_idpt_1_isNodeHomomorphicGlobal,
				collapseXEdge_idpt_1_isEdgeHomomorphicGlobal,
				collapseXEdge_idpt_1_isNodeTotallyHomomorphic,
				collapseXEdge_idpt_1_isEdgeTotallyHomomorphic
			);
			// Wires yde1 from rn1 to n1 and yde2 from rn2 to n2.
			collapseXEdge_idpt_1.edgeToSourceNode.Add(collapseXEdge_idpt_1_edge_yde1, collapseXEdge_node_rn1);
			collapseXEdge_idpt_1.edgeToTargetNode.Add(collapseXEdge_idpt_1_edge_yde1, collapseXEdge_idpt_1_node_n1);
			collapseXEdge_idpt_1.edgeToSourceNode.Add(collapseXEdge_idpt_1_edge_yde2, collapseXEdge_node_rn2);
			collapseXEdge_idpt_1.edgeToTargetNode.Add(collapseXEdge_idpt_1_edge_yde2, collapseXEdge_idpt_1_node_n2);
			// Top-level graph with five nodes, two edges, both conditions, and the two
			// independents in the second pattern-graph array. Only sn1 and sn2 may share a graph
			// node, and xde1 and xde2 must differ. For example, one room node with two
			// XDirectionEdges to two different room nodes can match with sn1 equal to sn2.
			pat_collapseXEdge = new GRGEN_LGSP.PatternGraph(
				"collapseXEdge",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { collapseXEdge_node_sn1, collapseXEdge_node_rn1, collapseXEdge_node_sn2, collapseXEdge_node_rn2, collapseXEdge_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { collapseXEdge_edge_xde1, collapseXEdge_edge_xde2 }, 
				new GRGEN_LGSP.PatternVariable[] {}, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {}, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] { collapseXEdge_idpt_0, collapseXEdge_idpt_1 }, 
				new GRGEN_LGSP.PatternCondition[] { collapseXEdge_cond_0, collapseXEdge_cond_1 }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[5, 5] {
					{ true, false, true, false, false, },
					{ false, true, false, false, false, },
					{ true, false, true, false, false, },
					{ false, false, false, true, false, },
					{ false, false, false, false, true, },
				},
				new bool[2, 2] {
					{ true, false, },
					{ false, true, },
				},
				collapseXEdge_isNodeHomomorphicGlobal,
				collapseXEdge_isEdgeHomomorphicGlobal,
				collapseXEdge_isNodeTotallyHomomorphic,
				collapseXEdge_isEdgeTotallyHomomorphic
			);
			// Wires xde1 from sn1 to rn1 and xde2 from sn2 to rn2.
			pat_collapseXEdge.edgeToSourceNode.Add(collapseXEdge_edge_xde1, collapseXEdge_node_sn1);
			pat_collapseXEdge.edgeToTargetNode.Add(collapseXEdge_edge_xde1, collapseXEdge_node_rn1);
			pat_collapseXEdge.edgeToSourceNode.Add(collapseXEdge_edge_xde2, collapseXEdge_node_sn2);
			pat_collapseXEdge.edgeToTargetNode.Add(collapseXEdge_edge_xde2, collapseXEdge_node_rn2);
			// Back-links each independent to the graph that embeds it; this is set only after
			// pat_collapseXEdge exists.
			collapseXEdge_idpt_0.embeddingGraph = pat_collapseXEdge;
			collapseXEdge_idpt_1.embeddingGraph = pat_collapseXEdge;

			// Top-level nodes and xde2 belong to pat_collapseXEdge, and xde1 gets null as the
			// input edge. Each independent's own n1, n2, yde1 and yde2 belong to that
			// independent's graph.
			collapseXEdge_node_sn1.pointOfDefinition = pat_collapseXEdge;
			collapseXEdge_node_rn1.pointOfDefinition = pat_collapseXEdge;
			collapseXEdge_node_sn2.pointOfDefinition = pat_collapseXEdge;
			collapseXEdge_node_rn2.pointOfDefinition = pat_collapseXEdge;
			collapseXEdge_node_s.pointOfDefinition = pat_collapseXEdge;
			collapseXEdge_edge_xde1.pointOfDefinition = null;
			collapseXEdge_edge_xde2.pointOfDefinition = pat_collapseXEdge;
			collapseXEdge_idpt_0_node_n1.pointOfDefinition = collapseXEdge_idpt_0;
			collapseXEdge_idpt_0_node_n2.pointOfDefinition = collapseXEdge_idpt_0;
			collapseXEdge_idpt_0_edge_yde1.pointOfDefinition = collapseXEdge_idpt_0;
			collapseXEdge_idpt_0_edge_yde2.pointOfDefinition = collapseXEdge_idpt_0;
			collapseXEdge_idpt_1_node_n1.pointOfDefinition = collapseXEdge_idpt_1;
			collapseXEdge_idpt_1_node_n2.pointOfDefinition = collapseXEdge_idpt_1;
			collapseXEdge_idpt_1_edge_yde1.pointOfDefinition = collapseXEdge_idpt_1;
			collapseXEdge_idpt_1_edge_yde2.pointOfDefinition = collapseXEdge_idpt_1;

			// Publishes the finished top-level graph through the inherited patternGraph field,
			// only after all wiring above is complete.
			patternGraph = pat_collapseXEdge;
		}


		/// <summary>
		/// Makes no direct graph changes: it reads four room nodes from the match and ignores s and
		/// both edges. It casts actionEnv to LGSPGraphProcessingEnvironment, which throws
		/// InvalidCastException for any other environment type, and it discards the sequence
		/// result, so it returns normally even when no sub-rule applies.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			Match_collapseXEdge curMatch = (Match_collapseXEdge)_curMatch;
			GRGEN_LGSP.LGSPNode node_sn1 = curMatch._node_sn1;
			GRGEN_LGSP.LGSPNode node_rn1 = curMatch._node_rn1;
			GRGEN_LGSP.LGSPNode node_rn2 = curMatch._node_rn2;
			GRGEN_LGSP.LGSPNode node_sn2 = curMatch._node_sn2;
			// Both name arrays are empty because this rule creates no nodes or edges itself.
			graph.SettingAddedNodeNames( collapseXEdge_addedNodeNames );
			graph.SettingAddedEdgeNames( collapseXEdge_addedEdgeNames );
			GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
			// Argument order is sn1, rn1, rn2, sn2, which follows the method's parameter list
			// rather than the match's node numbering.
			ApplyXGRS_collapseXEdge_0(procEnv, (GRGEN_MODEL.IRoomNode)node_sn1, (GRGEN_MODEL.IRoomNode)node_rn1, (GRGEN_MODEL.IRoomNode)node_rn2, (GRGEN_MODEL.IRoomNode)node_sn2);
		}
		/// <summary>
		/// Evaluates sameMinXInterval(sn1,rn1), then sameMaxXInterval(sn1,rn1), then both
		/// doCollapseNodes calls, stopping at the first of the two interval rules that finds no
		/// match. For example, if sameMinXInterval matches nothing, the result is false and no
		/// other rule runs. If both interval rules apply, both collapses are attempted.
		/// </summary>
		public static bool ApplyXGRS_collapseXEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_sn1, GRGEN_MODEL.IRoomNode var_rn1, GRGEN_MODEL.IRoomNode var_rn2, GRGEN_MODEL.IRoomNode var_sn2)
		{
			GRGEN_LGSP.LGSPGraph graph = procEnv.graph;
			GRGEN_LGSP.LGSPActions actions = (GRGEN_LGSP.LGSPActions)procEnv.curActions;
			// Gets the three action singletons once per call and reuses them for every step below.
			Action_sameMinXInterval rule_sameMinXInterval = Action_sameMinXInterval.Instance;
			Action_sameMaxXInterval rule_sameMaxXInterval = Action_sameMaxXInterval.Instance;
			Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;
		
			// rule sameMinXInterval
			bool res_3;
			// Matches sameMinXInterval bound to sn1 and rn1. Only FirstExact is rewritten below,
			// so this step applies the rule at most once.
			GRGEN_LIBGR.IMatchesExact<Rule_sameMinXInterval.IMatch_sameMinXInterval> matches_5 = rule_sameMinXInterval.Match(procEnv, 1, var_sn1, var_rn1);
			// Matched is signalled even for an empty result, while Finishing and Finished are
			// signalled only around an actual rewrite.
			procEnv.Matched(matches_5, false);
			if(matches_5.Count==0) {
				res_3 = (bool)(false);
			} else {
				res_3 = (bool)(true);
				// Statistics are updated only when PerformanceInfo is present; MatchesFound adds
				// the full match count, while RewritesPerformed grows by one per applied rewrite.
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.MatchesFound += matches_5.Count;
				procEnv.Finishing(matches_5, false);
				Rule_sameMinXInterval.IMatch_sameMinXInterval match_4 = matches_5.FirstExact;
				rule_sameMinXInterval.Modify(procEnv, match_4);
				if(procEnv.PerformanceInfo != null)
					procEnv.PerformanceInfo.RewritesPerformed++;
				procEnv.Finished(matches_5, false);
			}
		
			// lazy and: rule sameMaxXInterval only if the previous one succeeded
			bool res_22;
			// Short-circuit: when sameMinXInterval found nothing, sameMaxXInterval is never
			// matched and res_22 is false.
			if(!res_3) {
				res_22 = (bool)(false);
			} else {
				bool res_9;
				// Uses the same sn1 and rn1 pair as sameMinXInterval; sn2 and rn2 are not passed
				// to either interval rule.
				GRGEN_LIBGR.IMatchesExact<Rule_sameMaxXInterval.IMatch_sameMaxXInterval> matches_11 = rule_sameMaxXInterval.Match(procEnv, 1, var_sn1, var_rn1);
				procEnv.Matched(matches_11, false);
				if(matches_11.Count==0) {
					res_9 = (bool)(false);
				} else {
					res_9 = (bool)(true);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_11.Count;
					procEnv.Finishing(matches_11, false);
					Rule_sameMaxXInterval.IMatch_sameMaxXInterval match_10 = matches_11.FirstExact;
					rule_sameMaxXInterval.Modify(procEnv, match_10);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_11, false);
				}
				res_22 = (bool)(res_9);
			}
		
			// lazy and: collapse both node pairs only if the previous rules succeeded
			bool res_21;
			// Short-circuit: when either interval rule failed, neither doCollapseNodes call runs
			// and the method returns false.
			if(!res_22) {
				res_21 = (bool)(false);
			} else {
				bool res_13;
				// First collapse, with rn1 passed first and sn1 second, the reverse of the
				// interval rules' argument order.
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_14 = rule_doCollapseNodes.Match(procEnv, 1, var_rn1, var_sn1);
				procEnv.Matched(matches_14, false);
				if(matches_14.Count==0) {
					res_13 = (bool)(false);
				} else {
					res_13 = (bool)(true);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_14.Count;
					procEnv.Finishing(matches_14, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes match_15 = matches_14.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_15);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_14, false);
				}
		
				bool res_17;
				// Second collapse on rn2 and sn2; it runs whether or not the first collapse found
				// a match.
				GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_18 = rule_doCollapseNodes.Match(procEnv, 1, var_rn2, var_sn2);
				procEnv.Matched(matches_18, false);
				if(matches_18.Count==0) {
					res_17 = (bool)(false);
				} else {
					res_17 = (bool)(true);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.MatchesFound += matches_18.Count;
					procEnv.Finishing(matches_18, false);
					Rule_doCollapseNodes.IMatch_doCollapseNodes match_19 = matches_18.FirstExact;
					rule_doCollapseNodes.Modify(procEnv, match_19);
					if(procEnv.PerformanceInfo != null)
						procEnv.PerformanceInfo.RewritesPerformed++;
					procEnv.Finished(matches_18, false);
				}
				// Non-short-circuit &, applied after both calls have already run. For example,
				// res_13 true and res_17 false give false, even though the first collapse has
				// already changed the graph.
				res_21 = (bool)(res_13 & res_17);
			}
			return res_21;
		}

		/// <summary>
		/// Empty name arrays handed to graph.SettingAddedNodeNames and SettingAddedEdgeNames in
		/// Modify.
		/// </summary>
		private static String[] collapseXEdge_addedNodeNames = new String[] {  };
		private static String[] collapseXEdge_addedEdgeNames = new String[] {  };
	}
}
