// A small working replacement for the graph-rewrite runtime the grammar was generated against:
// the graph of namespace de.talvorix.ipd.grGen.lgsp. Nodes and edges sit in one ring per exact
// type, each with a sentinel head; every node also heads a ring of its outgoing and one of its
// incoming edges. The generated matchers walk these rings directly.
using System;
using System.Collections.Generic;
using de.talvorix.ipd.grGen.libGr;

namespace de.talvorix.ipd.grGen.lgsp
{
	/// <summary>
	/// Bits of lgspFlags. Bits 0 to 2 are the runtime's bookkeeping (the model's pools clear
	/// them: bit 0 is IS_DELETED, bit 2 is LGSPEdge.IS_RECYCLED), bits 3 to 10 are the visited
	/// flags, bits 11 to 18 hold IS_MATCHED shifted by the matchers' nesting depth, and bits 19
	/// to 26 likewise IS_MATCHED_BY_ENCLOSING_PATTERN.
	/// </summary>
	public enum LGSPElemFlags : uint
	{
		IS_DELETED = 1u << 0,
		IS_RETYPED = 1u << 1,
		IS_MATCHED = 1u << 11,
		IS_MATCHED_BY_ENCLOSING_PATTERN = 1u << 19,
	}

	public abstract class LGSPNode : INode
	{
		public const uint IsMatchedBit = (uint)LGSPElemFlags.IS_MATCHED;

		public uint lgspFlags;
		public NodeType lgspType;
		public LGSPNode lgspTypePrev, lgspTypeNext;
		/// <summary>Some edge of the incoming (outgoing) ring, or null if there is none.</summary>
		public LGSPEdge lgspInhead, lgspOuthead;

		protected LGSPNode(NodeType nodeType)
		{
			lgspType = nodeType;
		}

		public NodeType Type { get { return lgspType; } }
		/// <summary>False once the node is removed or retyped away, until an undo links it again.</summary>
		public bool Valid { get { return lgspTypePrev.lgspTypeNext == this; } }

		public IEnumerable<IEdge> Incident
		{
			get
			{
				LGSPEdge head = lgspOuthead;
				if(head != null) {
					LGSPEdge edge = head;
					do { yield return edge; } while((edge = edge.lgspOutNext) != head);
				}
				head = lgspInhead;
				if(head != null) {
					LGSPEdge edge = head;
					do { if(edge.lgspSource != this) yield return edge; } while((edge = edge.lgspInNext) != head);
				}
			}
		}

		public IEnumerable<IEdge> GetExactIncident(EdgeType edgeType)
		{
			foreach(IEdge edge in Incident)
				if(edge.Type == edgeType) yield return edge;
		}

		/// <summary>Lets the next walk of the incoming ring start after edge.</summary>
		public void MoveInHeadAfter(LGSPEdge edge)
		{
			lgspInhead = edge.lgspInNext;
		}

		/// <summary>Lets the next walk of the outgoing ring start after edge.</summary>
		public void MoveOutHeadAfter(LGSPEdge edge)
		{
			lgspOuthead = edge.lgspOutNext;
		}

		public abstract INode Clone();
		public abstract bool AreAttributesEqual(IGraphElement that);
		public abstract void Recycle();
		public abstract object GetAttribute(string attrName);
		public abstract void SetAttribute(string attrName, object value);
		public abstract void ResetAllAttributes();
	}

	public abstract class LGSPEdge : IEdge
	{
		public const uint IS_RECYCLED = 1u << 2;

		public uint lgspFlags;
		public EdgeType lgspType;
		public LGSPEdge lgspTypePrev, lgspTypeNext;
		public LGSPNode lgspSource, lgspTarget;
		public LGSPEdge lgspOutPrev, lgspOutNext;
		public LGSPEdge lgspInPrev, lgspInNext;

		protected LGSPEdge(EdgeType edgeType, LGSPNode source, LGSPNode target)
		{
			lgspType = edgeType;
			lgspSource = source;
			lgspTarget = target;
		}

		public EdgeType Type { get { return lgspType; } }
		public INode Source { get { return lgspSource; } }
		public INode Target { get { return lgspTarget; } }

		public abstract IEdge Clone(INode newSource, INode newTarget);
		public abstract bool AreAttributesEqual(IGraphElement that);
		public abstract void Recycle();
		public abstract object GetAttribute(string attrName);
		public abstract void SetAttribute(string attrName, object value);
		public abstract void ResetAllAttributes();
	}

	/// <summary>
	/// The graph. Every change (add, remove, retype, attribute change) is written to undoLog
	/// while a transaction is open, as the action that reverts it. Removed elements keep their
	/// source and target and are never recycled, so an undo brings back the very same objects.
	/// </summary>
	public class LGSPGraph : IGraph
	{
		private const int FirstVisitedBit = 3, NumVisitedFlags = 8;
		private static int nextGraphID = 0;

