using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Set of edges in which an edge and its reverse count as the same edge, so an edge shared by
	/// two triangles of a cavity is found again when the second triangle adds it the other way
	/// round. Enumeration gives the edges in the order they were added.
	/// </summary>
	internal class HalfEdgeSet : IEnumerable<HalfEdge>
	{
		private readonly Dictionary<long, LinkedListNode<HalfEdge>> _nodes = new Dictionary<long, LinkedListNode<HalfEdge>>();
		private readonly LinkedList<HalfEdge> _edges = new LinkedList<HalfEdge>();

		/// <summary>
		/// The key orders the two vertices, so (i, j) and (j, i) give the same key.
		/// </summary>
		private static long Key(HalfEdge edge)
		{
			int low = edge.B < edge.E ? edge.B : edge.E;
			int high = edge.B < edge.E ? edge.E : edge.B;
			return ((long)low << 32) | (uint)high;
		}

		public int Count
		{
			get { return _edges.Count; }
		}

		/// <summary>
		/// Adds the edge unless it or its reverse is already present.
		/// </summary>
		public void Add(HalfEdge edge)
		{
			long key = Key(edge);
			if (_nodes.ContainsKey(key))
				return;

			_nodes.Add(key, _edges.AddLast(edge));
		}

		/// <summary>
		/// Removes the edge or its reverse; returns false when neither is present.
		/// </summary>
		public bool Remove(HalfEdge edge)
		{
			long key = Key(edge);
			LinkedListNode<HalfEdge> node;
			if (!_nodes.TryGetValue(key, out node))
				return false;

			_nodes.Remove(key);
			_edges.Remove(node);
			return true;
		}

		public bool Contains(HalfEdge edge)
		{
			return _nodes.ContainsKey(Key(edge));
		}

		public void Clear()
		{
			_nodes.Clear();
			_edges.Clear();
		}

		public IEnumerator<HalfEdge> GetEnumerator()
		{
			return _edges.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}
}
