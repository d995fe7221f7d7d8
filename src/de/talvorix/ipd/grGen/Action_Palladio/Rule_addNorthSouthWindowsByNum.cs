/*
 * Defines a graph rewrite rule that takes an int targetAxisID and looks for two distinct nodes, o1
 * and o2, each of exact type OrientationNode or PorticoNode. Each of these nodes must have two
 * outgoing YDirectionEdges whose AxisID values are targetAxisID and its negation. The rule also
 * needs a StatusNode whose State, cast to int, equals 50, and it then sets Window to true and Door
 * to false on all four edges. Instance builds the pattern once through the private constructor and
 * initialize, and the matcher reads the result from pat_addNorthSouthWindowsByNum. The matcher
 * fills a Match_addNorthSouthWindowsByNum with the found elements, and Modify then rewrites the
 * attributes of the four edges in that match. No nodes or edges are created or deleted.
 */
using System.Collections.Generic;
using System.Collections;
using GRGEN_LIBGR = de.talvorix.ipd.grGen.libGr;
using GRGEN_EXPR = de.talvorix.ipd.grGen.expression;
using GRGEN_LGSP = de.talvorix.ipd.grGen.lgsp;
using GRGEN_MODEL = de.talvorix.ipd.grGen.Model_Palladio;
using GRGEN_ACTIONS = de.talvorix.ipd.grGen.Action_Palladio;

namespace de.talvorix.ipd.grGen.Action_Palladio
{
	/// <summary>
	/// Holds both the pattern description and the rewrite for the rule. All shared state lives in
	/// static fields and in the one instance reached through Instance.
	/// </summary>
	public class Rule_addNorthSouthWindowsByNum : GRGEN_LGSP.LGSPRulePattern
	{
		/// <summary>
		/// Lazily created singleton. It stays null until Instance is first read, and the nested
		/// Match class reads this field directly.
		/// </summary>
		private static Rule_addNorthSouthWindowsByNum instance;
		/// <summary>
		/// Builds the rule on first access: the constructor sets the signature and initialize then
		/// builds the pattern graph. Every later read returns the same object. The null check and
		/// the assignment are not guarded against concurrent first reads.
		/// </summary>
		public static Rule_addNorthSouthWindowsByNum Instance { get { if (instance==null) { instance = new Rule_addNorthSouthWindowsByNum(); instance.initialize(); } return instance; } }
	
		public enum addNorthSouthWindowsByNum_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s };
		/// <summary>
		/// Edge order yde11, yde12, yde21, yde22 is 0 to 3 and matches the PatternEdge array and
		/// the 4x4 edge matrix.
		/// </summary>
		public enum addNorthSouthWindowsByNum_EdgeNums { @yde11, @yde12, @yde21, @yde22 };
		/// <summary>
		/// Single input variable at index 0, matching the inputs array set in the constructor.
		/// </summary>
		public enum addNorthSouthWindowsByNum_VariableNums { @targetAxisID };
		/// <summary>
		/// Allowed type arrays for each pattern element. Nothing in this class assigns them, so
		/// they are passed to the PatternNode and PatternEdge constructors still holding their
		/// initial null value.
		/// </summary>
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_o1_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_rn11_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_rn12_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_o2_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_rn21_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_rn22_AllowedTypes = null;
		public static GRGEN_LIBGR.NodeType[] addNorthSouthWindowsByNum_node_s_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindowsByNum_edge_yde11_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindowsByNum_edge_yde12_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindowsByNum_edge_yde21_AllowedTypes = null;
		public static GRGEN_LIBGR.EdgeType[] addNorthSouthWindowsByNum_edge_yde22_AllowedTypes = null;
		/// <summary>
		/// Boolean type flags that go along with the AllowedTypes arrays. They are likewise left
		/// null here and handed unchanged to the pattern elements.
		/// </summary>
		public static bool[] addNorthSouthWindowsByNum_node_o1_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_node_rn11_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_node_rn12_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_node_o2_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_node_rn21_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_node_rn22_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_node_s_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_edge_yde11_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_edge_yde12_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_edge_yde21_IsAllowedType = null;
		public static bool[] addNorthSouthWindowsByNum_edge_yde22_IsAllowedType = null;
		/// <summary>
		/// The pattern graph built by initialize. It is also assigned to the inherited
		/// patternGraph, and Match.Pattern returns it.
		/// </summary>
		public GRGEN_LGSP.PatternGraph pat_addNorthSouthWindowsByNum;

