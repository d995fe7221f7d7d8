/*
 * Describes a graph pattern that takes one boolean input, north. It matches an orientation node o
 * joined by a y-direction edge to a portico node p. From p, an x-direction edge leads to a second
 * orientation node and a y-direction edge leads to a room node, and a separate status node s is
 * matched alongside them. Instance builds the single rule object lazily: the constructor records
 * the signature, then initialize assembles elements, conditions and connections into
 * pat_isPortico. Match_isPortico holds one binding of the five nodes, three edges and the north
 * value, exposed by name and by index. Modify writes nothing, so applying the rule only tells
 * whether a match exists.
 */
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
    /// <summary>
    /// Holds one shared pattern description; the private constructor means callers reach it only
    /// through Instance.
    /// </summary>
    public class Rule_isPortico : GRGEN_LGSP.LGSPRulePattern
    {
        /// <summary>
        /// Null until Instance is first read; Match_isPortico.Pattern reads this field directly
        /// rather than through Instance.
        /// </summary>
        private static Rule_isPortico instance;

        /// <summary>
        /// Per-element type lists and flag tables, each handed to the matching PatternNode or
        /// PatternEdge when initialize runs.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] isPortico_node_o_AllowedTypes;
        public static GRGEN_LIBGR.NodeType[] isPortico_node_p_AllowedTypes;
        public static GRGEN_LIBGR.NodeType[] isPortico_node__node0_AllowedTypes;
        public static GRGEN_LIBGR.NodeType[] isPortico_node__node1_AllowedTypes;
        public static GRGEN_LIBGR.NodeType[] isPortico_node_s_AllowedTypes;
        public static bool[] isPortico_node_o_IsAllowedType;
        public static bool[] isPortico_node_p_IsAllowedType;
        public static bool[] isPortico_node__node0_IsAllowedType;
        public static bool[] isPortico_node__node1_IsAllowedType;
        public static bool[] isPortico_node_s_IsAllowedType;
        public static GRGEN_LIBGR.EdgeType[] isPortico_edge_y_AllowedTypes;
        public static GRGEN_LIBGR.EdgeType[] isPortico_edge__edge0_AllowedTypes;
        public static GRGEN_LIBGR.EdgeType[] isPortico_edge__edge1_AllowedTypes;
        public static bool[] isPortico_edge_y_IsAllowedType;
        public static bool[] isPortico_edge__edge0_IsAllowedType;
        public static bool[] isPortico_edge__edge1_IsAllowedType;

        /// <summary>
        /// Assigned once in initialize and also stored in the inherited patternGraph field.
        /// </summary>
        public GRGEN_LGSP.PatternGraph pat_isPortico;

        public static Rule_isPortico Instance
        {
            get
            {
                // The first read constructs the object and then runs initialize; every later read
                // returns that same object.
                if (instance == null)
                {
                    instance = new Rule_isPortico();
                    instance.initialize();
                }
                return instance;
            }
        }

        /// <summary>
        /// Declares one bool input named isPortico_var_north and no defs or outputs, so applying
        /// the rule takes exactly one boolean argument.
        /// </summary>
        private Rule_isPortico()
        {
            name = "isPortico";
            inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) };
            inputNames = new string[] { "isPortico_var_north" };
            defs = new GRGEN_LIBGR.GrGenType[] { };
            defNames = new string[] { };
            outputs = new GRGEN_LIBGR.GrGenType[] { };
        }

        private void initialize()
        {
            // All-false matrices sized by element counts, five nodes and three edges, passed as
            // the last four PatternGraph arguments.
            bool[,] isPortico_isNodeHomomorphicGlobal = new bool[5, 5];
            bool[,] isPortico_isEdgeHomomorphicGlobal = new bool[3, 3];
            bool[] isPortico_isNodeTotallyHomomorphic = new bool[5];
            bool[] isPortico_isEdgeTotallyHomomorphic = new bool[3];

            // The rule input as a pattern variable; cond_1 reads it by the name
            // isPortico_var_north, so both strings must stay identical.
            GRGEN_LGSP.PatternVariable isPortico_var_north = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(bool)), "isPortico_var_north", "north", 0, false, null);
            // o and _node0 share the IOrientationNode type but are separate elements, and only o
            // is tested by cond_1.
            GRGEN_LGSP.PatternNode isPortico_node_o = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "isPortico_node_o", "o", isPortico_node_o_AllowedTypes, isPortico_node_o_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode isPortico_node_p = new GRGEN_LGSP.PatternNode(7, "GRGEN_MODEL.IPorticoNode", "isPortico_node_p", "p", isPortico_node_p_AllowedTypes, isPortico_node_p_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode isPortico_node__node0 = new GRGEN_LGSP.PatternNode(6, "GRGEN_MODEL.IOrientationNode", "isPortico_node__node0", "_node0", isPortico_node__node0_AllowedTypes, isPortico_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode isPortico_node__node1 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "isPortico_node__node1", "_node1", isPortico_node__node1_AllowedTypes, isPortico_node__node1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // s has no edge in this pattern, so cond_0 is the only thing restricting which status
            // node it binds.
            GRGEN_LGSP.PatternNode isPortico_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "isPortico_node_s", "s", isPortico_node_s_AllowedTypes, isPortico_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge isPortico_edge_y = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "isPortico_edge_y", "y", isPortico_edge_y_AllowedTypes, isPortico_edge_y_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge isPortico_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "isPortico_edge__edge0", "_edge0", isPortico_edge__edge0_AllowedTypes, isPortico_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge isPortico_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "isPortico_edge__edge1", "_edge1", isPortico_edge__edge1_AllowedTypes, isPortico_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);

            // Requires s.State, cast to int, to equal 40; the first string array names s as the
            // one node this expression reads.
            GRGEN_LGSP.PatternCondition isPortico_cond_0 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.EQ(
                    new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "isPortico_node_s", "State"), false),
                    new GRGEN_EXPR.Constant("40")),
                new string[] { "isPortico_node_s" }, new string[] { }, new string[] { },
                new GRGEN_LIBGR.VarType[] { });

            // Ties o.Direction to north: with north true a match needs Direction 0, with north
            // false it needs Direction 180. For example, a node with Direction 180 fails when
            // north is true, because the first branch fails on 180 != 0 and the second fails on
            // not north.
            GRGEN_EXPR.LOG_OR isPortico_cond_1_expr = new GRGEN_EXPR.LOG_OR(
                new GRGEN_EXPR.LOG_AND(
                    new GRGEN_EXPR.EQ(
                        new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPortico_node_o", "Direction"), false),
                        new GRGEN_EXPR.Constant("0")),
                    new GRGEN_EXPR.VariableExpression("isPortico_var_north")),
                new GRGEN_EXPR.LOG_AND(
                    new GRGEN_EXPR.EQ(
                        new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IOrientationNode", "isPortico_node_o", "Direction"), false),
                        new GRGEN_EXPR.Constant("180")),
                    new GRGEN_EXPR.LOG_NOT(new GRGEN_EXPR.VariableExpression("isPortico_var_north"))));
            // Names o as the node read and north as the variable read, with north's bool type in
            // the matching position of the type array.
            GRGEN_LGSP.PatternCondition isPortico_cond_1 = new GRGEN_LGSP.PatternCondition(
                isPortico_cond_1_expr,
                new string[] { "isPortico_node_o" }, new string[] { }, new string[] { "isPortico_var_north" },
                new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(bool)) });

            // Nodes and edges are listed in the same order as isPortico_NodeNums and
            // isPortico_EdgeNums. The two identity matrices that follow are indexed by that order:
            // only the diagonal is true, so no two distinct pattern nodes or edges may bind the
            // same graph element.
            pat_isPortico = new GRGEN_LGSP.PatternGraph(
                "isPortico",
                "",
                false, false,
                new GRGEN_LGSP.PatternNode[] { isPortico_node_o, isPortico_node_p, isPortico_node__node0, isPortico_node__node1, isPortico_node_s },
                new GRGEN_LGSP.PatternEdge[] { isPortico_edge_y, isPortico_edge__edge0, isPortico_edge__edge1 },
                new GRGEN_LGSP.PatternVariable[] { isPortico_var_north },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternCondition[] { isPortico_cond_0, isPortico_cond_1 },
                new GRGEN_LGSP.PatternYielding[] { },
                new bool[5, 5] {
                    { true, false, false, false, false, },
                    { false, true, false, false, false, },
                    { false, false, true, false, false, },
                    { false, false, false, true, false, },
                    { false, false, false, false, true, },
                },
                new bool[3, 3] {
                    { true, false, false, },
                    { false, true, false, },
                    { false, false, true, },
                },
                isPortico_isNodeHomomorphicGlobal,
                isPortico_isEdgeHomomorphicGlobal,
                isPortico_isNodeTotallyHomomorphic,
                isPortico_isEdgeTotallyHomomorphic
            );
            // Wires the edges: y runs from o to p, _edge0 from p to _node0 and _edge1 from p to
            // _node1.
            pat_isPortico.edgeToSourceNode.Add(isPortico_edge_y, isPortico_node_o);
            pat_isPortico.edgeToTargetNode.Add(isPortico_edge_y, isPortico_node_p);
            pat_isPortico.edgeToSourceNode.Add(isPortico_edge__edge0, isPortico_node_p);
            pat_isPortico.edgeToTargetNode.Add(isPortico_edge__edge0, isPortico_node__node0);
            pat_isPortico.edgeToSourceNode.Add(isPortico_edge__edge1, isPortico_node_p);
            pat_isPortico.edgeToTargetNode.Add(isPortico_edge__edge1, isPortico_node__node1);

            // Each element records the pattern that defines it.
            isPortico_node_o.pointOfDefinition = pat_isPortico;
            isPortico_node_p.pointOfDefinition = pat_isPortico;
            isPortico_node__node0.pointOfDefinition = pat_isPortico;
            isPortico_node__node1.pointOfDefinition = pat_isPortico;
            isPortico_node_s.pointOfDefinition = pat_isPortico;
            isPortico_edge_y.pointOfDefinition = pat_isPortico;
            isPortico_edge__edge0.pointOfDefinition = pat_isPortico;
            isPortico_edge__edge1.pointOfDefinition = pat_isPortico;

            // Done last, after the edges are wired and each element refers back to pat_isPortico.
            patternGraph = pat_isPortico;
        }

        /// <summary>
        /// Fetches the graph and casts the match but writes nothing, so the graph is unchanged
        /// after application. The hard cast throws InvalidCastException if the match is of another
        /// non-null type.
        /// </summary>
        public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
        {
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
            Match_isPortico curMatch = (Match_isPortico)_curMatch;
        }

        static Rule_isPortico()
        {
        }

        /// <summary>
        /// Typed view of a match, giving each bound element as its model interface and north as a
        /// bool.
        /// </summary>
        public interface IMatch_isPortico : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IOrientationNode node_o { get; }
            GRGEN_MODEL.IPorticoNode node_p { get; }
            GRGEN_MODEL.IOrientationNode node__node0 { get; }
            GRGEN_MODEL.IRoomNode node__node1 { get; }
            GRGEN_MODEL.IStatusNode node_s { get; }
            GRGEN_MODEL.IYDirectionEdge edge_y { get; }
            GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
            GRGEN_MODEL.IYDirectionEdge edge__edge1 { get; }
            bool var_north { get; }
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Explicit indices following the order of the node, edge and variable arrays given to
        /// PatternGraph.
        /// </summary>
        public enum isPortico_NodeNums : int { o = 0, p = 1, _node0 = 2, _node1 = 3, s = 4, }
        public enum isPortico_EdgeNums : int { y = 0, _edge0 = 1, _edge1 = 2, }
        public enum isPortico_VariableNums : int { north = 0, }

        /// <summary>
        /// One binding of the pattern; ListElement lets matches be chained in a list of results.
        /// </summary>
        public class Match_isPortico : GRGEN_LGSP.ListElement<Match_isPortico>, IMatch_isPortico, GRGEN_LIBGR.IMatch
        {
            /// <summary>
            /// Typed getters cast the raw LGSPNode fields; an unset field yields null rather than
            /// throwing.
            /// </summary>
            public GRGEN_MODEL.IOrientationNode node_o { get { return (GRGEN_MODEL.IOrientationNode)_node_o; } }
            public GRGEN_MODEL.IPorticoNode node_p { get { return (GRGEN_MODEL.IPorticoNode)_node_p; } }
            public GRGEN_MODEL.IOrientationNode node__node0 { get { return (GRGEN_MODEL.IOrientationNode)_node__node0; } }
            public GRGEN_MODEL.IRoomNode node__node1 { get { return (GRGEN_MODEL.IRoomNode)_node__node1; } }
            public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
            public GRGEN_LGSP.LGSPNode _node_o;
            public GRGEN_LGSP.LGSPNode _node_p;
            public GRGEN_LGSP.LGSPNode _node__node0;
            public GRGEN_LGSP.LGSPNode _node__node1;
            public GRGEN_LGSP.LGSPNode _node_s;
            /// <summary>
            /// Same order as the rule-level enum, plus END_OF_ENUM, which equals the node count of
            /// 5.
            /// </summary>
            public enum isPortico_NodeNums { o, p, _node0, _node1, s, END_OF_ENUM }
            /// <summary>
            /// Enumerable and enumerator wrappers are created anew on each read.
            /// </summary>
            public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            public int NumberOfNodes { get { return 5; } }
            /// <summary>
            /// Maps an index to its node field, so getNodeAt(2) returns _node__node0; 5 or any
            /// negative index returns null instead of throwing.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)isPortico_NodeNums.o: return _node_o;
                    case (int)isPortico_NodeNums.p: return _node_p;
                    case (int)isPortico_NodeNums._node0: return _node__node0;
                    case (int)isPortico_NodeNums._node1: return _node__node1;
                    case (int)isPortico_NodeNums.s: return _node_s;
                    default: return null;
                }
            }

            /// <summary>
            /// Edge getters cast their LGSPEdge fields the same way the node getters do.
            /// </summary>
            public GRGEN_MODEL.IYDirectionEdge edge_y { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_y; } }
            public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
            public GRGEN_MODEL.IYDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge1; } }
            public GRGEN_LGSP.LGSPEdge _edge_y;
            public GRGEN_LGSP.LGSPEdge _edge__edge0;
            public GRGEN_LGSP.LGSPEdge _edge__edge1;
            public enum isPortico_EdgeNums { y, _edge0, _edge1, END_OF_ENUM }
            public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 3; } }
            /// <summary>
            /// getEdgeAt(1) returns _edge__edge0; any index outside 0 to 2 returns null.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)isPortico_EdgeNums.y: return _edge_y;
                    case (int)isPortico_EdgeNums._edge0: return _edge__edge0;
                    case (int)isPortico_EdgeNums._edge1: return _edge__edge1;
                    default: return null;
                }
            }

            /// <summary>
            /// Holds the north argument the match was found with, so the rule input can be read
            /// back from a match.
            /// </summary>
            public bool var_north { get { return _var_north; } }
            public bool _var_north;
            public enum isPortico_VariableNums { north, END_OF_ENUM }
            public System.Collections.Generic.IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 1; } }
            /// <summary>
            /// Returns north boxed as an object; only index 0 is valid, and any other index gives
            /// null.
            /// </summary>
            public object getVariableAt(int index)
            {
                switch (index)
                {
                    case (int)isPortico_VariableNums.north: return _var_north;
                    default: return null;
                }
            }

            /// <summary>
            /// The pattern has no embedded graphs, alternatives, iterateds or independents, so each
            /// count is 0 and each getter returns null for any index.
            /// </summary>
            public enum isPortico_SubNums { END_OF_ENUM }
            public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum isPortico_AltNums { END_OF_ENUM }
            public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum isPortico_IterNums { END_OF_ENUM }
            public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            public enum isPortico_IdptNums { END_OF_ENUM }
            public System.Collections.Generic.IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public System.Collections.Generic.IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Reads the private static field directly, so it throws NullReferenceException unless
            /// Instance has been read at least once before.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_isPortico.instance.pat_isPortico; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;

            /// <summary>
            /// Copies through the copy constructor; the clone refers to the same graph elements,
            /// not copies of them.
            /// </summary>
            public GRGEN_LIBGR.IMatch Clone()
            {
                return new Match_isPortico(this);
            }

            /// <summary>
            /// Records the enclosing match as given; a clone starts without one and needs this call
            /// to get one.
            /// </summary>
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern)
            {
                _matchOfEnclosingPattern = matchOfEnclosingPattern;
            }

            /// <summary>
            /// Produces "Match of isPortico" through Pattern, so it carries the same requirement
            /// that Instance was read first.
            /// </summary>
            public override string ToString()
            {
                return "Match of " + Pattern.Name;
            }

            /// <summary>
            /// Copies all eight element references and north, but not _matchOfEnclosingPattern,
            /// which stays null in the copy.
            /// </summary>
            public Match_isPortico(Match_isPortico that)
            {
                _node_o = that._node_o;
                _node_p = that._node_p;
                _node__node0 = that._node__node0;
                _node__node1 = that._node__node1;
                _node_s = that._node_s;
                _edge_y = that._edge_y;
                _edge__edge0 = that._edge__edge0;
                _edge__edge1 = that._edge__edge1;
                _var_north = that._var_north;
            }

            /// <summary>
            /// Leaves every element field null and north false until they are assigned.
            /// </summary>
            public Match_isPortico()
            {
            }
        }
    }
}
