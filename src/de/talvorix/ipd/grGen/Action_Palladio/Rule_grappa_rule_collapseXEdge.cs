/*
 * Defines a rewrite rule on a room graph. It looks for two X-direction edges sn1 to rn1 and sn2 to
 * rn2 that carry the same AxisID while some status node has State 20, and then runs the
 * doCollapseNodes action once on (rn1, sn1) and once on (rn2, sn2). A lazily created singleton
 * builds the pattern in initialize, where the main PatternGraph owns two negative patterns that
 * must not be found and three independent patterns that must be found, all reusing the main
 * pattern's room nodes. Modify is the rewrite step for one match and hands all graph changes to
 * ApplyXGRS. The nested Match classes hold the elements bound for the main pattern and for each
 * subpattern, indexed by their NodeNums and EdgeNums enums.
 */
using System.Collections.Generic;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
    /// <summary>
    /// Rule object whose pattern description is published through the inherited patternGraph field.
    /// It keeps no per-match state, only the pattern graphs that initialize builds once, so one
    /// shared instance serves every application of the rule.
    /// </summary>
    public class Rule_grappa_rule_collapseXEdge : GRGEN_LGSP.LGSPRulePattern
    {
        /// <summary>
        /// Backing field for the singleton. The nested Match classes read this field directly in
        /// their Pattern getters, so Instance must have been read at least once before any Pattern
        /// property is used, or that getter dereferences null.
        /// </summary>
        private static Rule_grappa_rule_collapseXEdge instance = null;
        /// <summary>
        /// Creates the rule on first access and runs initialize right after the constructor. The
        /// constructor only sets the name and the empty signature arrays, while initialize builds
        /// every PatternGraph. Only the first read builds anything; later reads return the same
        /// object with its pattern graphs in place.
        /// </summary>
        public static Rule_grappa_rule_collapseXEdge Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Rule_grappa_rule_collapseXEdge();
                    instance.initialize();
                }
                return instance;
            }
        }

        /// <summary>
        /// Type restriction arrays for the five main pattern nodes. Nothing in this class assigns
        /// them, so each PatternNode receives whatever reference the field holds when initialize
        /// runs. Assigning these fields afterwards does not change the PatternNode objects that
        /// were already built.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_node_sn1_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_node_rn1_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_node_sn2_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_node_rn2_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_node_s_AllowedTypes = null;
        /// <summary>
        /// Boolean companions of the AllowedTypes arrays, passed into the same PatternNode
        /// constructors; like those arrays, they stay null in this class.
        /// </summary>
        public static bool[] grappa_rule_collapseXEdge_node_sn1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_node_rn1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_node_sn2_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_node_rn2_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_node_s_IsAllowedType = null;
        /// <summary>
        /// Same arrangement for the two X-direction edges xde1 and xde2 of the main pattern, passed
        /// into their PatternEdge constructors in initialize.
        /// </summary>
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_edge_xde1_AllowedTypes = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_edge_xde2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_edge_xde1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_edge_xde2_IsAllowedType = null;

        /// <summary>
        /// Positions of the main pattern nodes. The order sn1, rn1, sn2, rn2, s matches the
        /// PatternNode array given to pat_grappa_rule_collapseXEdge and the rows and columns of its
        /// 5 by 5 homomorphism matrix. Reordering one of these without the others misaligns the
        /// indexing.
        /// </summary>
        public enum grappa_rule_collapseXEdge_NodeNums { sn1 = 0, rn1 = 1, sn2 = 2, rn2 = 3, s = 4, };
        /// <summary>
        /// Edge positions 0 and 1 for xde1 and xde2. They match the edge array and the 2 by 2 edge
        /// homomorphism matrix of the main pattern.
        /// </summary>
        public enum grappa_rule_collapseXEdge_EdgeNums { xde1 = 0, xde2 = 1, };

        /// <summary>
        /// Top-level pattern graph. Initialize also stores it in the inherited patternGraph field,
        /// and every negative and independent subpattern points back to it through embeddingGraph.
        /// </summary>
        public GRGEN_LGSP.PatternGraph pat_grappa_rule_collapseXEdge;

        /// <summary>
        /// Type restrictions for the intermediate room _node0 and the two edges of the first
        /// negative pattern; as with the main fields, they remain null here.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_neg_0_node__node0_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_neg_0_node__node0_IsAllowedType = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_neg_0_edge__edge0_AllowedTypes = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_neg_0_edge__edge1_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_neg_0_edge__edge0_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_neg_0_edge__edge1_IsAllowedType = null;

        /// <summary>
        /// neg_0 reuses rn1 and sn1 from the main pattern at positions 0 and 2 and adds only _node0
        /// at position 1, in the same order as its PatternNode array and its 3 by 3 matrix.
        /// </summary>
        public enum grappa_rule_collapseXEdge_neg_0_NodeNums { rn1 = 0, _node0 = 1, sn1 = 2, };
        public enum grappa_rule_collapseXEdge_neg_0_EdgeNums { _edge0 = 0, _edge1 = 1, };

        /// <summary>
        /// First negative pattern. A main match is rejected when this pattern can be found with rn1
        /// and sn1 bound to the same graph nodes as in that main match.
        /// </summary>
        public GRGEN_LGSP.PatternGraph grappa_rule_collapseXEdge_neg_0;

        /// <summary>
        /// Counterpart fields for the second negative pattern, whose edge types come in the
        /// opposite order to neg_0.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_neg_1_node__node0_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_neg_1_node__node0_IsAllowedType = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_neg_1_edge__edge0_AllowedTypes = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_neg_1_edge__edge1_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_neg_1_edge__edge0_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_neg_1_edge__edge1_IsAllowedType = null;

        /// <summary>
        /// Same node layout as neg_0: the shared rn1 and sn1 on either side of the local _node0.
        /// </summary>
        public enum grappa_rule_collapseXEdge_neg_1_NodeNums { rn1 = 0, _node0 = 1, sn1 = 2, };
        public enum grappa_rule_collapseXEdge_neg_1_EdgeNums { _edge0 = 0, _edge1 = 1, };

        /// <summary>
        /// Second negative pattern. Like neg_0 it vetoes a main match, here for a two-step path
        /// whose first edge is Y-direction and whose second edge is X-direction.
        /// </summary>
        public GRGEN_LGSP.PatternGraph grappa_rule_collapseXEdge_neg_1;

        /// <summary>
        /// n1 and n2 in the independent patterns are declared with the base node interface, so any
        /// node type may sit at the far end of the Y-direction edges. Their restriction arrays stay
        /// null here.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_idpt_0_node_n1_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_idpt_0_node_n2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_0_node_n1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_0_node_n2_IsAllowedType = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_idpt_0_edge_yde1_AllowedTypes = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_idpt_0_edge_yde2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_0_edge_yde1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_0_edge_yde2_IsAllowedType = null;

        /// <summary>
        /// idpt_0 places the shared rn1 and sn1 at positions 0 and 2 and its own n1 and n2 at 1 and
        /// 3. Its homomorphism matrix rows follow the same order.
        /// </summary>
        public enum grappa_rule_collapseXEdge_idpt_0_NodeNums { rn1 = 0, n1 = 1, sn1 = 2, n2 = 3, };
        public enum grappa_rule_collapseXEdge_idpt_0_EdgeNums { yde1 = 0, yde2 = 1, };

        /// <summary>
        /// First independent pattern. The main pattern matches only when this one can also be
        /// found, and the match found is kept in the _idpt_0 field of the main Match object.
        /// </summary>
        public GRGEN_LGSP.PatternGraph grappa_rule_collapseXEdge_idpt_0;

        /// <summary>
        /// Fields for the second independent pattern, which anchors on sn1 and sn2 instead of rn1.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_idpt_1_node_n1_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_idpt_1_node_n2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_1_node_n1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_1_node_n2_IsAllowedType = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_idpt_1_edge_yde1_AllowedTypes = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_idpt_1_edge_yde2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_1_edge_yde1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_1_edge_yde2_IsAllowedType = null;

        /// <summary>
        /// Shared sn1 and sn2 sit at positions 0 and 2, and the local n1 and n2 at 1 and 3; the 4
        /// by 4 matrix in initialize is indexed the same way.
        /// </summary>
        public enum grappa_rule_collapseXEdge_idpt_1_NodeNums { sn1 = 0, n1 = 1, sn2 = 2, n2 = 3, };
        public enum grappa_rule_collapseXEdge_idpt_1_EdgeNums { yde1 = 0, yde2 = 1, };

        /// <summary>
        /// Second independent pattern, bound to the sn1 and sn2 of the enclosing match.
        /// </summary>
        public GRGEN_LGSP.PatternGraph grappa_rule_collapseXEdge_idpt_1;

        /// <summary>
        /// Fields for the third independent pattern, anchored on rn1 and rn2.
        /// </summary>
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_idpt_2_node_n1_AllowedTypes = null;
        public static GRGEN_LIBGR.NodeType[] grappa_rule_collapseXEdge_idpt_2_node_n2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_2_node_n1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_2_node_n2_IsAllowedType = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_idpt_2_edge_yde1_AllowedTypes = null;
        public static GRGEN_LIBGR.EdgeType[] grappa_rule_collapseXEdge_idpt_2_edge_yde2_AllowedTypes = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_2_edge_yde1_IsAllowedType = null;
        public static bool[] grappa_rule_collapseXEdge_idpt_2_edge_yde2_IsAllowedType = null;

        /// <summary>
        /// Shared rn1 and rn2 sit at positions 0 and 2, and the local n1 and n2 at 1 and 3.
        /// </summary>
        public enum grappa_rule_collapseXEdge_idpt_2_NodeNums { rn1 = 0, n1 = 1, rn2 = 2, n2 = 3, };
        public enum grappa_rule_collapseXEdge_idpt_2_EdgeNums { yde1 = 0, yde2 = 1, };

        /// <summary>
        /// Third independent pattern, bound to the rn1 and rn2 of the enclosing match.
        /// </summary>
        public GRGEN_LGSP.PatternGraph grappa_rule_collapseXEdge_idpt_2;

        /// <summary>
        /// Both name lists are empty. Modify hands them to the graph before rewriting, and Modify
        /// itself creates no nodes or edges.
        /// </summary>
        private static string[] grappa_rule_collapseXEdge_addedNodeNames = new string[] { };
        private static string[] grappa_rule_collapseXEdge_addedEdgeNames = new string[] { };

        /// <summary>
        /// Sets only the rule name and empty input, definition and output arrays, so the rule takes
        /// no parameters and yields nothing. Building the pattern is left to initialize, which
        /// Instance calls next.
        /// </summary>
        private Rule_grappa_rule_collapseXEdge()
        {
            name = "grappa_rule_collapseXEdge";
            inputs = new GRGEN_LIBGR.GrGenType[] { };
            inputNames = new string[] { };
            defs = new GRGEN_LIBGR.GrGenType[] { };
            defNames = new string[] { };
            outputs = new GRGEN_LIBGR.GrGenType[] { };
        }

        /// <summary>
        /// Builds all pattern objects in dependency order. First come the main pattern's nodes,
        /// edges and conditions. Then each negative and independent PatternGraph that refers to
        /// those shared nodes is built, followed by the main PatternGraph that lists the
        /// subpatterns. Last come the embeddingGraph and pointOfDefinition back links, which need
        /// the main graph to exist.
        /// </summary>
        private void initialize()
        {
            // Global homomorphism tables sized to the five nodes and two edges; they start all
            // false and go to the PatternGraph constructor together with the explicit per-pattern
            // matrices.
            bool[,] grappa_rule_collapseXEdge_isNodeHomomorphicGlobal = new bool[5, 5];
            bool[,] grappa_rule_collapseXEdge_isEdgeHomomorphicGlobal = new bool[2, 2];
            bool[] grappa_rule_collapseXEdge_isNodeTotallyHomomorphic = new bool[5];
            bool[] grappa_rule_collapseXEdge_isEdgeTotallyHomomorphic = new bool[2];
            // All four room nodes share one type declaration. Which node is sn1 or rn1 is decided
            // only by the edge endpoints wired near the end of initialize.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_node_sn1 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseXEdge_node_sn1", "sn1", grappa_rule_collapseXEdge_node_sn1_AllowedTypes, grappa_rule_collapseXEdge_node_sn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_node_rn1 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseXEdge_node_rn1", "rn1", grappa_rule_collapseXEdge_node_rn1_AllowedTypes, grappa_rule_collapseXEdge_node_rn1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_node_sn2 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseXEdge_node_sn2", "sn2", grappa_rule_collapseXEdge_node_sn2_AllowedTypes, grappa_rule_collapseXEdge_node_sn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_node_rn2 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseXEdge_node_rn2", "rn2", grappa_rule_collapseXEdge_node_rn2_AllowedTypes, grappa_rule_collapseXEdge_node_rn2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // s is not connected by any edge in the main pattern. It only has to exist with the
            // State value that cond_0 requires, and it is bound apart from the room nodes.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_node_s = new GRGEN_LGSP.PatternNode(1, "GRGEN_MODEL.IStatusNode", "grappa_rule_collapseXEdge_node_s", "s", grappa_rule_collapseXEdge_node_s_AllowedTypes, grappa_rule_collapseXEdge_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // xde1 and xde2 are both X-direction edges. Their endpoints are set later through
            // edgeToSourceNode and edgeToTargetNode.
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_edge_xde1 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseXEdge_edge_xde1", "xde1", grappa_rule_collapseXEdge_edge_xde1_AllowedTypes, grappa_rule_collapseXEdge_edge_xde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_edge_xde2 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseXEdge_edge_xde2", "xde2", grappa_rule_collapseXEdge_edge_xde2_AllowedTypes, grappa_rule_collapseXEdge_edge_xde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Requires s.State, cast to int, to equal the constant 20. The node name list names
            // only s because the expression reads no other element.
            GRGEN_LGSP.PatternCondition grappa_rule_collapseXEdge_cond_0 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.EQ(
                    new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "grappa_rule_collapseXEdge_node_s", "State"), false),
                    new GRGEN_EXPR.Constant("20")),
                new string[] { "grappa_rule_collapseXEdge_node_s" }, new string[] { }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
            // Requires both X-direction edges to carry the same AxisID: xde1 and xde2 both at 7
            // pass, while 7 and 8 fail. The edge list names both edges because the expression
            // reads an attribute of each.
            GRGEN_LGSP.PatternCondition grappa_rule_collapseXEdge_cond_1 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.EQ(
                    new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseXEdge_edge_xde1", "AxisID"),
                    new GRGEN_EXPR.Qualification("GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseXEdge_edge_xde2", "AxisID")),
                new string[] { }, new string[] { "grappa_rule_collapseXEdge_edge_xde1", "grappa_rule_collapseXEdge_edge_xde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });

            // negative 0: rn1 -X-> node -Y-> sn1
            bool[,] grappa_rule_collapseXEdge_neg_0_isNodeHomomorphicGlobal = new bool[3, 3];
            // Global tables for neg_0, sized to its three nodes and two edges and left all false.
            bool[,] grappa_rule_collapseXEdge_neg_0_isEdgeHomomorphicGlobal = new bool[2, 2];
            bool[] grappa_rule_collapseXEdge_neg_0_isNodeTotallyHomomorphic = new bool[3];
            bool[] grappa_rule_collapseXEdge_neg_0_isEdgeTotallyHomomorphic = new bool[2];
            // _node0 is the only node that neg_0 introduces. Because it is typed as a room node,
            // the veto fires only when the intermediate node is a room.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_neg_0_node__node0 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseXEdge_neg_0_node__node0", "_node0", grappa_rule_collapseXEdge_neg_0_node__node0_AllowedTypes, grappa_rule_collapseXEdge_neg_0_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // _edge0 is X-direction and _edge1 is Y-direction, so neg_0 covers the X-then-Y order
            // and neg_1 covers the other one.
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_neg_0_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseXEdge_neg_0_edge__edge0", "_edge0", grappa_rule_collapseXEdge_neg_0_edge__edge0_AllowedTypes, grappa_rule_collapseXEdge_neg_0_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_neg_0_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_neg_0_edge__edge1", "_edge1", grappa_rule_collapseXEdge_neg_0_edge__edge1_AllowedTypes, grappa_rule_collapseXEdge_neg_0_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // The node array passes the main pattern's own rn1 and sn1 objects, which ties them to
            // the elements already bound in the main match. The identity matrices keep all nodes
            // and edges of this pattern on distinct graph elements, so _node0 cannot coincide with
            // rn1 or sn1, and _edge0 cannot be _edge1.
            grappa_rule_collapseXEdge_neg_0 = new GRGEN_LGSP.PatternGraph(
                "neg_0",
                "grappa_rule_collapseXEdge_",
                false, false,
                new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseXEdge_node_rn1, grappa_rule_collapseXEdge_neg_0_node__node0, grappa_rule_collapseXEdge_node_sn1 },
                new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseXEdge_neg_0_edge__edge0, grappa_rule_collapseXEdge_neg_0_edge__edge1 },
                new GRGEN_LGSP.PatternVariable[] { },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternCondition[] { },
                new GRGEN_LGSP.PatternYielding[] { },
                new bool[3, 3] {
                    { true, false, false, },
                    { false, true, false, },
                    { false, false, true, },
                },
                new bool[2, 2] {
                    { true, false, },
                    { false, true, },
                },
                grappa_rule_collapseXEdge_neg_0_isNodeHomomorphicGlobal,
                grappa_rule_collapseXEdge_neg_0_isEdgeHomomorphicGlobal,
                grappa_rule_collapseXEdge_neg_0_isNodeTotallyHomomorphic,
                grappa_rule_collapseXEdge_neg_0_isEdgeTotallyHomomorphic
            );
            // _edge0 connects rn1 to _node0 and _edge1 connects _node0 to sn1, which forms the
            // two-step path. Swapping source and target in these calls would change which path the
            // negative rejects.
            grappa_rule_collapseXEdge_neg_0.edgeToSourceNode.Add(grappa_rule_collapseXEdge_neg_0_edge__edge0, grappa_rule_collapseXEdge_node_rn1);
            grappa_rule_collapseXEdge_neg_0.edgeToTargetNode.Add(grappa_rule_collapseXEdge_neg_0_edge__edge0, grappa_rule_collapseXEdge_neg_0_node__node0);
            grappa_rule_collapseXEdge_neg_0.edgeToSourceNode.Add(grappa_rule_collapseXEdge_neg_0_edge__edge1, grappa_rule_collapseXEdge_neg_0_node__node0);
            grappa_rule_collapseXEdge_neg_0.edgeToTargetNode.Add(grappa_rule_collapseXEdge_neg_0_edge__edge1, grappa_rule_collapseXEdge_node_sn1);

            // negative 1: rn1 -Y-> node -X-> sn1
            bool[,] grappa_rule_collapseXEdge_neg_1_isNodeHomomorphicGlobal = new bool[3, 3];
            // Global tables for neg_1, again sized to three nodes and two edges.
            bool[,] grappa_rule_collapseXEdge_neg_1_isEdgeHomomorphicGlobal = new bool[2, 2];
            bool[] grappa_rule_collapseXEdge_neg_1_isNodeTotallyHomomorphic = new bool[3];
            bool[] grappa_rule_collapseXEdge_neg_1_isEdgeTotallyHomomorphic = new bool[2];
            // Intermediate room node local to neg_1, separate from neg_0's, so each negative binds
            // its own.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_neg_1_node__node0 = new GRGEN_LGSP.PatternNode(8, "GRGEN_MODEL.IRoomNode", "grappa_rule_collapseXEdge_neg_1_node__node0", "_node0", grappa_rule_collapseXEdge_neg_1_node__node0_AllowedTypes, grappa_rule_collapseXEdge_neg_1_node__node0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // The edge types here are the reverse of neg_0: _edge0 is Y-direction and _edge1 is
            // X-direction.
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_neg_1_edge__edge0 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_neg_1_edge__edge0", "_edge0", grappa_rule_collapseXEdge_neg_1_edge__edge0_AllowedTypes, grappa_rule_collapseXEdge_neg_1_edge__edge0_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_neg_1_edge__edge1 = new GRGEN_LGSP.PatternEdge(false, 4, "GRGEN_MODEL.IXDirectionEdge", "grappa_rule_collapseXEdge_neg_1_edge__edge1", "_edge1", grappa_rule_collapseXEdge_neg_1_edge__edge1_AllowedTypes, grappa_rule_collapseXEdge_neg_1_edge__edge1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Same structure as neg_0 with the shared rn1 and sn1. The identity matrices again
            // keep all three nodes and both edges on distinct graph elements.
            grappa_rule_collapseXEdge_neg_1 = new GRGEN_LGSP.PatternGraph(
                "neg_1",
                "grappa_rule_collapseXEdge_",
                false, false,
                new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseXEdge_node_rn1, grappa_rule_collapseXEdge_neg_1_node__node0, grappa_rule_collapseXEdge_node_sn1 },
                new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseXEdge_neg_1_edge__edge0, grappa_rule_collapseXEdge_neg_1_edge__edge1 },
                new GRGEN_LGSP.PatternVariable[] { },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternCondition[] { },
                new GRGEN_LGSP.PatternYielding[] { },
                new bool[3, 3] {
                    { true, false, false, },
                    { false, true, false, },
                    { false, false, true, },
                },
                new bool[2, 2] {
                    { true, false, },
                    { false, true, },
                },
                grappa_rule_collapseXEdge_neg_1_isNodeHomomorphicGlobal,
                grappa_rule_collapseXEdge_neg_1_isEdgeHomomorphicGlobal,
                grappa_rule_collapseXEdge_neg_1_isNodeTotallyHomomorphic,
                grappa_rule_collapseXEdge_neg_1_isEdgeTotallyHomomorphic
            );
            // Wires rn1 to _node0 and _node0 to sn1. Together with neg_0, a main match is rejected
            // whenever rn1 reaches sn1 in two steps through another room, using one X-direction
            // edge and one Y-direction edge in either order.
            grappa_rule_collapseXEdge_neg_1.edgeToSourceNode.Add(grappa_rule_collapseXEdge_neg_1_edge__edge0, grappa_rule_collapseXEdge_node_rn1);
            grappa_rule_collapseXEdge_neg_1.edgeToTargetNode.Add(grappa_rule_collapseXEdge_neg_1_edge__edge0, grappa_rule_collapseXEdge_neg_1_node__node0);
            grappa_rule_collapseXEdge_neg_1.edgeToSourceNode.Add(grappa_rule_collapseXEdge_neg_1_edge__edge1, grappa_rule_collapseXEdge_neg_1_node__node0);
            grappa_rule_collapseXEdge_neg_1.edgeToTargetNode.Add(grappa_rule_collapseXEdge_neg_1_edge__edge1, grappa_rule_collapseXEdge_node_sn1);

            // independent 0: rn1 -Y-> n1, sn1 -Y-> n2 with yde1.AxisID < yde2.AxisID
            bool[,] grappa_rule_collapseXEdge_idpt_0_isNodeHomomorphicGlobal = new bool[4, 4];
            // Global tables for idpt_0, sized to four nodes and two edges.
            bool[,] grappa_rule_collapseXEdge_idpt_0_isEdgeHomomorphicGlobal = new bool[2, 2];
            bool[] grappa_rule_collapseXEdge_idpt_0_isNodeTotallyHomomorphic = new bool[4];
            bool[] grappa_rule_collapseXEdge_idpt_0_isEdgeTotallyHomomorphic = new bool[2];
            // n1 and n2 use the base node interface, so the Y-direction edges may end at a node of
            // any type.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_idpt_0_node_n1 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "grappa_rule_collapseXEdge_idpt_0_node_n1", "n1", grappa_rule_collapseXEdge_idpt_0_node_n1_AllowedTypes, grappa_rule_collapseXEdge_idpt_0_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_idpt_0_node_n2 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "grappa_rule_collapseXEdge_idpt_0_node_n2", "n2", grappa_rule_collapseXEdge_idpt_0_node_n2_AllowedTypes, grappa_rule_collapseXEdge_idpt_0_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Both edges are Y-direction. After the PatternGraph below is built, yde1 is attached
            // to rn1 and yde2 to sn1.
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_idpt_0_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_0_edge_yde1", "yde1", grappa_rule_collapseXEdge_idpt_0_edge_yde1_AllowedTypes, grappa_rule_collapseXEdge_idpt_0_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_idpt_0_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_0_edge_yde2", "yde2", grappa_rule_collapseXEdge_idpt_0_edge_yde2_AllowedTypes, grappa_rule_collapseXEdge_idpt_0_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Orders the two Y edges by AxisID so that the one at rn1 holds the smaller value.
            // yde1 at 2 with yde2 at 5 passes; 5 and 2 fails, and so do 3 and 3 under the strict
            // comparison.
            GRGEN_LGSP.PatternCondition grappa_rule_collapseXEdge_idpt_0_cond_0 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.LT(
                    new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_0_edge_yde1", "AxisID"),
                    new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_0_edge_yde2", "AxisID")),
                new string[] { }, new string[] { "grappa_rule_collapseXEdge_idpt_0_edge_yde1", "grappa_rule_collapseXEdge_idpt_0_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
            // The node matrix is true between positions 1 and 3, so n1 and n2 may bind the same
            // graph node and both Y edges may end there. rn1 and sn1 stay distinct from every
            // other node, and the identity edge matrix keeps yde1 and yde2 apart.
            grappa_rule_collapseXEdge_idpt_0 = new GRGEN_LGSP.PatternGraph(
                "idpt_0",
                "grappa_rule_collapseXEdge_",
                false, false,
                new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseXEdge_node_rn1, grappa_rule_collapseXEdge_idpt_0_node_n1, grappa_rule_collapseXEdge_node_sn1, grappa_rule_collapseXEdge_idpt_0_node_n2 },
                new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseXEdge_idpt_0_edge_yde1, grappa_rule_collapseXEdge_idpt_0_edge_yde2 },
                new GRGEN_LGSP.PatternVariable[] { },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseXEdge_idpt_0_cond_0, },
                new GRGEN_LGSP.PatternYielding[] { },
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
                grappa_rule_collapseXEdge_idpt_0_isNodeHomomorphicGlobal,
                grappa_rule_collapseXEdge_idpt_0_isEdgeHomomorphicGlobal,
                grappa_rule_collapseXEdge_idpt_0_isNodeTotallyHomomorphic,
                grappa_rule_collapseXEdge_idpt_0_isEdgeTotallyHomomorphic
            );
            // yde1 connects rn1 to n1 and yde2 connects sn1 to n2. The condition therefore
            // compares a Y edge at xde1's target rn1 with one at its source sn1.
            grappa_rule_collapseXEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_collapseXEdge_idpt_0_edge_yde1, grappa_rule_collapseXEdge_node_rn1);
            grappa_rule_collapseXEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_collapseXEdge_idpt_0_edge_yde1, grappa_rule_collapseXEdge_idpt_0_node_n1);
            grappa_rule_collapseXEdge_idpt_0.edgeToSourceNode.Add(grappa_rule_collapseXEdge_idpt_0_edge_yde2, grappa_rule_collapseXEdge_node_sn1);
            grappa_rule_collapseXEdge_idpt_0.edgeToTargetNode.Add(grappa_rule_collapseXEdge_idpt_0_edge_yde2, grappa_rule_collapseXEdge_idpt_0_node_n2);

            // independent 1: sn1 -Y-> n1, sn2 -Y-> n2 with yde1.AxisID == -yde2.AxisID && yde1.AxisID <= yde2.AxisID
            bool[,] grappa_rule_collapseXEdge_idpt_1_isNodeHomomorphicGlobal = new bool[4, 4];
            // Global tables for idpt_1, sized to four nodes and two edges.
            bool[,] grappa_rule_collapseXEdge_idpt_1_isEdgeHomomorphicGlobal = new bool[2, 2];
            bool[] grappa_rule_collapseXEdge_idpt_1_isNodeTotallyHomomorphic = new bool[4];
            bool[] grappa_rule_collapseXEdge_idpt_1_isEdgeTotallyHomomorphic = new bool[2];
            // Local endpoints for idpt_1; like those of idpt_0, they accept any node type.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_idpt_1_node_n1 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "grappa_rule_collapseXEdge_idpt_1_node_n1", "n1", grappa_rule_collapseXEdge_idpt_1_node_n1_AllowedTypes, grappa_rule_collapseXEdge_idpt_1_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_idpt_1_node_n2 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "grappa_rule_collapseXEdge_idpt_1_node_n2", "n2", grappa_rule_collapseXEdge_idpt_1_node_n2_AllowedTypes, grappa_rule_collapseXEdge_idpt_1_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Both edges are Y-direction; the wiring below attaches yde1 to sn1 and yde2 to sn2.
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_idpt_1_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_1_edge_yde1", "yde1", grappa_rule_collapseXEdge_idpt_1_edge_yde1_AllowedTypes, grappa_rule_collapseXEdge_idpt_1_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_idpt_1_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_1_edge_yde2", "yde2", grappa_rule_collapseXEdge_idpt_1_edge_yde2_AllowedTypes, grappa_rule_collapseXEdge_idpt_1_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Requires yde1.AxisID to equal yde2.AxisID times -1 and to be no larger than it. With
            // yde1 at -3 and yde2 at 3, both parts hold. With 3 and -3, the first part holds but 3
            // <= -3 fails. With both at 0, 0 equals 0 and 0 <= 0, so a zero pair passes.
            GRGEN_LGSP.PatternCondition grappa_rule_collapseXEdge_idpt_1_cond_0 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.LOG_AND(
                    new GRGEN_EXPR.EQ(
                        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_1_edge_yde1", "AxisID"),
                        new GRGEN_EXPR.MUL(
                            new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_1_edge_yde2", "AxisID"),
                            new GRGEN_EXPR.Constant("-1"))),
                    new GRGEN_EXPR.LE(
                        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_1_edge_yde1", "AxisID"),
                        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_1_edge_yde2", "AxisID"))),
                new string[] { }, new string[] { "grappa_rule_collapseXEdge_idpt_1_edge_yde1", "grappa_rule_collapseXEdge_idpt_1_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
            // Unlike the other subpatterns, this node matrix lets sn1 share a graph node with sn2,
            // and n1 with n2. The all-true edge matrix even lets yde1 and yde2 be one edge. That
            // edge has a single AxisID a, so the test a == -a holds only for a = 0. A lone Y edge
            // with AxisID 0 therefore satisfies idpt_1 when sn1 and sn2 are the same room.
            grappa_rule_collapseXEdge_idpt_1 = new GRGEN_LGSP.PatternGraph(
                "idpt_1",
                "grappa_rule_collapseXEdge_",
                false, false,
                new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseXEdge_node_sn1, grappa_rule_collapseXEdge_idpt_1_node_n1, grappa_rule_collapseXEdge_node_sn2, grappa_rule_collapseXEdge_idpt_1_node_n2 },
                new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseXEdge_idpt_1_edge_yde1, grappa_rule_collapseXEdge_idpt_1_edge_yde2 },
                new GRGEN_LGSP.PatternVariable[] { },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseXEdge_idpt_1_cond_0, },
                new GRGEN_LGSP.PatternYielding[] { },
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
                grappa_rule_collapseXEdge_idpt_1_isNodeHomomorphicGlobal,
                grappa_rule_collapseXEdge_idpt_1_isEdgeHomomorphicGlobal,
                grappa_rule_collapseXEdge_idpt_1_isNodeTotallyHomomorphic,
                grappa_rule_collapseXEdge_idpt_1_isEdgeTotallyHomomorphic
            );
            // yde1 connects sn1 to n1 and yde2 connects sn2 to n2, so idpt_1 inspects the source
            // ends of both X edges of the main match.
            grappa_rule_collapseXEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_collapseXEdge_idpt_1_edge_yde1, grappa_rule_collapseXEdge_node_sn1);
            grappa_rule_collapseXEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_collapseXEdge_idpt_1_edge_yde1, grappa_rule_collapseXEdge_idpt_1_node_n1);
            grappa_rule_collapseXEdge_idpt_1.edgeToSourceNode.Add(grappa_rule_collapseXEdge_idpt_1_edge_yde2, grappa_rule_collapseXEdge_node_sn2);
            grappa_rule_collapseXEdge_idpt_1.edgeToTargetNode.Add(grappa_rule_collapseXEdge_idpt_1_edge_yde2, grappa_rule_collapseXEdge_idpt_1_node_n2);

            // independent 2: rn1 -Y-> n1, rn2 -Y-> n2 with yde1.AxisID == -yde2.AxisID && yde1.AxisID < yde2.AxisID
            bool[,] grappa_rule_collapseXEdge_idpt_2_isNodeHomomorphicGlobal = new bool[4, 4];
            // Global tables for idpt_2, sized to four nodes and two edges.
            bool[,] grappa_rule_collapseXEdge_idpt_2_isEdgeHomomorphicGlobal = new bool[2, 2];
            bool[] grappa_rule_collapseXEdge_idpt_2_isNodeTotallyHomomorphic = new bool[4];
            bool[] grappa_rule_collapseXEdge_idpt_2_isEdgeTotallyHomomorphic = new bool[2];
            // Local endpoints for idpt_2, again of any node type.
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_idpt_2_node_n1 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "grappa_rule_collapseXEdge_idpt_2_node_n1", "n1", grappa_rule_collapseXEdge_idpt_2_node_n1_AllowedTypes, grappa_rule_collapseXEdge_idpt_2_node_n1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternNode grappa_rule_collapseXEdge_idpt_2_node_n2 = new GRGEN_LGSP.PatternNode(0, "GRGEN_LIBGR.INode", "grappa_rule_collapseXEdge_idpt_2_node_n2", "n2", grappa_rule_collapseXEdge_idpt_2_node_n2_AllowedTypes, grappa_rule_collapseXEdge_idpt_2_node_n2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Both edges are Y-direction; the wiring below attaches yde1 to rn1 and yde2 to rn2.
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_idpt_2_edge_yde1 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_2_edge_yde1", "yde1", grappa_rule_collapseXEdge_idpt_2_edge_yde1_AllowedTypes, grappa_rule_collapseXEdge_idpt_2_edge_yde1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            GRGEN_LGSP.PatternEdge grappa_rule_collapseXEdge_idpt_2_edge_yde2 = new GRGEN_LGSP.PatternEdge(false, 5, "GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_2_edge_yde2", "yde2", grappa_rule_collapseXEdge_idpt_2_edge_yde2_AllowedTypes, grappa_rule_collapseXEdge_idpt_2_edge_yde2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
            // Uses the same negation test as idpt_1 but with a strict less-than. yde1 at -4 and
            // yde2 at 4 passes. With both at 0, 0 equals 0 but 0 < 0 fails, so unlike idpt_1 a
            // zero pair never satisfies it.
            GRGEN_LGSP.PatternCondition grappa_rule_collapseXEdge_idpt_2_cond_0 = new GRGEN_LGSP.PatternCondition(
                new GRGEN_EXPR.LOG_AND(
                    new GRGEN_EXPR.EQ(
                        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_2_edge_yde1", "AxisID"),
                        new GRGEN_EXPR.MUL(
                            new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_2_edge_yde2", "AxisID"),
                            new GRGEN_EXPR.Constant("-1"))),
                    new GRGEN_EXPR.LT(
                        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_2_edge_yde1", "AxisID"),
                        new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "grappa_rule_collapseXEdge_idpt_2_edge_yde2", "AxisID"))),
                new string[] { }, new string[] { "grappa_rule_collapseXEdge_idpt_2_edge_yde1", "grappa_rule_collapseXEdge_idpt_2_edge_yde2" }, new string[] { }, new GRGEN_LIBGR.VarType[] { });
            // Only n1 and n2 may coincide here. rn1 and rn2 stay distinct, and so do yde1 and
            // yde2; the strict condition would reject a shared edge anyway, since a < a is false.
            grappa_rule_collapseXEdge_idpt_2 = new GRGEN_LGSP.PatternGraph(
                "idpt_2",
                "grappa_rule_collapseXEdge_",
                false, false,
                new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseXEdge_node_rn1, grappa_rule_collapseXEdge_idpt_2_node_n1, grappa_rule_collapseXEdge_node_rn2, grappa_rule_collapseXEdge_idpt_2_node_n2 },
                new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseXEdge_idpt_2_edge_yde1, grappa_rule_collapseXEdge_idpt_2_edge_yde2 },
                new GRGEN_LGSP.PatternVariable[] { },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternGraph[] { },
                new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseXEdge_idpt_2_cond_0, },
                new GRGEN_LGSP.PatternYielding[] { },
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
                grappa_rule_collapseXEdge_idpt_2_isNodeHomomorphicGlobal,
                grappa_rule_collapseXEdge_idpt_2_isEdgeHomomorphicGlobal,
                grappa_rule_collapseXEdge_idpt_2_isNodeTotallyHomomorphic,
                grappa_rule_collapseXEdge_idpt_2_isEdgeTotallyHomomorphic
            );
            // yde1 connects rn1 to n1 and yde2 connects rn2 to n2. idpt_2 thus examines the target
            // ends of both X edges, as idpt_1 does the source ends.
            grappa_rule_collapseXEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_collapseXEdge_idpt_2_edge_yde1, grappa_rule_collapseXEdge_node_rn1);
            grappa_rule_collapseXEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_collapseXEdge_idpt_2_edge_yde1, grappa_rule_collapseXEdge_idpt_2_node_n1);
            grappa_rule_collapseXEdge_idpt_2.edgeToSourceNode.Add(grappa_rule_collapseXEdge_idpt_2_edge_yde2, grappa_rule_collapseXEdge_node_rn2);
            grappa_rule_collapseXEdge_idpt_2.edgeToTargetNode.Add(grappa_rule_collapseXEdge_idpt_2_edge_yde2, grappa_rule_collapseXEdge_idpt_2_node_n2);

            // Gathers the five nodes, the two edges, both negatives, all three independents and
            // both conditions. The node matrix is true only between positions 0 and 2, so sn1 and
            // sn2 may be the same graph node, while rn1, rn2 and s must each be distinct. The edge
            // matrix keeps xde1 and xde2 on different edges.
            pat_grappa_rule_collapseXEdge = new GRGEN_LGSP.PatternGraph(
                "grappa_rule_collapseXEdge",
                "",
                false, false,
                new GRGEN_LGSP.PatternNode[] { grappa_rule_collapseXEdge_node_sn1, grappa_rule_collapseXEdge_node_rn1, grappa_rule_collapseXEdge_node_sn2, grappa_rule_collapseXEdge_node_rn2, grappa_rule_collapseXEdge_node_s },
                new GRGEN_LGSP.PatternEdge[] { grappa_rule_collapseXEdge_edge_xde1, grappa_rule_collapseXEdge_edge_xde2 },
                new GRGEN_LGSP.PatternVariable[] { },
                new GRGEN_LGSP.PatternGraphEmbedding[] { },
                new GRGEN_LGSP.Alternative[] { },
                new GRGEN_LGSP.Iterated[] { },
                new GRGEN_LGSP.PatternGraph[] { grappa_rule_collapseXEdge_neg_0, grappa_rule_collapseXEdge_neg_1, },
                new GRGEN_LGSP.PatternGraph[] { grappa_rule_collapseXEdge_idpt_0, grappa_rule_collapseXEdge_idpt_1, grappa_rule_collapseXEdge_idpt_2, },
                new GRGEN_LGSP.PatternCondition[] { grappa_rule_collapseXEdge_cond_0, grappa_rule_collapseXEdge_cond_1, },
                new GRGEN_LGSP.PatternYielding[] { },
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
                grappa_rule_collapseXEdge_isNodeHomomorphicGlobal,
                grappa_rule_collapseXEdge_isEdgeHomomorphicGlobal,
                grappa_rule_collapseXEdge_isNodeTotallyHomomorphic,
                grappa_rule_collapseXEdge_isEdgeTotallyHomomorphic
            );
            // xde1 runs from sn1 to rn1 and xde2 from sn2 to rn2. Because sn1 and sn2 may
            // coincide, one source room with two equal-axis X edges is a valid match: edges A to B
            // and A to C, both with AxisID 1, bind sn1 = sn2 = A, rn1 = B and rn2 = C.
            pat_grappa_rule_collapseXEdge.edgeToSourceNode.Add(grappa_rule_collapseXEdge_edge_xde1, grappa_rule_collapseXEdge_node_sn1);
            pat_grappa_rule_collapseXEdge.edgeToTargetNode.Add(grappa_rule_collapseXEdge_edge_xde1, grappa_rule_collapseXEdge_node_rn1);
            pat_grappa_rule_collapseXEdge.edgeToSourceNode.Add(grappa_rule_collapseXEdge_edge_xde2, grappa_rule_collapseXEdge_node_sn2);
            pat_grappa_rule_collapseXEdge.edgeToTargetNode.Add(grappa_rule_collapseXEdge_edge_xde2, grappa_rule_collapseXEdge_node_rn2);

            // Links each subpattern to the main pattern. This has to come after
            // pat_grappa_rule_collapseXEdge is created, because the subpatterns were built before
            // it existed.
            grappa_rule_collapseXEdge_neg_0.embeddingGraph = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_neg_1.embeddingGraph = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_idpt_0.embeddingGraph = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_idpt_1.embeddingGraph = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_idpt_2.embeddingGraph = pat_grappa_rule_collapseXEdge;

            // The shared nodes and the two X edges record the main pattern as their point of
            // definition. rn1, sn1, rn2 and sn2 are thus owned by the main pattern and only
            // referenced by the subpatterns that list them.
            grappa_rule_collapseXEdge_node_sn1.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_node_rn1.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_node_sn2.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_node_rn2.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_node_s.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_edge_xde1.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            grappa_rule_collapseXEdge_edge_xde2.pointOfDefinition = pat_grappa_rule_collapseXEdge;
            // Elements introduced inside a subpattern point to that subpattern instead. _node0,
            // n1, n2 and the subpattern edges belong only to their own negative or independent
            // graph.
            grappa_rule_collapseXEdge_neg_0_node__node0.pointOfDefinition = grappa_rule_collapseXEdge_neg_0;
            grappa_rule_collapseXEdge_neg_0_edge__edge0.pointOfDefinition = grappa_rule_collapseXEdge_neg_0;
            grappa_rule_collapseXEdge_neg_0_edge__edge1.pointOfDefinition = grappa_rule_collapseXEdge_neg_0;
            grappa_rule_collapseXEdge_neg_1_node__node0.pointOfDefinition = grappa_rule_collapseXEdge_neg_1;
            grappa_rule_collapseXEdge_neg_1_edge__edge0.pointOfDefinition = grappa_rule_collapseXEdge_neg_1;
            grappa_rule_collapseXEdge_neg_1_edge__edge1.pointOfDefinition = grappa_rule_collapseXEdge_neg_1;
            grappa_rule_collapseXEdge_idpt_0_node_n1.pointOfDefinition = grappa_rule_collapseXEdge_idpt_0;
            grappa_rule_collapseXEdge_idpt_0_node_n2.pointOfDefinition = grappa_rule_collapseXEdge_idpt_0;
            grappa_rule_collapseXEdge_idpt_0_edge_yde1.pointOfDefinition = grappa_rule_collapseXEdge_idpt_0;
            grappa_rule_collapseXEdge_idpt_0_edge_yde2.pointOfDefinition = grappa_rule_collapseXEdge_idpt_0;
            grappa_rule_collapseXEdge_idpt_1_node_n1.pointOfDefinition = grappa_rule_collapseXEdge_idpt_1;
            grappa_rule_collapseXEdge_idpt_1_node_n2.pointOfDefinition = grappa_rule_collapseXEdge_idpt_1;
            grappa_rule_collapseXEdge_idpt_1_edge_yde1.pointOfDefinition = grappa_rule_collapseXEdge_idpt_1;
            grappa_rule_collapseXEdge_idpt_1_edge_yde2.pointOfDefinition = grappa_rule_collapseXEdge_idpt_1;
            grappa_rule_collapseXEdge_idpt_2_node_n1.pointOfDefinition = grappa_rule_collapseXEdge_idpt_2;
            grappa_rule_collapseXEdge_idpt_2_node_n2.pointOfDefinition = grappa_rule_collapseXEdge_idpt_2;
            grappa_rule_collapseXEdge_idpt_2_edge_yde1.pointOfDefinition = grappa_rule_collapseXEdge_idpt_2;
            grappa_rule_collapseXEdge_idpt_2_edge_yde2.pointOfDefinition = grappa_rule_collapseXEdge_idpt_2;

            // Publishes the finished main pattern through the inherited field as the last step,
            // once all links and owners are set.
            patternGraph = pat_grappa_rule_collapseXEdge;
        }

        /// <summary>
        /// Applies the rewrite for one match. It reads the four room nodes from the match, sets the
        /// empty added-name lists on the graph and runs the sequence on those nodes. The status
        /// node s and the two X edges are not passed on, so every graph change comes from
        /// doCollapseNodes. Either cast throws InvalidCastException if given a match of another
        /// rule or an environment of another type.
        /// </summary>
        public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
        {
            GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
            Match_grappa_rule_collapseXEdge curMatch = (Match_grappa_rule_collapseXEdge)_curMatch;
            GRGEN_LGSP.LGSPNode node_rn1 = curMatch._node_rn1;
            GRGEN_LGSP.LGSPNode node_sn1 = curMatch._node_sn1;
            GRGEN_LGSP.LGSPNode node_rn2 = curMatch._node_rn2;
            GRGEN_LGSP.LGSPNode node_sn2 = curMatch._node_sn2;
            graph.SettingAddedNodeNames(grappa_rule_collapseXEdge_addedNodeNames);
            graph.SettingAddedEdgeNames(grappa_rule_collapseXEdge_addedEdgeNames);
            GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv = (GRGEN_LGSP.LGSPGraphProcessingEnvironment)actionEnv;
            // Passes the nodes in the order rn1, sn1, rn2, sn2, matching ApplyXGRS's parameters.
            // Swapping the two nodes of a pair would hand doCollapseNodes its arguments in
            // reverse.
            ApplyXGRS_grappa_rule_collapseXEdge_0(procEnv, (GRGEN_MODEL.IRoomNode)node_rn1, (GRGEN_MODEL.IRoomNode)node_sn1, (GRGEN_MODEL.IRoomNode)node_rn2, (GRGEN_MODEL.IRoomNode)node_sn2);
        }

        /// <summary>
        /// Runs doCollapseNodes twice in a fixed order, first on (rn1, sn1) and then on (rn2, sn2),
        /// and returns true only when both runs found a match. The second Match call comes after
        /// the first Modify, so it sees the graph as already changed by the first step. This
        /// matters because the main pattern allows sn1 and sn2 to be the same node.
        /// </summary>
        public static bool ApplyXGRS_grappa_rule_collapseXEdge_0(GRGEN_LGSP.LGSPGraphProcessingEnvironment procEnv, GRGEN_MODEL.IRoomNode var_rn1, GRGEN_MODEL.IRoomNode var_sn1, GRGEN_MODEL.IRoomNode var_rn2, GRGEN_MODEL.IRoomNode var_sn2)
        {
            // One action singleton serves both steps, so both Match calls go through the same
            // action object.
            Action_doCollapseNodes rule_doCollapseNodes = Action_doCollapseNodes.Instance;

            bool res_first;
            // Looks for a doCollapseNodes match with rn1 and sn1 as parameters. Matched is
            // reported to the environment even when the result is empty.
            GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_first = rule_doCollapseNodes.Match((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, 1, var_rn1, var_sn1);
            procEnv.Matched(matches_first, false);
            // With no match the graph is left untouched and only false is recorded for this step;
            // the second step still runs.
            if (matches_first.Count == 0)
            {
                res_first = false;
            }
            else
            {
                res_first = true;
                // Match statistics are counted only when the environment carries a PerformanceInfo
                // object; without one these counters are skipped.
                if (procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_first.Count;
                procEnv.Finishing(matches_first, false);
                // Only the first match found is applied, whatever the count; any further matches
                // in the result are ignored.
                Rule_doCollapseNodes.IMatch_doCollapseNodes match_first = matches_first.FirstExact;
                rule_doCollapseNodes.Modify((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, match_first);
                // One rewrite is counted per applied step, so a full application adds 0, 1 or 2 to
                // RewritesPerformed.
                if (procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
                procEnv.Finished(matches_first, false);
            }

            bool res_second;
            // The second lookup uses rn2 and sn2 and is attempted whether or not the first step
            // succeeded.
            GRGEN_LIBGR.IMatchesExact<Rule_doCollapseNodes.IMatch_doCollapseNodes> matches_second = rule_doCollapseNodes.Match((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, 1, var_rn2, var_sn2);
            procEnv.Matched(matches_second, false);
            // A miss here makes the whole result false even when the first collapse already
            // changed the graph; nothing from the first step is undone.
            if (matches_second.Count == 0)
            {
                res_second = false;
            }
            else
            {
                res_second = true;
                if (procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.MatchesFound += matches_second.Count;
                procEnv.Finishing(matches_second, false);
                Rule_doCollapseNodes.IMatch_doCollapseNodes match_second = matches_second.FirstExact;
                // Rewrites the graph for the second pair; this is the last graph change the rule
                // makes.
                rule_doCollapseNodes.Modify((GRGEN_LIBGR.IActionExecutionEnvironment)procEnv, match_second);
                if (procEnv.PerformanceInfo != null) procEnv.PerformanceInfo.RewritesPerformed++;
                procEnv.Finished(matches_second, false);
            }

            // Combines both flags with the non-short-circuit &, which gives the same value as &&
            // here because both flags are already computed: true and false yields false, and only
            // true and true yields true.
            return res_first & res_second;
        }

        /// <summary>
        /// Typed view of a main match: the five nodes, the two edges and the three independent
        /// submatches. It has no accessor for the negative patterns, since the main match holds no
        /// negative submatch.
        /// </summary>
        public interface IMatch_grappa_rule_collapseXEdge : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IRoomNode node_sn1 { get; }
            GRGEN_MODEL.IRoomNode node_rn1 { get; }
            GRGEN_MODEL.IRoomNode node_sn2 { get; }
            GRGEN_MODEL.IRoomNode node_rn2 { get; }
            GRGEN_MODEL.IStatusNode node_s { get; }
            GRGEN_MODEL.IXDirectionEdge edge_xde1 { get; }
            GRGEN_MODEL.IXDirectionEdge edge_xde2 { get; }
            /// <summary>
            /// Each independent submatch found during matching is exposed here. For example, idpt_1
            /// gives the Y edges at sn1 and sn2 that passed its AxisID test.
            /// </summary>
            IMatch_grappa_rule_collapseXEdge_idpt_0 idpt_0 { get; }
            IMatch_grappa_rule_collapseXEdge_idpt_1 idpt_1 { get; }
            IMatch_grappa_rule_collapseXEdge_idpt_2 idpt_2 { get; }
            /// <summary>
            /// Lets the match record the match it is nested in; the Match classes below store this
            /// in _matchOfEnclosingPattern.
            /// </summary>
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Typed view of a neg_0 match with its X-then-Y path. The main Match class holds no field
        /// of this type.
        /// </summary>
        public interface IMatch_grappa_rule_collapseXEdge_neg_0 : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IRoomNode node_rn1 { get; }
            GRGEN_MODEL.IRoomNode node__node0 { get; }
            GRGEN_MODEL.IRoomNode node_sn1 { get; }
            GRGEN_MODEL.IXDirectionEdge edge__edge0 { get; }
            GRGEN_MODEL.IYDirectionEdge edge__edge1 { get; }
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Same view for neg_1, with the edge types in Y-then-X order.
        /// </summary>
        public interface IMatch_grappa_rule_collapseXEdge_neg_1 : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IRoomNode node_rn1 { get; }
            GRGEN_MODEL.IRoomNode node__node0 { get; }
            GRGEN_MODEL.IRoomNode node_sn1 { get; }
            GRGEN_MODEL.IYDirectionEdge edge__edge0 { get; }
            GRGEN_MODEL.IXDirectionEdge edge__edge1 { get; }
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Typed view of an idpt_0 match. n1 and n2 are plain INode values because the pattern puts
        /// no type on them.
        /// </summary>
        public interface IMatch_grappa_rule_collapseXEdge_idpt_0 : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IRoomNode node_rn1 { get; }
            GRGEN_LIBGR.INode node_n1 { get; }
            GRGEN_MODEL.IRoomNode node_sn1 { get; }
            GRGEN_LIBGR.INode node_n2 { get; }
            GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
            GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Typed view of an idpt_1 match anchored at sn1 and sn2; both may be one node.
        /// </summary>
        public interface IMatch_grappa_rule_collapseXEdge_idpt_1 : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IRoomNode node_sn1 { get; }
            GRGEN_LIBGR.INode node_n1 { get; }
            GRGEN_MODEL.IRoomNode node_sn2 { get; }
            GRGEN_LIBGR.INode node_n2 { get; }
            GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
            GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Typed view of an idpt_2 match anchored at the distinct rooms rn1 and rn2.
        /// </summary>
        public interface IMatch_grappa_rule_collapseXEdge_idpt_2 : GRGEN_LIBGR.IMatch
        {
            GRGEN_MODEL.IRoomNode node_rn1 { get; }
            GRGEN_LIBGR.INode node_n1 { get; }
            GRGEN_MODEL.IRoomNode node_rn2 { get; }
            GRGEN_LIBGR.INode node_n2 { get; }
            GRGEN_MODEL.IYDirectionEdge edge_yde1 { get; }
            GRGEN_MODEL.IYDirectionEdge edge_yde2 { get; }
            void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
        }

        /// <summary>
        /// Holds the graph elements bound for one main match in untyped LGSP fields and exposes
        /// them through typed properties that cast on every read. It also carries references to the
        /// three independent submatches.
        /// </summary>
        public class Match_grappa_rule_collapseXEdge : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseXEdge>, IMatch_grappa_rule_collapseXEdge, GRGEN_LIBGR.IMatch
        {
            /// <summary>
            /// Each typed property casts the stored LGSPNode on every read; a field holding a node
            /// of another type throws InvalidCastException here.
            /// </summary>
            public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
            public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
            public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
            public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
            public GRGEN_MODEL.IStatusNode node_s { get { return (GRGEN_MODEL.IStatusNode)_node_s; } }
            /// <summary>
            /// Raw fields that the copy constructor copies. Modify reads them directly rather than
            /// through the typed properties.
            /// </summary>
            public GRGEN_LGSP.LGSPNode _node_sn1;
            public GRGEN_LGSP.LGSPNode _node_rn1;
            public GRGEN_LGSP.LGSPNode _node_sn2;
            public GRGEN_LGSP.LGSPNode _node_rn2;
            public GRGEN_LGSP.LGSPNode _node_s;
            /// <summary>
            /// Repeats the node positions, with END_OF_ENUM = 5 as the count. getNodeAt relies on
            /// these values matching the outer enum and the PatternNode order.
            /// </summary>
            public enum grappa_rule_collapseXEdge_NodeNums { sn1 = 0, rn1 = 1, sn2 = 2, rn2 = 3, s = 4, END_OF_ENUM = 5 };
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            /// <summary>
            /// Fixed at 5 to agree with END_OF_ENUM and the five cases in getNodeAt.
            /// </summary>
            public int NumberOfNodes { get { return 5; } }
            /// <summary>
            /// Maps a position to its node, so index 2 returns sn2 and index 4 returns s. Any index
            /// outside 0 to 4, including negative ones, returns null instead of throwing.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_NodeNums.sn1: return _node_sn1;
                    case (int)grappa_rule_collapseXEdge_NodeNums.rn1: return _node_rn1;
                    case (int)grappa_rule_collapseXEdge_NodeNums.sn2: return _node_sn2;
                    case (int)grappa_rule_collapseXEdge_NodeNums.rn2: return _node_rn2;
                    case (int)grappa_rule_collapseXEdge_NodeNums.s: return _node_s;
                    default: return null;
                }
            }

            /// <summary>
            /// Typed edge properties, cast from the raw LGSPEdge fields in the same way as the node
            /// properties.
            /// </summary>
            public GRGEN_MODEL.IXDirectionEdge edge_xde1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde1; } }
            public GRGEN_MODEL.IXDirectionEdge edge_xde2 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge_xde2; } }
            public GRGEN_LGSP.LGSPEdge _edge_xde1;
            public GRGEN_LGSP.LGSPEdge _edge_xde2;
            public enum grappa_rule_collapseXEdge_EdgeNums { xde1 = 0, xde2 = 1, END_OF_ENUM = 2 };
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 2; } }
            /// <summary>
            /// Index 0 gives xde1 and index 1 gives xde2; every other index returns null.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_EdgeNums.xde1: return _edge_xde1;
                    case (int)grappa_rule_collapseXEdge_EdgeNums.xde2: return _edge_xde2;
                    default: return null;
                }
            }

            /// <summary>
            /// The rule has no pattern variables, embedded subpatterns, alternatives or iterateds.
            /// These counts are therefore 0, and each matching getter returns null for every index.
            /// </summary>
            public enum grappa_rule_collapseXEdge_VariableNums { END_OF_ENUM = 0 };
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 0; } }
            public object getVariableAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_SubNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_AltNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_IterNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Independent submatches, one per independent pattern. getIndependentAt returns them
            /// by position 0 to 2.
            /// </summary>
            public IMatch_grappa_rule_collapseXEdge_idpt_0 idpt_0 { get { return _idpt_0; } }
            public IMatch_grappa_rule_collapseXEdge_idpt_1 idpt_1 { get { return _idpt_1; } }
            public IMatch_grappa_rule_collapseXEdge_idpt_2 idpt_2 { get { return _idpt_2; } }
            public IMatch_grappa_rule_collapseXEdge_idpt_0 _idpt_0;
            public IMatch_grappa_rule_collapseXEdge_idpt_1 _idpt_1;
            public IMatch_grappa_rule_collapseXEdge_idpt_2 _idpt_2;
            public enum grappa_rule_collapseXEdge_IdptNums { idpt_0 = 0, idpt_1 = 1, idpt_2 = 2, END_OF_ENUM = 3 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            /// <summary>
            /// Three independents, in the order idpt_0, idpt_1, idpt_2 used both by the enum above
            /// and by the main PatternGraph's independent array.
            /// </summary>
            public int NumberOfIndependents { get { return 3; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_IdptNums.idpt_0: return _idpt_0;
                    case (int)grappa_rule_collapseXEdge_IdptNums.idpt_1: return _idpt_1;
                    case (int)grappa_rule_collapseXEdge_IdptNums.idpt_2: return _idpt_2;
                    default: return null;
                }
            }

            /// <summary>
            /// Reads the static instance field directly, so it throws NullReferenceException if
            /// Rule_grappa_rule_collapseXEdge.Instance has never been read.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseXEdge.instance.pat_grappa_rule_collapseXEdge; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            /// <summary>
            /// Clone uses the copy constructor. The copy refers to the same graph elements and the
            /// same independent submatch objects, not to copies of them.
            /// </summary>
            public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseXEdge(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }

            /// <summary>
            /// Copies every element and independent reference but not _matchOfEnclosingPattern.
            /// That field starts null in the copy until SetMatchOfEnclosingPattern is called.
            /// </summary>
            public Match_grappa_rule_collapseXEdge(Match_grappa_rule_collapseXEdge that)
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
                _idpt_2 = that._idpt_2;
            }
            /// <summary>
            /// Leaves every field null; the fields are public so they can be set one by one after
            /// construction.
            /// </summary>
            public Match_grappa_rule_collapseXEdge()
            {
            }
        }

        /// <summary>
        /// Match holder for neg_0. rn1 and sn1 are the shared room nodes, and _node0 with its two
        /// edges is the path that would veto the main match.
        /// </summary>
        public class Match_grappa_rule_collapseXEdge_neg_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseXEdge_neg_0>, IMatch_grappa_rule_collapseXEdge_neg_0, GRGEN_LIBGR.IMatch
        {
            public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
            public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
            public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
            public GRGEN_LGSP.LGSPNode _node_rn1;
            public GRGEN_LGSP.LGSPNode _node__node0;
            public GRGEN_LGSP.LGSPNode _node_sn1;
            public enum grappa_rule_collapseXEdge_neg_0_NodeNums { rn1 = 0, _node0 = 1, sn1 = 2, END_OF_ENUM = 3 };
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            /// <summary>
            /// Three nodes, matching positions 0 to 2 of the neg_0 node enum; index 3 and beyond
            /// return null.
            /// </summary>
            public int NumberOfNodes { get { return 3; } }
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_neg_0_NodeNums.rn1: return _node_rn1;
                    case (int)grappa_rule_collapseXEdge_neg_0_NodeNums._node0: return _node__node0;
                    case (int)grappa_rule_collapseXEdge_neg_0_NodeNums.sn1: return _node_sn1;
                    default: return null;
                }
            }

            /// <summary>
            /// _edge0 is typed X-direction and _edge1 Y-direction, mirroring the edges of the neg_0
            /// pattern.
            /// </summary>
            public GRGEN_MODEL.IXDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge0; } }
            public GRGEN_MODEL.IYDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge1; } }
            public GRGEN_LGSP.LGSPEdge _edge__edge0;
            public GRGEN_LGSP.LGSPEdge _edge__edge1;
            public enum grappa_rule_collapseXEdge_neg_0_EdgeNums { _edge0 = 0, _edge1 = 1, END_OF_ENUM = 2 };
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 2; } }
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_neg_0_EdgeNums._edge0: return _edge__edge0;
                    case (int)grappa_rule_collapseXEdge_neg_0_EdgeNums._edge1: return _edge__edge1;
                    default: return null;
                }
            }

            /// <summary>
            /// This holder has no variables or nested structures, so the counts that follow are 0
            /// and their getters return null.
            /// </summary>
            public enum grappa_rule_collapseXEdge_neg_0_VariableNums { END_OF_ENUM = 0 };
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 0; } }
            public object getVariableAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_0_SubNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_0_AltNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_0_IterNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_0_IdptNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Points at neg_0 of the shared instance and so has the same requirement that Instance
            /// was read first.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseXEdge.instance.grappa_rule_collapseXEdge_neg_0; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            /// <summary>
            /// Copies the five element references; the link to the enclosing match is not carried
            /// over.
            /// </summary>
            public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseXEdge_neg_0(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }

            public Match_grappa_rule_collapseXEdge_neg_0(Match_grappa_rule_collapseXEdge_neg_0 that)
            {
                _node_rn1 = that._node_rn1;
                _node__node0 = that._node__node0;
                _node_sn1 = that._node_sn1;
                _edge__edge0 = that._edge__edge0;
                _edge__edge1 = that._edge__edge1;
            }
            public Match_grappa_rule_collapseXEdge_neg_0()
            {
            }
        }

        /// <summary>
        /// Match holder for neg_1. It differs from the neg_0 holder only in its edge types:
        /// Y-direction for _edge0 and X-direction for _edge1.
        /// </summary>
        public class Match_grappa_rule_collapseXEdge_neg_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseXEdge_neg_1>, IMatch_grappa_rule_collapseXEdge_neg_1, GRGEN_LIBGR.IMatch
        {
            public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
            public GRGEN_MODEL.IRoomNode node__node0 { get { return (GRGEN_MODEL.IRoomNode)_node__node0; } }
            public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
            public GRGEN_LGSP.LGSPNode _node_rn1;
            public GRGEN_LGSP.LGSPNode _node__node0;
            public GRGEN_LGSP.LGSPNode _node_sn1;
            public enum grappa_rule_collapseXEdge_neg_1_NodeNums { rn1 = 0, _node0 = 1, sn1 = 2, END_OF_ENUM = 3 };
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            public int NumberOfNodes { get { return 3; } }
            /// <summary>
            /// Index 1 returns the intermediate room _node0; out-of-range indices return null.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_neg_1_NodeNums.rn1: return _node_rn1;
                    case (int)grappa_rule_collapseXEdge_neg_1_NodeNums._node0: return _node__node0;
                    case (int)grappa_rule_collapseXEdge_neg_1_NodeNums.sn1: return _node_sn1;
                    default: return null;
                }
            }

            public GRGEN_MODEL.IYDirectionEdge edge__edge0 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge__edge0; } }
            public GRGEN_MODEL.IXDirectionEdge edge__edge1 { get { return (GRGEN_MODEL.IXDirectionEdge)_edge__edge1; } }
            public GRGEN_LGSP.LGSPEdge _edge__edge0;
            public GRGEN_LGSP.LGSPEdge _edge__edge1;
            public enum grappa_rule_collapseXEdge_neg_1_EdgeNums { _edge0 = 0, _edge1 = 1, END_OF_ENUM = 2 };
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 2; } }
            /// <summary>
            /// Index 0 returns the Y edge joining rn1 to _node0, and index 1 the X edge joining
            /// _node0 to sn1.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_neg_1_EdgeNums._edge0: return _edge__edge0;
                    case (int)grappa_rule_collapseXEdge_neg_1_EdgeNums._edge1: return _edge__edge1;
                    default: return null;
                }
            }

            public enum grappa_rule_collapseXEdge_neg_1_VariableNums { END_OF_ENUM = 0 };
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 0; } }
            public object getVariableAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_1_SubNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_1_AltNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_1_IterNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_neg_1_IdptNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Resolves to neg_1 of the singleton; Instance must have been read before.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseXEdge.instance.grappa_rule_collapseXEdge_neg_1; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseXEdge_neg_1(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }

            /// <summary>
            /// Copies all three nodes and both edges by reference.
            /// </summary>
            public Match_grappa_rule_collapseXEdge_neg_1(Match_grappa_rule_collapseXEdge_neg_1 that)
            {
                _node_rn1 = that._node_rn1;
                _node__node0 = that._node__node0;
                _node_sn1 = that._node_sn1;
                _edge__edge0 = that._edge__edge0;
                _edge__edge1 = that._edge__edge1;
            }
            public Match_grappa_rule_collapseXEdge_neg_1()
            {
            }
        }

        /// <summary>
        /// Match holder for idpt_0, kept by the main Match in _idpt_0. Its edges are the Y edges at
        /// rn1 and sn1 whose AxisIDs satisfied yde1 &lt; yde2.
        /// </summary>
        public class Match_grappa_rule_collapseXEdge_idpt_0 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseXEdge_idpt_0>, IMatch_grappa_rule_collapseXEdge_idpt_0, GRGEN_LIBGR.IMatch
        {
            public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
            /// <summary>
            /// n1 and n2 need no cast because the pattern leaves them at the base node type.
            /// </summary>
            public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
            public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
            public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
            public GRGEN_LGSP.LGSPNode _node_rn1;
            public GRGEN_LGSP.LGSPNode _node_n1;
            public GRGEN_LGSP.LGSPNode _node_sn1;
            public GRGEN_LGSP.LGSPNode _node_n2;
            public enum grappa_rule_collapseXEdge_idpt_0_NodeNums { rn1 = 0, n1 = 1, sn1 = 2, n2 = 3, END_OF_ENUM = 4 };
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            public int NumberOfNodes { get { return 4; } }
            /// <summary>
            /// Node order is rn1, n1, sn1, n2, so sn1 is at index 2 here but at index 0 in the main
            /// match.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_idpt_0_NodeNums.rn1: return _node_rn1;
                    case (int)grappa_rule_collapseXEdge_idpt_0_NodeNums.n1: return _node_n1;
                    case (int)grappa_rule_collapseXEdge_idpt_0_NodeNums.sn1: return _node_sn1;
                    case (int)grappa_rule_collapseXEdge_idpt_0_NodeNums.n2: return _node_n2;
                    default: return null;
                }
            }

            public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
            public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
            public GRGEN_LGSP.LGSPEdge _edge_yde1;
            public GRGEN_LGSP.LGSPEdge _edge_yde2;
            public enum grappa_rule_collapseXEdge_idpt_0_EdgeNums { yde1 = 0, yde2 = 1, END_OF_ENUM = 2 };
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 2; } }
            /// <summary>
            /// Index 0 is the Y edge at rn1 and index 1 the Y edge at sn1.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_idpt_0_EdgeNums.yde1: return _edge_yde1;
                    case (int)grappa_rule_collapseXEdge_idpt_0_EdgeNums.yde2: return _edge_yde2;
                    default: return null;
                }
            }

            public enum grappa_rule_collapseXEdge_idpt_0_VariableNums { END_OF_ENUM = 0 };
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 0; } }
            public object getVariableAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_0_SubNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_0_AltNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_0_IterNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_0_IdptNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Resolves to idpt_0 of the singleton, with the same need for Instance to have been
            /// read.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseXEdge.instance.grappa_rule_collapseXEdge_idpt_0; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            /// <summary>
            /// Shallow copy of the element references through the copy constructor below.
            /// </summary>
            public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseXEdge_idpt_0(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }

            public Match_grappa_rule_collapseXEdge_idpt_0(Match_grappa_rule_collapseXEdge_idpt_0 that)
            {
                _node_rn1 = that._node_rn1;
                _node_n1 = that._node_n1;
                _node_sn1 = that._node_sn1;
                _node_n2 = that._node_n2;
                _edge_yde1 = that._edge_yde1;
                _edge_yde2 = that._edge_yde2;
            }
            public Match_grappa_rule_collapseXEdge_idpt_0()
            {
            }
        }

        /// <summary>
        /// Match holder for idpt_1. Here sn1 and sn2 may be the same node, and yde1 and yde2 may
        /// even be one edge, in which case both properties return that edge.
        /// </summary>
        public class Match_grappa_rule_collapseXEdge_idpt_1 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseXEdge_idpt_1>, IMatch_grappa_rule_collapseXEdge_idpt_1, GRGEN_LIBGR.IMatch
        {
            public GRGEN_MODEL.IRoomNode node_sn1 { get { return (GRGEN_MODEL.IRoomNode)_node_sn1; } }
            public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
            public GRGEN_MODEL.IRoomNode node_sn2 { get { return (GRGEN_MODEL.IRoomNode)_node_sn2; } }
            public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
            public GRGEN_LGSP.LGSPNode _node_sn1;
            public GRGEN_LGSP.LGSPNode _node_n1;
            public GRGEN_LGSP.LGSPNode _node_sn2;
            public GRGEN_LGSP.LGSPNode _node_n2;
            public enum grappa_rule_collapseXEdge_idpt_1_NodeNums { sn1 = 0, n1 = 1, sn2 = 2, n2 = 3, END_OF_ENUM = 4 };
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            public int NumberOfNodes { get { return 4; } }
            /// <summary>
            /// Node order is sn1, n1, sn2, n2. When sn1 and sn2 coincide, indices 0 and 2 return
            /// the same node.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_idpt_1_NodeNums.sn1: return _node_sn1;
                    case (int)grappa_rule_collapseXEdge_idpt_1_NodeNums.n1: return _node_n1;
                    case (int)grappa_rule_collapseXEdge_idpt_1_NodeNums.sn2: return _node_sn2;
                    case (int)grappa_rule_collapseXEdge_idpt_1_NodeNums.n2: return _node_n2;
                    default: return null;
                }
            }

            public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
            public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
            public GRGEN_LGSP.LGSPEdge _edge_yde1;
            public GRGEN_LGSP.LGSPEdge _edge_yde2;
            public enum grappa_rule_collapseXEdge_idpt_1_EdgeNums { yde1 = 0, yde2 = 1, END_OF_ENUM = 2 };
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 2; } }
            /// <summary>
            /// Index 0 returns the Y edge at sn1 and index 1 the Y edge at sn2.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_idpt_1_EdgeNums.yde1: return _edge_yde1;
                    case (int)grappa_rule_collapseXEdge_idpt_1_EdgeNums.yde2: return _edge_yde2;
                    default: return null;
                }
            }

            public enum grappa_rule_collapseXEdge_idpt_1_VariableNums { END_OF_ENUM = 0 };
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 0; } }
            public object getVariableAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_1_SubNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_1_AltNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_1_IterNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_1_IdptNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Resolves to idpt_1 of the singleton.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseXEdge.instance.grappa_rule_collapseXEdge_idpt_1; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseXEdge_idpt_1(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }

            /// <summary>
            /// Copies element references only; the enclosing match link stays null in the copy.
            /// </summary>
            public Match_grappa_rule_collapseXEdge_idpt_1(Match_grappa_rule_collapseXEdge_idpt_1 that)
            {
                _node_sn1 = that._node_sn1;
                _node_n1 = that._node_n1;
                _node_sn2 = that._node_sn2;
                _node_n2 = that._node_n2;
                _edge_yde1 = that._edge_yde1;
                _edge_yde2 = that._edge_yde2;
            }
            public Match_grappa_rule_collapseXEdge_idpt_1()
            {
            }
        }

        /// <summary>
        /// Match holder for idpt_2, anchored at the two target rooms rn1 and rn2. Its Y edges
        /// satisfied yde1 == -yde2 with yde1 strictly smaller, for example -2 at rn1 and 2 at rn2.
        /// </summary>
        public class Match_grappa_rule_collapseXEdge_idpt_2 : GRGEN_LGSP.ListElement<Match_grappa_rule_collapseXEdge_idpt_2>, IMatch_grappa_rule_collapseXEdge_idpt_2, GRGEN_LIBGR.IMatch
        {
            public GRGEN_MODEL.IRoomNode node_rn1 { get { return (GRGEN_MODEL.IRoomNode)_node_rn1; } }
            public GRGEN_LIBGR.INode node_n1 { get { return _node_n1; } }
            public GRGEN_MODEL.IRoomNode node_rn2 { get { return (GRGEN_MODEL.IRoomNode)_node_rn2; } }
            public GRGEN_LIBGR.INode node_n2 { get { return _node_n2; } }
            public GRGEN_LGSP.LGSPNode _node_rn1;
            public GRGEN_LGSP.LGSPNode _node_n1;
            public GRGEN_LGSP.LGSPNode _node_rn2;
            public GRGEN_LGSP.LGSPNode _node_n2;
            public enum grappa_rule_collapseXEdge_idpt_2_NodeNums { rn1 = 0, n1 = 1, rn2 = 2, n2 = 3, END_OF_ENUM = 4 };
            public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
            public int NumberOfNodes { get { return 4; } }
            /// <summary>
            /// Node order is rn1, n1, rn2, n2. n1 and n2 may be the same node, so indices 1 and 3
            /// can return one node.
            /// </summary>
            public GRGEN_LIBGR.INode getNodeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_idpt_2_NodeNums.rn1: return _node_rn1;
                    case (int)grappa_rule_collapseXEdge_idpt_2_NodeNums.n1: return _node_n1;
                    case (int)grappa_rule_collapseXEdge_idpt_2_NodeNums.rn2: return _node_rn2;
                    case (int)grappa_rule_collapseXEdge_idpt_2_NodeNums.n2: return _node_n2;
                    default: return null;
                }
            }

            public GRGEN_MODEL.IYDirectionEdge edge_yde1 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde1; } }
            public GRGEN_MODEL.IYDirectionEdge edge_yde2 { get { return (GRGEN_MODEL.IYDirectionEdge)_edge_yde2; } }
            public GRGEN_LGSP.LGSPEdge _edge_yde1;
            public GRGEN_LGSP.LGSPEdge _edge_yde2;
            public enum grappa_rule_collapseXEdge_idpt_2_EdgeNums { yde1 = 0, yde2 = 1, END_OF_ENUM = 2 };
            public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
            public int NumberOfEdges { get { return 2; } }
            /// <summary>
            /// Index 0 returns the Y edge at rn1 and index 1 the Y edge at rn2.
            /// </summary>
            public GRGEN_LIBGR.IEdge getEdgeAt(int index)
            {
                switch (index)
                {
                    case (int)grappa_rule_collapseXEdge_idpt_2_EdgeNums.yde1: return _edge_yde1;
                    case (int)grappa_rule_collapseXEdge_idpt_2_EdgeNums.yde2: return _edge_yde2;
                    default: return null;
                }
            }

            public enum grappa_rule_collapseXEdge_idpt_2_VariableNums { END_OF_ENUM = 0 };
            public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
            public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
            public int NumberOfVariables { get { return 0; } }
            public object getVariableAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_2_SubNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
            public int NumberOfEmbeddedGraphs { get { return 0; } }
            public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_2_AltNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
            public int NumberOfAlternatives { get { return 0; } }
            public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_2_IterNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
            public int NumberOfIterateds { get { return 0; } }
            public GRGEN_LIBGR.IMatches getIteratedAt(int index)
            {
                return null;
            }

            public enum grappa_rule_collapseXEdge_idpt_2_IdptNums { END_OF_ENUM = 0 };
            public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
            public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
            public int NumberOfIndependents { get { return 0; } }
            public GRGEN_LIBGR.IMatch getIndependentAt(int index)
            {
                return null;
            }

            /// <summary>
            /// Resolves to idpt_2 of the singleton; like the other holders, it needs Instance to
            /// have been read before.
            /// </summary>
            public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_grappa_rule_collapseXEdge.instance.grappa_rule_collapseXEdge_idpt_2; } }
            public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
            public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
            public GRGEN_LIBGR.IMatch Clone() { return new Match_grappa_rule_collapseXEdge_idpt_2(this); }
            public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
            public override string ToString() { return "Match of " + Pattern.Name; }

            /// <summary>
            /// Copies the four nodes and two edges; the enclosing match link stays null in the
            /// copy.
            /// </summary>
            public Match_grappa_rule_collapseXEdge_idpt_2(Match_grappa_rule_collapseXEdge_idpt_2 that)
            {
                _node_rn1 = that._node_rn1;
                _node_n1 = that._node_n1;
                _node_rn2 = that._node_rn2;
                _node_n2 = that._node_n2;
                _edge_yde1 = that._edge_yde1;
                _edge_yde2 = that._edge_yde2;
            }
            /// <summary>
            /// Leaves all fields null so that they can be assigned afterwards.
            /// </summary>
            public Match_grappa_rule_collapseXEdge_idpt_2()
            {
            }
        }
    }
}