		/// <summary>
		/// Both name arrays are empty because the rewrite adds no nodes or edges. Modify passes
		/// them to the graph before it changes anything.
		/// </summary>
		private static string[] addNorthSouthWindowsByNum_addedNodeNames = new string[] {  };
		private static string[] addNorthSouthWindowsByNum_addedEdgeNames = new string[] {  };


		/// <summary>
		/// Sets only the rule signature: its name, one int input, and no defs or outputs. The
		/// pattern is built later by initialize, which Instance calls right after this constructor.
		/// </summary>
		private Rule_addNorthSouthWindowsByNum()
		{
			name = "addNorthSouthWindowsByNum";

			// The single input is typed int. Its name must equal the name given to the
			// PatternVariable in initialize so that the conditions can find the input value.
			inputs = new GRGEN_LIBGR.GrGenType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), };
			inputNames = new string[] { "addNorthSouthWindowsByNum_var_targetAxisID",  };
			// The rule declares no def variables and no outputs, so applying it returns no values.
			defs = new GRGEN_LIBGR.GrGenType[] {  };
			defNames = new string[] {  };
			outputs = new GRGEN_LIBGR.GrGenType[] {  };
		}
		/// <summary>
		/// Builds every pattern element, attaches the ten conditions, and wires edges to their end
		/// nodes. Elements must exist before the PatternGraph is constructed, and the graph must
		/// exist before edge endpoints and pointOfDefinition can refer to it.
		/// </summary>
		private void initialize()
		{
			// All entries are false, so no two pattern nodes may share a graph node across nested
			// patterns. The local matrix passed to PatternGraph below decides sharing inside this
			// pattern.
			bool[,] addNorthSouthWindowsByNum_isNodeHomomorphicGlobal = new bool[7, 7] {
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
				{ false, false, false, false, false, false, false, },
			};
			// Same as the node matrix above, but for the four edges: all entries are false.
			bool[,] addNorthSouthWindowsByNum_isEdgeHomomorphicGlobal = new bool[4, 4] {
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
				{ false, false, false, false, },
			};
			// No element is marked totally homomorphic, so every pattern element stays subject to
			// the distinctness matrices.
			bool[] addNorthSouthWindowsByNum_isNodeTotallyHomomorphic = new bool[7] { false, false, false, false, false, false, false, };
			bool[] addNorthSouthWindowsByNum_isEdgeTotallyHomomorphic = new bool[4] { false, false, false, false, };
			// Pattern variable for targetAxisID. Its first name is the one that cond_3 and cond_4
			// use to read the input.
			GRGEN_LGSP.PatternVariable addNorthSouthWindowsByNum_var_targetAxisID = new GRGEN_LGSP.PatternVariable(GRGEN_LIBGR.VarType.GetVarType(typeof(int)), "addNorthSouthWindowsByNum_var_targetAxisID", "targetAxisID", 0, false, null);
			// o1 is declared as plain Node, so any node type passes the type step. cond_2 then
			// limits its exact type to OrientationNode or PorticoNode.
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_o1 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addNorthSouthWindowsByNum_node_o1", "o1", addNorthSouthWindowsByNum_node_o1_AllowedTypes, addNorthSouthWindowsByNum_node_o1_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn11 and rn12 are RoomNodes reached from o1. The local node matrix lets both names
			// bind to the same graph node.
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_rn11 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindowsByNum_node_rn11", "rn11", addNorthSouthWindowsByNum_node_rn11_AllowedTypes, addNorthSouthWindowsByNum_node_rn11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_rn12 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindowsByNum_node_rn12", "rn12", addNorthSouthWindowsByNum_node_rn12_AllowedTypes, addNorthSouthWindowsByNum_node_rn12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_o2 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@Node, "GRGEN_LIBGR.INode", "addNorthSouthWindowsByNum_node_o2", "o2", addNorthSouthWindowsByNum_node_o2_AllowedTypes, addNorthSouthWindowsByNum_node_o2_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// rn21 and rn22 are the RoomNodes reached from o2. Like rn11 and rn12, these two may
			// coincide.
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_rn21 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindowsByNum_node_rn21", "rn21", addNorthSouthWindowsByNum_node_rn21_AllowedTypes, addNorthSouthWindowsByNum_node_rn21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_rn22 = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@RoomNode, "GRGEN_MODEL.IRoomNode", "addNorthSouthWindowsByNum_node_rn22", "rn22", addNorthSouthWindowsByNum_node_rn22_AllowedTypes, addNorthSouthWindowsByNum_node_rn22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// The StatusNode has no edges in the pattern, so it can be any StatusNode in the graph
			// whose State passes cond_0.
			GRGEN_LGSP.PatternNode addNorthSouthWindowsByNum_node_s = new GRGEN_LGSP.PatternNode((int) GRGEN_MODEL.NodeTypes.@StatusNode, "GRGEN_MODEL.IStatusNode", "addNorthSouthWindowsByNum_node_s", "s", addNorthSouthWindowsByNum_node_s_AllowedTypes, addNorthSouthWindowsByNum_node_s_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// All four edges are YDirectionEdges. Their sources and targets are set after the
			// PatternGraph is built, using edgeToSourceNode and edgeToTargetNode.
			GRGEN_LGSP.PatternEdge addNorthSouthWindowsByNum_edge_yde11 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde11", "yde11", addNorthSouthWindowsByNum_edge_yde11_AllowedTypes, addNorthSouthWindowsByNum_edge_yde11_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthWindowsByNum_edge_yde12 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde12", "yde12", addNorthSouthWindowsByNum_edge_yde12_AllowedTypes, addNorthSouthWindowsByNum_edge_yde12_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthWindowsByNum_edge_yde21 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde21", "yde21", addNorthSouthWindowsByNum_edge_yde21_AllowedTypes, addNorthSouthWindowsByNum_edge_yde21_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			GRGEN_LGSP.PatternEdge addNorthSouthWindowsByNum_edge_yde22 = new GRGEN_LGSP.PatternEdge(false, (int) GRGEN_MODEL.EdgeTypes.@YDirectionEdge, "GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde22", "yde22", addNorthSouthWindowsByNum_edge_yde22_AllowedTypes, addNorthSouthWindowsByNum_edge_yde22_IsAllowedType, 5.5F, -1, false, null, null, null, null, null, false);
			// cond_0: State of s is cast to int and must equal 50. The condition reads only node
			// s.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_0 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Cast("int", new GRGEN_EXPR.Qualification("GRGEN_MODEL.IStatusNode", "addNorthSouthWindowsByNum_node_s", "State"), false), new GRGEN_EXPR.Constant("50")),
				new string[] { "addNorthSouthWindowsByNum_node_s" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_1: the dynamic type of o2 must equal either OrientationNode or PorticoNode.
			// This is a test of type identity, so a node of any other type is rejected even though
			// o2 is declared as Node.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_1 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindowsByNum_node_o2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindowsByNum_node_o2"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new string[] { "addNorthSouthWindowsByNum_node_o2" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_2: the same exact-type test as cond_1, applied to o1.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_2 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.LOG_OR(new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindowsByNum_node_o1"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_OrientationNode.typeVar")), new GRGEN_EXPR.EQ(new GRGEN_EXPR.Typeof("addNorthSouthWindowsByNum_node_o1"), new GRGEN_EXPR.Constant("GRGEN_MODEL.NodeType_PorticoNode.typeVar"))),
				new string[] { "addNorthSouthWindowsByNum_node_o1" },
				new string[] { },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_3: targetAxisID must not be 0. With 0, cond_4 and cond_5 would give both edges
			// from o1 AxisID 0, so they would not have opposite values.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_3 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.NE(new GRGEN_EXPR.VariableExpression("addNorthSouthWindowsByNum_var_targetAxisID"), new GRGEN_EXPR.Constant("0")),
				new string[] { },
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_var_targetAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), }
			);
			// cond_4: yde11.AxisID must equal the input. For example, with targetAxisID = 3 this
			// gives yde11.AxisID = 3.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_4 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde11", "AxisID"), new GRGEN_EXPR.VariableExpression("addNorthSouthWindowsByNum_var_targetAxisID")),
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_edge_yde11" },
				new string[] { "addNorthSouthWindowsByNum_var_targetAxisID" },
				new GRGEN_LIBGR.VarType[] { GRGEN_LIBGR.VarType.GetVarType(typeof(int)), }
			);
			// cond_5: yde11.AxisID == yde12.AxisID * -1. Continuing the example, yde12.AxisID must
			// be -3, so the two edges from o1 carry opposite axis values.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_5 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde11", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde12", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_edge_yde11", "addNorthSouthWindowsByNum_edge_yde12" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_6: yde21.AxisID must equal yde11.AxisID, so the first edge from o2 is on the
			// same axis value. In the example it is 3.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_6 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde11", "AxisID"), new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde21", "AxisID")),
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_edge_yde11", "addNorthSouthWindowsByNum_edge_yde21" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_7: yde21.AxisID == yde22.AxisID * -1, which gives yde22.AxisID = -3 in the
			// example. The four values are therefore 3, -3, 3, -3.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_7 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde21", "AxisID"), new GRGEN_EXPR.MUL(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde22", "AxisID"), new GRGEN_EXPR.Constant("-1"))),
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_edge_yde21", "addNorthSouthWindowsByNum_edge_yde22" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_8: yde11 must not already have Window set. Only yde11 is tested, so the other
			// three edges can match whatever their Window value is.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_8 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde11", "Window"), new GRGEN_EXPR.Constant("false")),
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_edge_yde11" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// cond_9: yde11 must have Wall set to true. As with cond_8, Wall on the other three
			// edges is not constrained.
			GRGEN_LGSP.PatternCondition addNorthSouthWindowsByNum_cond_9 = new GRGEN_LGSP.PatternCondition(
				(GRGEN_EXPR.IExpression)new GRGEN_EXPR.EQ(new GRGEN_EXPR.Qualification("GRGEN_MODEL.IYDirectionEdge", "addNorthSouthWindowsByNum_edge_yde11", "Wall"), new GRGEN_EXPR.Constant("true")),
				new string[] { },
				new string[] { "addNorthSouthWindowsByNum_edge_yde11" },
				new string[] { },
				new GRGEN_LIBGR.VarType[] {  }
			);
			// Assembles the pattern graph. The 7x7 node matrix marks true only on the diagonal and
			// on the pairs rn11/rn12 and rn21/rn22, so only those pairs may bind to the same graph
			// node. The diagonal-only 4x4 edge matrix forces four distinct edges. o1 and o2 must
			// therefore be different nodes, and yde11 and yde12 different edges even when rn11 and
			// rn12 coincide.
			pat_addNorthSouthWindowsByNum = new GRGEN_LGSP.PatternGraph(
				"addNorthSouthWindowsByNum",
				"",
				false, false,
				new GRGEN_LGSP.PatternNode[] { addNorthSouthWindowsByNum_node_o1, addNorthSouthWindowsByNum_node_rn11, addNorthSouthWindowsByNum_node_rn12, addNorthSouthWindowsByNum_node_o2, addNorthSouthWindowsByNum_node_rn21, addNorthSouthWindowsByNum_node_rn22, addNorthSouthWindowsByNum_node_s }, 
				new GRGEN_LGSP.PatternEdge[] { addNorthSouthWindowsByNum_edge_yde11, addNorthSouthWindowsByNum_edge_yde12, addNorthSouthWindowsByNum_edge_yde21, addNorthSouthWindowsByNum_edge_yde22 }, 
				new GRGEN_LGSP.PatternVariable[] { addNorthSouthWindowsByNum_var_targetAxisID }, 
				new GRGEN_LGSP.PatternGraphEmbedding[] {  }, 
				new GRGEN_LGSP.Alternative[] {  }, 
				new GRGEN_LGSP.Iterated[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternGraph[] {  }, 
				new GRGEN_LGSP.PatternCondition[] { addNorthSouthWindowsByNum_cond_0, addNorthSouthWindowsByNum_cond_1, addNorthSouthWindowsByNum_cond_2, addNorthSouthWindowsByNum_cond_3, addNorthSouthWindowsByNum_cond_4, addNorthSouthWindowsByNum_cond_5, addNorthSouthWindowsByNum_cond_6, addNorthSouthWindowsByNum_cond_7, addNorthSouthWindowsByNum_cond_8, addNorthSouthWindowsByNum_cond_9 }, 
				new GRGEN_LGSP.PatternYielding[] {  },
				new bool[7, 7] {
					{ true, false, false, false, false, false, false, },
					{ false, true, true, false, false, false, false, },
					{ false, true, true, false, false, false, false, },
					{ false, false, false, true, false, false, false, },
					{ false, false, false, false, true, true, false, },
					{ false, false, false, false, true, true, false, },
					{ false, false, false, false, false, false, true, },
				},
				new bool[4, 4] {
					{ true, false, false, false, },
					{ false, true, false, false, },
					{ false, false, true, false, },
					{ false, false, false, true, },
				},
				addNorthSouthWindowsByNum_isNodeHomomorphicGlobal,
				addNorthSouthWindowsByNum_isEdgeHomomorphicGlobal,
				addNorthSouthWindowsByNum_isNodeTotallyHomomorphic,
				addNorthSouthWindowsByNum_isEdgeTotallyHomomorphic
			);
			// Connects the edges: yde11 and yde12 both leave o1, and yde21 and yde22 both leave
			// o2. Each edge goes to its own room node name.
			pat_addNorthSouthWindowsByNum.edgeToSourceNode.Add(addNorthSouthWindowsByNum_edge_yde11, addNorthSouthWindowsByNum_node_o1);
			pat_addNorthSouthWindowsByNum.edgeToTargetNode.Add(addNorthSouthWindowsByNum_edge_yde11, addNorthSouthWindowsByNum_node_rn11);
			pat_addNorthSouthWindowsByNum.edgeToSourceNode.Add(addNorthSouthWindowsByNum_edge_yde12, addNorthSouthWindowsByNum_node_o1);
			pat_addNorthSouthWindowsByNum.edgeToTargetNode.Add(addNorthSouthWindowsByNum_edge_yde12, addNorthSouthWindowsByNum_node_rn12);
			pat_addNorthSouthWindowsByNum.edgeToSourceNode.Add(addNorthSouthWindowsByNum_edge_yde21, addNorthSouthWindowsByNum_node_o2);
			pat_addNorthSouthWindowsByNum.edgeToTargetNode.Add(addNorthSouthWindowsByNum_edge_yde21, addNorthSouthWindowsByNum_node_rn21);
			pat_addNorthSouthWindowsByNum.edgeToSourceNode.Add(addNorthSouthWindowsByNum_edge_yde22, addNorthSouthWindowsByNum_node_o2);
			pat_addNorthSouthWindowsByNum.edgeToTargetNode.Add(addNorthSouthWindowsByNum_edge_yde22, addNorthSouthWindowsByNum_node_rn22);
			// Marks each element as defined in this pattern. This is done after the PatternGraph
			// exists because the graph is the value being assigned.
			addNorthSouthWindowsByNum_node_o1.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_node_rn11.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_node_rn12.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_node_o2.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_node_rn21.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_node_rn22.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_node_s.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_edge_yde11.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_edge_yde12.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_edge_yde21.pointOfDefinition = pat_addNorthSouthWindowsByNum;
			addNorthSouthWindowsByNum_edge_yde22.pointOfDefinition = pat_addNorthSouthWindowsByNum;

			// Exposes the pattern through the inherited patternGraph field as well as through
			// pat_addNorthSouthWindowsByNum.
			patternGraph = pat_addNorthSouthWindowsByNum;
		}

		/// <summary>
		/// Rewrites one match: it sets Window to true on all four matched edges and then sets Door
		/// to false on the same four. Only edge attributes change. Matched nodes and the input
		/// variable are not read, and the method returns no outputs.
		/// </summary>
		public void Modify(GRGEN_LGSP.LGSPActionExecutionEnvironment actionEnv, GRGEN_LIBGR.IMatch _curMatch)
		{
			GRGEN_LGSP.LGSPGraph graph = actionEnv.graph;
			// The cast only works if the caller passes a match found for this rule.
			Match_addNorthSouthWindowsByNum curMatch = (Match_addNorthSouthWindowsByNum)_curMatch;
			// The LGSPEdge references are the objects given to the graph's change notification.
			// The typed IYDirectionEdge views of the same edges are used for the assignments.
			GRGEN_LGSP.LGSPEdge edge_yde11 = curMatch._edge_yde11;
			GRGEN_LGSP.LGSPEdge edge_yde12 = curMatch._edge_yde12;
			GRGEN_LGSP.LGSPEdge edge_yde21 = curMatch._edge_yde21;
			GRGEN_LGSP.LGSPEdge edge_yde22 = curMatch._edge_yde22;
			GRGEN_MODEL.@IYDirectionEdge var_edge_yde11 = curMatch.edge_yde11;
			GRGEN_MODEL.@IYDirectionEdge var_edge_yde12 = curMatch.edge_yde12;
			GRGEN_MODEL.@IYDirectionEdge var_edge_yde21 = curMatch.edge_yde21;
			GRGEN_MODEL.@IYDirectionEdge var_edge_yde22 = curMatch.edge_yde22;
			// Hands over the empty name arrays, because this rewrite adds nothing to the graph.
			graph.SettingAddedNodeNames( addNorthSouthWindowsByNum_addedNodeNames );
			graph.SettingAddedEdgeNames( addNorthSouthWindowsByNum_addedEdgeNames );
			// Each attribute write is a pair. First the graph is notified with the edge, the
			// attribute type taken from DirectionEdge and the new value. The value is written only
			// after that, so a listener still sees the old value during the notification. Dropping
			// the notification would change the attribute without the graph being told.
			bool local_cast_18 = true;
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_18, null);
			var_edge_yde11.@Window = local_cast_18;
			bool local_cast_19 = true;
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_19, null);
			var_edge_yde12.@Window = local_cast_19;
			bool local_cast_20 = true;
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_20, null);
			var_edge_yde21.@Window = local_cast_20;
			bool local_cast_21 = true;
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Window, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_21, null);
			var_edge_yde22.@Window = local_cast_21;
			// The second group clears Door on the same four edges, using the same
			// notify-then-assign order as for Window.
			bool local_cast_22 = false;
			graph.ChangingEdgeAttribute(edge_yde11, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_22, null);
			var_edge_yde11.@Door = local_cast_22;
			bool local_cast_23 = false;
			graph.ChangingEdgeAttribute(edge_yde12, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_23, null);
			var_edge_yde12.@Door = local_cast_23;
			bool local_cast_24 = false;
			graph.ChangingEdgeAttribute(edge_yde21, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_24, null);
			var_edge_yde21.@Door = local_cast_24;
			bool local_cast_25 = false;
			graph.ChangingEdgeAttribute(edge_yde22, GRGEN_MODEL.EdgeType_DirectionEdge.AttributeType_Door, GRGEN_LIBGR.AttributeChangeType.Assign, local_cast_25, null);
			var_edge_yde22.@Door = local_cast_25;
			return;
		}

		//
		// IMatch_addNorthSouthWindowsByNum interface
		//
		public interface IMatch_addNorthSouthWindowsByNum : GRGEN_LIBGR.IMatch
		{
			/// <summary>
			/// Typed read-only view of a match: the seven nodes, the four edges and the input value
			/// under their pattern names.
			/// </summary>
			GRGEN_LIBGR.INode node_o1 { get; }
			GRGEN_MODEL.@IRoomNode node_rn11 { get; }
			GRGEN_MODEL.@IRoomNode node_rn12 { get; }
			GRGEN_LIBGR.INode node_o2 { get; }
			GRGEN_MODEL.@IRoomNode node_rn21 { get; }
			GRGEN_MODEL.@IRoomNode node_rn22 { get; }
			GRGEN_MODEL.@IStatusNode node_s { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde11 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde12 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde21 { get; }
			GRGEN_MODEL.@IYDirectionEdge edge_yde22 { get; }
			/// <summary>
			/// Value of the targetAxisID input that was used when this match was found.
			/// </summary>
			int var_targetAxisID { get; }
			/// <summary>
			/// Stores the match of an enclosing pattern. Nothing in this class calls it.
			/// </summary>
			void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern);
		}

		//
		// Match_addNorthSouthWindowsByNum
		//
		public class Match_addNorthSouthWindowsByNum : GRGEN_LGSP.ListElement<Match_addNorthSouthWindowsByNum>, IMatch_addNorthSouthWindowsByNum, GRGEN_LIBGR.IMatch
		{
			/// <summary>
			/// The typed getters cast the raw LGSP fields to the model interfaces. o1 and o2 stay
			/// INode because their declared pattern type is plain Node.
			/// </summary>
			public GRGEN_LIBGR.INode node_o1 { get { return _node_o1; } }
			public GRGEN_MODEL.@IRoomNode node_rn11 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn11; } }
			public GRGEN_MODEL.@IRoomNode node_rn12 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn12; } }
			public GRGEN_LIBGR.INode node_o2 { get { return _node_o2; } }
			public GRGEN_MODEL.@IRoomNode node_rn21 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn21; } }
			public GRGEN_MODEL.@IRoomNode node_rn22 { get { return (GRGEN_MODEL.@IRoomNode)_node_rn22; } }
			public GRGEN_MODEL.@IStatusNode node_s { get { return (GRGEN_MODEL.@IStatusNode)_node_s; } }
			/// <summary>
			/// Raw node fields filled by the matcher. The typed getters and getNodeAt both read
			/// from these.
			/// </summary>
			public GRGEN_LGSP.LGSPNode _node_o1;
			public GRGEN_LGSP.LGSPNode _node_rn11;
			public GRGEN_LGSP.LGSPNode _node_rn12;
			public GRGEN_LGSP.LGSPNode _node_o2;
			public GRGEN_LGSP.LGSPNode _node_rn21;
			public GRGEN_LGSP.LGSPNode _node_rn22;
			public GRGEN_LGSP.LGSPNode _node_s;
			/// <summary>
			/// Same order as the rule's node enum, plus END_OF_ENUM, which equals 7, the node
			/// count.
			/// </summary>
			public enum addNorthSouthWindowsByNum_NodeNums { @o1, @rn11, @rn12, @o2, @rn21, @rn22, @s, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.INode> Nodes { get { return new GRGEN_LGSP.Nodes_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.INode> NodesEnumerator { get { return new GRGEN_LGSP.Nodes_Enumerator(this); } }
			/// <summary>
			/// Fixed at 7, one for each node in the pattern.
			/// </summary>
			public int NumberOfNodes { get { return 7; } }
			/// <summary>
			/// Maps an index from the enum to its node, so index 3 returns o2. Any index outside 0
			/// to 6 falls to the default case and returns null.
			/// </summary>
			public GRGEN_LIBGR.INode getNodeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthWindowsByNum_NodeNums.@o1: return _node_o1;
				case (int)addNorthSouthWindowsByNum_NodeNums.@rn11: return _node_rn11;
				case (int)addNorthSouthWindowsByNum_NodeNums.@rn12: return _node_rn12;
				case (int)addNorthSouthWindowsByNum_NodeNums.@o2: return _node_o2;
				case (int)addNorthSouthWindowsByNum_NodeNums.@rn21: return _node_rn21;
				case (int)addNorthSouthWindowsByNum_NodeNums.@rn22: return _node_rn22;
				case (int)addNorthSouthWindowsByNum_NodeNums.@s: return _node_s;
				default: return null;
				}
			}
			
			/// <summary>
			/// Typed edge views. Each casts the raw LGSPEdge field to IYDirectionEdge.
			/// </summary>
			public GRGEN_MODEL.@IYDirectionEdge edge_yde11 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde11; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde12 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde12; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde21 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde21; } }
			public GRGEN_MODEL.@IYDirectionEdge edge_yde22 { get { return (GRGEN_MODEL.@IYDirectionEdge)_edge_yde22; } }
			/// <summary>
			/// Raw edge fields. Modify reads these for the change notifications.
			/// </summary>
			public GRGEN_LGSP.LGSPEdge _edge_yde11;
			public GRGEN_LGSP.LGSPEdge _edge_yde12;
			public GRGEN_LGSP.LGSPEdge _edge_yde21;
			public GRGEN_LGSP.LGSPEdge _edge_yde22;
			/// <summary>
			/// Follows the pattern's edge order. END_OF_ENUM equals 4, the edge count.
			/// </summary>
			public enum addNorthSouthWindowsByNum_EdgeNums { @yde11, @yde12, @yde21, @yde22, END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IEdge> Edges { get { return new GRGEN_LGSP.Edges_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IEdge> EdgesEnumerator { get { return new GRGEN_LGSP.Edges_Enumerator(this); } }
			public int NumberOfEdges { get { return 4; } }
			/// <summary>
			/// Index 0 to 3 returns yde11 to yde22; any other index returns null.
			/// </summary>
			public GRGEN_LIBGR.IEdge getEdgeAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthWindowsByNum_EdgeNums.@yde11: return _edge_yde11;
				case (int)addNorthSouthWindowsByNum_EdgeNums.@yde12: return _edge_yde12;
				case (int)addNorthSouthWindowsByNum_EdgeNums.@yde21: return _edge_yde21;
				case (int)addNorthSouthWindowsByNum_EdgeNums.@yde22: return _edge_yde22;
				default: return null;
				}
			}
			
			public int var_targetAxisID { get { return _var_targetAxisID; } }
			/// <summary>
			/// Holds the input value copied into the match.
			/// </summary>
			public int _var_targetAxisID;
			public enum addNorthSouthWindowsByNum_VariableNums { @targetAxisID, END_OF_ENUM };
			public IEnumerable<object> Variables { get { return new GRGEN_LGSP.Variables_Enumerable(this); } }
			public IEnumerator<object> VariablesEnumerator { get { return new GRGEN_LGSP.Variables_Enumerator(this); } }
			public int NumberOfVariables { get { return 1; } }
			/// <summary>
			/// Index 0 returns targetAxisID boxed as an object; any other index returns null.
			/// </summary>
			public object getVariableAt(int index)
			{
				switch(index) {
				case (int)addNorthSouthWindowsByNum_VariableNums.@targetAxisID: return _var_targetAxisID;
				default: return null;
				}
			}
			
			/// <summary>
			/// The pattern has no subpatterns, so the count is 0 and every lookup returns null. The
			/// same holds for alternatives, iterateds and independents below.
			/// </summary>
			public enum addNorthSouthWindowsByNum_SubNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> EmbeddedGraphs { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> EmbeddedGraphsEnumerator { get { return new GRGEN_LGSP.EmbeddedGraphs_Enumerator(this); } }
			public int NumberOfEmbeddedGraphs { get { return 0; } }
			public GRGEN_LIBGR.IMatch getEmbeddedGraphAt(int index)
			{
				return null;
			}
			
			/// <summary>
			/// No alternatives in this pattern: the count is 0 and getAlternativeAt always returns
			/// null.
			/// </summary>
			public enum addNorthSouthWindowsByNum_AltNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Alternatives { get { return new GRGEN_LGSP.Alternatives_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> AlternativesEnumerator { get { return new GRGEN_LGSP.Alternatives_Enumerator(this); } }
			public int NumberOfAlternatives { get { return 0; } }
			public GRGEN_LIBGR.IMatch getAlternativeAt(int index)
			{
				return null;
			}
			
			/// <summary>
			/// No iterated parts: the count is 0 and getIteratedAt always returns null.
			/// </summary>
			public enum addNorthSouthWindowsByNum_IterNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatches> Iterateds { get { return new GRGEN_LGSP.Iterateds_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatches> IteratedsEnumerator { get { return new GRGEN_LGSP.Iterateds_Enumerator(this); } }
			public int NumberOfIterateds { get { return 0; } }
			public GRGEN_LIBGR.IMatches getIteratedAt(int index)
			{
				return null;
			}
			
			/// <summary>
			/// No independent parts: the count is 0 and getIndependentAt always returns null.
			/// </summary>
			public enum addNorthSouthWindowsByNum_IdptNums { END_OF_ENUM };
			public IEnumerable<GRGEN_LIBGR.IMatch> Independents { get { return new GRGEN_LGSP.Independents_Enumerable(this); } }
			public IEnumerator<GRGEN_LIBGR.IMatch> IndependentsEnumerator { get { return new GRGEN_LGSP.Independents_Enumerator(this); } }
			public int NumberOfIndependents { get { return 0; } }
			public GRGEN_LIBGR.IMatch getIndependentAt(int index)
			{
				return null;
			}
			
			/// <summary>
			/// Reads the static instance field directly instead of going through Instance. It
			/// relies on the rule having been created before any match exists.
			/// </summary>
			public GRGEN_LIBGR.IPatternGraph Pattern { get { return Rule_addNorthSouthWindowsByNum.instance.pat_addNorthSouthWindowsByNum; } }
			public GRGEN_LIBGR.IMatch MatchOfEnclosingPattern { get { return _matchOfEnclosingPattern; } }
			/// <summary>
			/// Set only through SetMatchOfEnclosingPattern. It stays null otherwise.
			/// </summary>
			public GRGEN_LIBGR.IMatch _matchOfEnclosingPattern;
			/// <summary>
			/// Copies through the copy constructor, so the clone holds the same node and edge
			/// references and the same targetAxisID.
			/// </summary>
			public GRGEN_LIBGR.IMatch Clone() { return new Match_addNorthSouthWindowsByNum(this); }
			public void SetMatchOfEnclosingPattern(GRGEN_LIBGR.IMatch matchOfEnclosingPattern) { _matchOfEnclosingPattern = matchOfEnclosingPattern; }
			/// <summary>
			/// Gives the text "Match of " followed by the pattern name, for example "Match of
			/// addNorthSouthWindowsByNum".
			/// </summary>
			public override string ToString() { return "Match of " + Pattern.Name; }

			/// <summary>
			/// Copies every element field and the variable one by one. _matchOfEnclosingPattern is
			/// not copied, so a clone starts with it unset.
			/// </summary>
			public Match_addNorthSouthWindowsByNum(Match_addNorthSouthWindowsByNum that)
			{
				_node_o1 = that._node_o1;
				_node_rn11 = that._node_rn11;
				_node_rn12 = that._node_rn12;
				_node_o2 = that._node_o2;
				_node_rn21 = that._node_rn21;
				_node_rn22 = that._node_rn22;
				_node_s = that._node_s;
				_edge_yde11 = that._edge_yde11;
				_edge_yde12 = that._edge_yde12;
				_edge_yde21 = that._edge_yde21;
				_edge_yde22 = that._edge_yde22;
				_var_targetAxisID = that._var_targetAxisID;
			}
			/// <summary>
			/// Creates an empty match whose fields are all null or 0 until the matcher fills them.
			/// </summary>
			public Match_addNorthSouthWindowsByNum()
			{
			}
		}
	}
}