		public readonly string Name;
		/// <summary>The sentinel heads of the type rings, indexed by TypeID.</summary>
		public LGSPNode[] nodesByTypeHeads;
		public LGSPEdge[] edgesByTypeHeads;

		/// <summary>Set by the transaction manager while a transaction is open, else null.</summary>
		internal List<Action> undoLog;
		private readonly bool[] visitedFlagInUse = new bool[NumVisitedFlags];

		public LGSPGraph(string name)
		{
			Name = name;
		}

		public static string GetNextGraphName()
		{
			return "lgspGraph_" + nextGraphID++;
		}

		/// <summary>Creates one empty type ring for every node and edge type of the model.</summary>
		protected void InitializeGraph(IGraphModel model)
		{
			nodesByTypeHeads = new LGSPNode[model.NodeModel.Types.Length];
			for(int i = 0; i < nodesByTypeHeads.Length; ++i) {
				LGSPNode head = new NodeHead();
				head.lgspTypeNext = head.lgspTypePrev = head;
				nodesByTypeHeads[i] = head;
			}
			edgesByTypeHeads = new LGSPEdge[model.EdgeModel.Types.Length];
			for(int i = 0; i < edgesByTypeHeads.Length; ++i) {
				LGSPEdge head = new EdgeHead();
				head.lgspTypeNext = head.lgspTypePrev = head;
				edgesByTypeHeads[i] = head;
			}
		}

		private void Log(Action undo)
		{
			if(undoLog != null) undoLog.Add(undo);
		}

		// Adding and removing

		/// <summary>Adds a new node, whose incidence rings are empty.</summary>
		public void AddNode(LGSPNode node)
		{
			LinkNode(node);
			Log(() => UnlinkNode(node));
		}

		/// <summary>Adds a new edge between the lgspSource and lgspTarget it was built with.</summary>
		public void AddEdge(LGSPEdge edge)
		{
			LinkEdge(edge);
			Log(() => UnlinkEdge(edge));
		}

		public void Remove(LGSPEdge edge)
		{
			UnlinkEdge(edge);
			Log(() => LinkEdge(edge));
		}

		/// <summary>Removes the node together with its remaining edges.</summary>
		public void Remove(LGSPNode node)
		{
			RemoveEdges(node);
			UnlinkNode(node);
			Log(() => LinkNode(node));
		}

		public void RemoveEdges(LGSPNode node)
		{
			while(node.lgspOuthead != null) Remove(node.lgspOuthead);
			while(node.lgspInhead != null) Remove(node.lgspInhead);
		}

		/// <summary>
		/// Replaces node by a new node of newType that keeps the common attributes and takes over
		/// all its edges (the edge objects stay the same). Returns the new node.
		/// </summary>
		public LGSPNode Retype(LGSPNode node, NodeType newType)
		{
			LGSPNode newNode = (LGSPNode)newType.CreateNodeWithCopyCommons(node);
			MoveIncidentEdges(node, newNode);
			UnlinkNode(node);
			LinkNode(newNode);
			Log(() => {
				MoveIncidentEdges(newNode, node);
				UnlinkNode(newNode);
				LinkNode(node);
			});
			return newNode;
		}

		/// <summary>Told before an attribute of node is assigned; remembers the old value.</summary>
		public void ChangingNodeAttribute(LGSPNode node, AttributeType attrType, AttributeChangeType changeType, object newValue, object keyValue)
		{
			if(undoLog == null) return;
			object oldValue = node.GetAttribute(attrType.Name);
			Log(() => node.SetAttribute(attrType.Name, oldValue));
		}

		/// <summary>Told before an attribute of edge is assigned; remembers the old value.</summary>
		public void ChangingEdgeAttribute(LGSPEdge edge, AttributeType attrType, AttributeChangeType changeType, object newValue, object keyValue)
		{
			if(undoLog == null) return;
			object oldValue = edge.GetAttribute(attrType.Name);
			Log(() => edge.SetAttribute(attrType.Name, oldValue));
		}

		/// <summary>Names for the elements a rule is about to add; an unnamed graph ignores them.</summary>
		public void SettingAddedNodeNames(string[] addedNodeNames)
		{
		}

		public void SettingAddedEdgeNames(string[] addedEdgeNames)
		{
		}

		/// <summary>Lets the next walk of elem's type ring start after elem.</summary>
		public void MoveHeadAfter(LGSPNode elem)
		{
			LGSPNode head = nodesByTypeHeads[elem.lgspType.TypeID];
			head.lgspTypePrev.lgspTypeNext = head.lgspTypeNext;
			head.lgspTypeNext.lgspTypePrev = head.lgspTypePrev;
			head.lgspTypePrev = elem;
			head.lgspTypeNext = elem.lgspTypeNext;
			elem.lgspTypeNext.lgspTypePrev = head;
			elem.lgspTypeNext = head;
		}

