/*
 * Defines a graph rewrite rule that finds a DirectionEdge running from one given room node to
 * another and sets the edge's Offset attribute to the product of two parameters. The private
 * constructor records the rule's name and parameter signature. initialize, run once through
 * Instance, assembles the pattern graph: two node parameters, a StatusNode found by search, the
 * connecting edge, and two conditions. Matching fills a Match_setOffset with the bound nodes, the
 * edge and the parameter values, and Modify reads that match to write the new Offset. The rule
 * matches only while the Offset differs from the target product and a StatusNode whose State, cast
 * to int, equals 30 exists.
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
    /// Holds the rule's pattern metadata and its Modify step; the constructor is private, so the
    /// object is reached only through Instance.
    /// </summary>
    public class Rule_setOffset : GRGEN_LGSP.LGSPRulePattern
    {
        private static Rule_setOffset instance = null;
        /// <summary>
        /// Builds the object lazily on first access and runs initialize right after construction,
        /// so the pattern graph exists before any caller receives the object.
        /// </summary>
        public static Rule_setOffset Instance { get { if (instance==null) { instance = new Rule_setOffset(); instance.initialize(); } return instance; } }

        /// <summary>
        /// These type-filter arrays are passed as they stand to the pattern elements built in
        /// initialize, so their values at that moment are what the pattern keeps.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] setOffset_node_rn1_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] setOffset_node_rn2_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] setOffset_node_s_AllowedTypes = null;
        public static bool[] setOffset_node_rn1_IsAllowedType = null;
        public static bool[] setOffset_node_rn2_IsAllowedType = null;
        public static bool[] setOffset_node_s_IsAllowedType = null;
        public static GRGEN_LIBGR.EdgeType[] setOffset_edge_de_AllowedTypes = null;
        public static bool[] setOffset_edge_de_IsAllowedType = null;


        /// <summary>
        /// Built by initialize; Match_setOffset.Pattern returns it, and initialize also stores it
        /// in the inherited patternGraph.
        /// </summary>
        public GRGEN_LGSP.PatternGraph pat_setOffset;

        /// <summary>
        /// Empty because Modify creates no nodes or edges, yet Modify still passes both arrays to
        /// the graph on every rewrite.
        /// </summary>
        private static string[] setOffset_addedNodeNames = new string[] {  };
        private static string[] setOffset_addedEdgeNames = new string[] {  };

        /// <summary>
        /// Records one match: the two room nodes, the status node, the edge and the two parameter
        /// values. They are stored untyped and exposed through typed getters that cast on each
        /// read.
        /// </summary>
        public class Match_setOffset : GRGEN_LGSP.ListElement<Match_setOffset>, IMatch_setOffset
        {
            /// <summary>
            /// Values mirror the outer setOffset_NodeNums, so rn1 = 0, rn2 = 1, s = 2, and
            /// END_OF_ENUM = 3 equals NumberOfNodes.
            /// </summary>
            public enum setOffset_NodeNums { rn1 = (int)GRGEN_ACTIONS.Rule_setOffset.setOffset_NodeNums.rn1, rn2 = (int)GRGEN_ACTIONS.Rule_setOffset.setOffset_NodeNums.rn2, s = (int)GRGEN_ACTIONS.Rule_setOffset.setOffset_NodeNums.s, END_OF_ENUM };
            public GRGEN_LGSP.LGSPNode _node_rn1;
            public GRGEN_LGSP.LGSPNode _node_rn2;
            public GRGEN_LGSP.LGSPNode _node_s;
            public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
            public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
            public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            public int NumberOfNodes { get { return 3; } }
            /// <summary>
            /// Maps a position from setOffset_NodeNums to the bound node, so 2 yields _node_s; any
            /// other index, including a negative one, yields null.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index) {
                case (int)setOffset_NodeNums.rn1: return _node_rn1;
                case (int)setOffset_NodeNums.rn2: return _node_rn2;
                case (int)setOffset_NodeNums.s: return _node_s;
                default: return null;
                }
            }
            
            public GRGEN_LGSP.LGSPEdge _edge_de;
            public GRGEN_MODEL.IDirectionEdge edge_de { get { return (GRGEN_MODEL.IDirectionEdge)_edge_de; } }
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 1; } }
            /// <summary>
            /// Only index 0 (de) is valid here; every other index returns null.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index) {
                case (int)setOffset_EdgeNums.de: return _edge_de;
                default: return null;
                }
            }
            
            public enum setOffset_EdgeNums { de = (int)GRGEN_ACTIONS.Rule_setOffset.setOffset_EdgeNums.de, END_OF_ENUM };
            
            /// <summary>
            /// Modify reads scale and offset from these fields, not from its caller.
            /// </summary>
            public int _var_scale;
            public int var_scale { get { return _var_scale; } }
            public double _var_offset;
            public double var_offset { get { return _var_offset; } }
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 2; } }
            /// <summary>
            /// Index 0 returns scale boxed as int, and 1 returns offset boxed as double; any other
            /// index gives null. This order (scale, offset) differs from the rule's inputs, where
            /// offset comes before scale.
            /// </summary>
            public object getVariableAt(int index)
            {
                switch (index) {
                case (int)setOffset_VariableNums.scale: return _var_scale;
                case (int)setOffset_VariableNums.offset: return _var_offset;
                default: return null;
                }
            }
            
            public enum setOffset_VariableNums { scale = (int)GRGEN_ACTIONS.Rule_setOffset.setOffset_VariableNums.scale, offset = (int)GRGEN_ACTIONS.Rule_setOffset.setOffset_VariableNums.offset, END_OF_ENUM };
            
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            /// <summary>
            /// The pattern has no embedded graphs, alternatives, iterateds or independents, so
            /// these counts are zero and every accessor in this group returns null.
            /// </summary>
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                switch (index) {
                default: return null;
                }
            }
            
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                switch (index) {
                default: return null;
                }
            }
            
            public enum setOffset_AltNums { END_OF_ENUM };
            
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                switch (index) {
                default: return null;
                }
            }
            
            public enum setOffset_IterNums { END_OF_ENUM };
            
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                switch (index) {
                default: return null;
                }
            }
            
            public enum setOffset_IdptNums { END_OF_ENUM };
            
            public enum setOffset_SubNums { END_OF_ENUM };
            
            
            /// <summary>
            /// Reads the static instance field rather than Instance, so it yields the pattern only
            /// after Instance has been accessed.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_setOffset.instance.pat_setOffset; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            /// <summary>
            /// Goes through the copy constructor; the graph element references are shared with the
            /// original, not duplicated.
            /// </summary>
            public GRGEN_LIBGR.IMatch Clone() { return new Match_setOffset(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            public override string ToString()
            {
                return "Match of " + Pattern.Name;
            }

            public Match_setOffset(Match_setOffset that)
            {
                _node_rn1 = that._node_rn1;
                _node_rn2 = that._node_rn2;
                _node_s = that._node_s;
                _edge_de = that._edge_de;
                _var_scale = that._var_scale;
                _var_offset = that._var_offset;
            }
            public Match_setOffset()
            {
            }
        }

        /// <summary>
        /// Typed read-only view of a match; SetMatchOfEnclosingPattern is its only mutator.
        /// </summary>
        public interface IMatch_setOffset : GRGEN_LIBGR.IMatch
        {
            //Nodes
            GRGEN_MODEL.IRoomNode node_rn1 { get; }
            GRGEN_MODEL.IRoomNode node_rn2 { get; }
            GRGEN_MODEL.IStatusNode node_s { get; }
            //EdgeMappings
            GRGEN_MODEL.IDirectionEdge edge_de { get; }
            //Variables
            int var_scale { get; }
            double var_offset { get; }
            //further match object stuff
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// The node order here matches the PatternNode array handed to the PatternGraph and the
        /// rows of its homomorphism matrices.
        /// </summary>
        public enum setOffset_NodeNums { rn1, rn2, s };
        public enum setOffset_EdgeNums { de };
        
        /// <summary>
        /// This order (scale, offset) matches the PatternVariable array, not the order of inputs.
        /// </summary>
        public enum setOffset_VariableNums { scale, offset };
        
        static Rule_setOffset() {
        }

        /// <summary>
        /// inputs and inputNames are parallel arrays giving rn1, rn2, offset (double) and scale
        /// (int) at positions 0 to 3; the rule defines and returns nothing.
        /// </summary>
        private Rule_setOffset()
        {
            name = "setOffset";
            inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_MODEL.NodeType_RoomNode.typeVar, GRGEN_MODEL.NodeType_RoomNode.typeVar, GRGEN_LIBGR.VarType.GetVarType(typeof(double)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
            inputNames = new string[] { "setOffset_node_rn1", "setOffset_node_rn2", "setOffset_var_offset", "setOffset_var_scale" };
            defs = new GRGEN_LIBGR.GrGenType[] { };
            defNames = new string[] { };
            outputs = new GRGEN_LIBGR.GrGenType[] { };
        }
        private void initialize()
        {
            // Every entry is false, so no node or edge is marked homomorphic with any other
            // globally, and none is totally homomorphic.
            bool[,] setOffset_isNodeHomomorphicGlobal = new bool[3, 3] {
                { false, false, false, },
                { false, false, false, },
                { false, false, false, },
            };
            bool[,] setOffset_isEdgeHomomorphicGlobal = new bool[1, 1] {
                {
                    false, 
                },
            };
            bool[] setOffset_isNodeTotallyHomomorphic = new bool[3] { false, false, false, };
            bool[] setOffset_isEdgeTotallyHomomorphic = new bool[1] { false, };
            // The numeric argument is the parameter's position in inputs: 3 for scale and 2 for
            // offset, following the order set in the constructor.
            GRGEN_LGSP.PatternVariable setOffset_var_scale = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "setOffset_var_scale", "scale", 3, false, null);
            GRGEN_LGSP.PatternVariable setOffset_var_offset = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(double)), "setOffset_var_offset", "offset", 2, false, null);
            // The integer after the float argument is the input position: 0 for rn1 and 1 for rn2,
            // and -1 for s and de, which are not parameters.
            GRGEN_LGSP.PatternNode setOffset_node_rn1 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "setOffset_node_rn1", "rn1", setOffset_node_rn1_AllowedTypes, setOffset_node_rn1_IsAllowedType, 5.5F, 0, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode setOffset_node_rn2 = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "setOffset_node_rn2", "rn2", setOffset_node_rn2_AllowedTypes, setOffset_node_rn2_IsAllowedType, 5.5F, 1, false, null, null, null, null, null, false);
            // No pattern edge connects s to rn1, rn2 or de, so s is matched on its own and only
            // feeds setOffset_cond_0.
            GRGEN_LGSP.PatternNode setOffset_node_s = new GRGEN_LGSP.PatternNode((int)GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "setOffset_node_s", "s", setOffset_node_s_AllowedTypes, setOffset_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge setOffset_edge_de = new GRGEN_LGSP.PatternEdge(false, (int)GRGEN_MODEL.EdgeTypes.@DirectionEdge, "GRGEN_MODEL.IDirectionEdge", "setOffset_edge_de", "de", setOffset_edge_de_AllowedTypes, setOffset_edge_de_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Keeps a match only if s.State cast to int equals 30; the first name array lists the
            // nodes the expression reads.
            GRGEN_LGSP.PatternCondition setOffset_cond_0 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "setOffset_node_s", "State"), false), new GRGEN_EXPR.Constant("30")),
                new String[] { "setOffset_node_s" },
                new String[] {  },
                new String[] {  },
                new GRGEN_LIBGR.VarType[] {  }
            );
            // Keeps a match only while de.Offset differs from offset * (double)scale. For example,
            // offset 1.5 and scale 4 give 6.0, so an edge already at 6.0 is not matched and the
            // rule stops applying to it. The test is exact floating-point inequality, and the
            // listed variable names and types must line up pairwise.
            GRGEN_LGSP.PatternCondition setOffset_cond_1 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.NE(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IDirectionEdge", "setOffset_edge_de", "Offset"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.VariableExpression("setOffset_var_offset"), new GRGEN_EXPR.Cast("double", new GRGEN_EXPR.VariableExpression("setOffset_var_scale"), false))),
                new String[] {  },
                new String[] { "setOffset_edge_de" },
                new String[] { "setOffset_var_offset", "setOffset_var_scale" },
                new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(double)), GRGEN_LIBGR.VarType.GetVarType(typeof(int)),  }
            );
            // The diagonal-only matrices passed here mark each node, and the single edge,
            // homomorphic only with itself.
            pat_setOffset = new GRGEN_LGSP.PatternGraph(
                "setOffset",
                "",
                false, false,
                new GRGEN_LGSP.PatternNode[] { setOffset_node_rn1, setOffset_node_rn2, setOffset_node_s }, 
                new GRGEN_LGSP.PatternEdge[] { setOffset_edge_de }, 
                new GRGEN_LGSP.PatternVariable[] { setOffset_var_scale, setOffset_var_offset }, 
                new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
                new GRGEN_LGSP.Alternative[] {  }, 
                new GRGEN_LGSP.Iterated[] {  }, 
                new GRGEN_LGSP.PatternGraph[] {  }, 
                new GRGEN_LGSP.PatternGraph[] {  }, 
                new GRGEN_LGSP.PatternCondition[] { setOffset_cond_0, setOffset_cond_1,  }, 
                new GRGEN_LGSP.PatternYielding[] {  }, 
                new bool[3, 3] {
                    { true, false, false, },
                    { false, true, false, },
                    { false, false, true, },
                },
                new bool[1, 1] {
                    { true, },
                },
                setOffset_isNodeHomomorphicGlobal,
                setOffset_isEdgeHomomorphicGlobal,
                setOffset_isNodeTotallyHomomorphic,
                setOffset_isEdgeTotallyHomomorphic
            );
            // de must start at rn1 and end at rn2, so a DirectionEdge running from rn2 to rn1 does
            // not satisfy the pattern.
            pat_setOffset.edgeToSourceNode.Add(setOffset_edge_de, setOffset_node_rn1);
            pat_setOffset.edgeToTargetNode.Add(setOffset_edge_de, setOffset_node_rn2);
            // rn1 and rn2 get no defining pattern, which fits their being supplied as inputs,
            // while s and de belong to this pattern graph.
            setOffset_node_rn1.pointOfDefinition = null;
            setOffset_node_rn2.pointOfDefinition = null;
            setOffset_node_s.pointOfDefinition = pat_setOffset;
            setOffset_edge_de.pointOfDefinition = pat_setOffset;

            // Publishes the pattern through the inherited field only after its edges and
            // definitions are wired up.
            patternGraph = pat_setOffset;
        }


        /// <summary>
        /// Applies a match by recomputing the product from the stored parameters and writing it to
        /// de.Offset; all nodes are left unchanged.
        /// </summary>
        public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
        {
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
            Match_setOffset curMatch = (Match_setOffset)_curMatch;
            GRGEN_LGSP.LGSPEdge edge_de = curMatch._edge_de;
            GRGEN_MODEL.@IDirectionEdge edge_de_ = (GRGEN_MODEL.@IDirectionEdge)edge_de;
            int var_scale = curMatch._var_scale;
            double var_offset = curMatch._var_offset;
            {
                // Registers the empty name lists for added elements before any change is reported.
                graph.SettingAddedNodeNames( setOffset_addedNodeNames );
                graph.SettingAddedEdgeNames( setOffset_addedEdgeNames );

                // scale is promoted to double before the multiply, which gives the same value that
                // cond_1 compared against.
                double tempvar_0 = (double) (var_offset * var_scale);
                // Announces the assignment to the graph with the new value while the edge still
                // holds the old one, so this call must come before the write below.
                graph.ChangingEdgeAttribute(edge_de, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Offset, GRGEN_LIBGR.AttributeChangeType.Assign, tempvar_0, null);


                // Writes through the typed interface; afterwards cond_1 no longer holds for this
                // edge with the same parameters.
                edge_de_.Offset = tempvar_0;
                return;
            }
        }
    }
}
