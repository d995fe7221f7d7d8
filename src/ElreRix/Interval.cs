using System;
using System.Runtime.InteropServices;

namespace ElreRix
{
	/// <summary>
	/// An inclusive range of axis IDs, as TransformatorPalladio reads it from the edges of a node.
	/// </summary>
	[ComVisible(false)]
	public class Interval
	{
		public int min;
		public int max;

		public Interval(int min, int max)
		{
			this.min = min;
			this.max = max;
		}

		/// <summary>
		/// Widens the interval so that it holds the value.
		/// </summary>
		public void add(int value)
		{
			min = Math.Min(min, value);
			max = Math.Max(max, value);
		}

		/// <summary>
		/// True if both intervals share at least one axis ID.
		/// </summary>
		public bool hasIntersectionWith(Interval other)
		{
			return min <= other.max && other.min <= max;
		}

		/// <summary>
		/// Returns the one of the two intervals that starts further left (this one on a tie).
		/// </summary>
		public Interval getLeft(Interval other)
		{
			if (other.min < min)
				return other;
			return this;
		}

		/// <summary>
		/// The axis IDs both intervals share.
		/// </summary>
		public Interval Intersection(Interval other)
		{
			return new Interval(Math.Max(min, other.min), Math.Min(max, other.max));
		}

		/// <summary>
		/// True if every axis ID of this interval lies in the other.
		/// </summary>
		public bool isSubpartOf(Interval other)
		{
			return other.min <= min && max <= other.max;
		}
	}
}