		public void MoveHeadAfter(LGSPEdge elem)
		{
			LGSPEdge head = edgesByTypeHeads[elem.lgspType.TypeID];
			head.lgspTypePrev.lgspTypeNext = head.lgspTypeNext;
			head.lgspTypeNext.lgspTypePrev = head.lgspTypePrev;
			head.lgspTypePrev = elem;
			head.lgspTypeNext = elem.lgspTypeNext;
			elem.lgspTypeNext.lgspTypePrev = head;
			elem.lgspTypeNext = head;
		}

		// Queries; each enumeration walks the rings afresh.

		public IEnumerable<INode> GetExactNodes(NodeType nodeType)
		{
			LGSPNode head = nodesByTypeHeads[nodeType.TypeID];
			for(LGSPNode node = head.lgspTypeNext; node != head; node = node.lgspTypeNext)
				yield return node;
		}

		public IEnumerable<IEdge> GetExactEdges(EdgeType edgeType)
		{
			LGSPEdge head = edgesByTypeHeads[edgeType.TypeID];
			for(LGSPEdge edge = head.lgspTypeNext; edge != head; edge = edge.lgspTypeNext)
				yield return edge;
		}

		/// <summary>The edges of edgeType and of all its subtypes.</summary>
		public IEnumerable<IEdge> GetCompatibleEdges(EdgeType edgeType)
		{
			foreach(EdgeType type in edgeType.subOrSameTypes)
				foreach(IEdge edge in GetExactEdges(type))
					yield return edge;
		}

		// Visited flags

		/// <summary>Reserves a visited flag; it reads false on every element until set.</summary>
		public int AllocateVisitedFlag()
		{
			for(int visitorID = 0; visitorID < NumVisitedFlags; ++visitorID) {
				if(!visitedFlagInUse[visitorID]) {
					visitedFlagInUse[visitorID] = true;
					return visitorID;
				}
			}
			throw new InvalidOperationException("All " + NumVisitedFlags + " visited flags are in use.");
		}

		/// <summary>Clears the flag on every element and gives it back.</summary>
		public void FreeVisitedFlag(int visitorID)
		{
			uint bit = VisitedBit(visitorID);
			foreach(LGSPNode head in nodesByTypeHeads)
				for(LGSPNode node = head.lgspTypeNext; node != head; node = node.lgspTypeNext)
					node.lgspFlags &= ~bit;
			foreach(LGSPEdge head in edgesByTypeHeads)
				for(LGSPEdge edge = head.lgspTypeNext; edge != head; edge = edge.lgspTypeNext)
					edge.lgspFlags &= ~bit;
			visitedFlagInUse[visitorID] = false;
		}

		public void SetVisited(IGraphElement elem, int visitorID, bool visited)
		{
			uint bit = VisitedBit(visitorID);
			LGSPNode node = elem as LGSPNode;
			if(node != null)
				node.lgspFlags = visited ? node.lgspFlags | bit : node.lgspFlags & ~bit;
			else {
				LGSPEdge edge = (LGSPEdge)elem;
				edge.lgspFlags = visited ? edge.lgspFlags | bit : edge.lgspFlags & ~bit;
			}
		}

		public bool IsVisited(IGraphElement elem, int visitorID)
		{
			LGSPNode node = elem as LGSPNode;
			uint flags = node != null ? node.lgspFlags : ((LGSPEdge)elem).lgspFlags;
			return (flags & VisitedBit(visitorID)) != 0;
		}

		private static uint VisitedBit(int visitorID)
		{
			return 1u << (FirstVisitedBit + visitorID);
		}

		// Ring maintenance. New elements go to the end of their rings.

		private void LinkNode(LGSPNode node)
		{
			LGSPNode head = nodesByTypeHeads[node.lgspType.TypeID];
			node.lgspTypeNext = head;
			node.lgspTypePrev = head.lgspTypePrev;
			head.lgspTypePrev.lgspTypeNext = node;
			head.lgspTypePrev = node;
		}

		private static void UnlinkNode(LGSPNode node)
		{
			node.lgspTypePrev.lgspTypeNext = node.lgspTypeNext;
			node.lgspTypeNext.lgspTypePrev = node.lgspTypePrev;
		}

		private void LinkEdge(LGSPEdge edge)
		{
			LGSPEdge head = edgesByTypeHeads[edge.lgspType.TypeID];
			edge.lgspTypeNext = head;
			edge.lgspTypePrev = head.lgspTypePrev;
			head.lgspTypePrev.lgspTypeNext = edge;
			head.lgspTypePrev = edge;
			LinkOut(edge);
			LinkIn(edge);
		}

		private static void UnlinkEdge(LGSPEdge edge)
		{
			edge.lgspTypePrev.lgspTypeNext = edge.lgspTypeNext;
			edge.lgspTypeNext.lgspTypePrev = edge.lgspTypePrev;
			UnlinkOut(edge);
			UnlinkIn(edge);
		}

		private static void LinkOut(LGSPEdge edge)
		{
			LGSPNode source = edge.lgspSource;
			LGSPEdge head = source.lgspOuthead;
			if(head == null) {
				edge.lgspOutNext = edge.lgspOutPrev = edge;
				source.lgspOuthead = edge;
			} else {
				edge.lgspOutNext = head;
				edge.lgspOutPrev = head.lgspOutPrev;
				head.lgspOutPrev.lgspOutNext = edge;
				head.lgspOutPrev = edge;
			}
		}

		private static void UnlinkOut(LGSPEdge edge)
		{
			LGSPNode source = edge.lgspSource;
			if(edge.lgspOutNext == edge)
				source.lgspOuthead = null;
			else {
				edge.lgspOutPrev.lgspOutNext = edge.lgspOutNext;
				edge.lgspOutNext.lgspOutPrev = edge.lgspOutPrev;
				if(source.lgspOuthead == edge) source.lgspOuthead = edge.lgspOutNext;
			}
		}

		private static void LinkIn(LGSPEdge edge)
		{
			LGSPNode target = edge.lgspTarget;
			LGSPEdge head = target.lgspInhead;
			if(head == null) {
				edge.lgspInNext = edge.lgspInPrev = edge;
				target.lgspInhead = edge;
			} else {
				edge.lgspInNext = head;
				edge.lgspInPrev = head.lgspInPrev;
				head.lgspInPrev.lgspInNext = edge;
				head.lgspInPrev = edge;
			}
		}

		private static void UnlinkIn(LGSPEdge edge)
		{
			LGSPNode target = edge.lgspTarget;
			if(edge.lgspInNext == edge)
				target.lgspInhead = null;
			else {
				edge.lgspInPrev.lgspInNext = edge.lgspInNext;
				edge.lgspInNext.lgspInPrev = edge.lgspInPrev;
				if(target.lgspInhead == edge) target.lgspInhead = edge.lgspInNext;
			}
		}

		/// <summary>Hands every edge of from over to to, as source or target.</summary>
		private static void MoveIncidentEdges(LGSPNode from, LGSPNode to)
		{
			while(from.lgspOuthead != null) {
				LGSPEdge edge = from.lgspOuthead;
				UnlinkOut(edge);
				edge.lgspSource = to;
				LinkOut(edge);
			}
			while(from.lgspInhead != null) {
				LGSPEdge edge = from.lgspInhead;
				UnlinkIn(edge);
				edge.lgspTarget = to;
				LinkIn(edge);
			}
		}

		/// <summary>The sentinel of a node type ring; it is never part of a match.</summary>
		private sealed class NodeHead : LGSPNode
		{
			public NodeHead() : base(null) { }
			public override INode Clone() { throw new InvalidOperationException(); }
			public override bool AreAttributesEqual(IGraphElement that) { throw new InvalidOperationException(); }
			public override void Recycle() { throw new InvalidOperationException(); }
			public override object GetAttribute(string attrName) { throw new InvalidOperationException(); }
			public override void SetAttribute(string attrName, object value) { throw new InvalidOperationException(); }
			public override void ResetAllAttributes() { throw new InvalidOperationException(); }
		}

		/// <summary>The sentinel of an edge type ring.</summary>
		private sealed class EdgeHead : LGSPEdge
		{
			public EdgeHead() : base(null, null, null) { }
			public override IEdge Clone(INode newSource, INode newTarget) { throw new InvalidOperationException(); }
			public override bool AreAttributesEqual(IGraphElement that) { throw new InvalidOperationException(); }
			public override void Recycle() { throw new InvalidOperationException(); }
			public override object GetAttribute(string attrName) { throw new InvalidOperationException(); }
			public override void SetAttribute(string attrName, object value) { throw new InvalidOperationException(); }
			public override void ResetAllAttributes() { throw new InvalidOperationException(); }
		}
	}

	/// <summary>A graph whose elements can be added under a name.</summary>
	public class LGSPNamedGraph : LGSPGraph
	{
		private readonly Dictionary<string, IGraphElement> elementsByName = new Dictionary<string, IGraphElement>();

		public LGSPNamedGraph(string name) : base(name)
		{
		}

		public void AddNode(LGSPNode node, string nodeName)
		{
			AddNode(node);
			elementsByName[nodeName] = node;
		}

		public void AddEdge(LGSPEdge edge, string edgeName)
		{
			AddEdge(edge);
			elementsByName[edgeName] = edge;
		}
	}
}
