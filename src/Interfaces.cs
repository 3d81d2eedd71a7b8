using System;
using System.ComponentModel;

namespace Infragistics
{
    /// <summary>
    /// Defines an interface used to provide encoding services for
    /// string serialization.
    /// </summary>
    public interface IEncoding
    {
        /// <summary>
        /// Returns the fallback character.
        /// </summary>
        char FallbackCharacter { get; }

        /// <summary>
        /// Returns the code page.
        /// </summary>
        int CodePage { get; }

        /// <summary>
        /// Returns the name of the encoding.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Provides a method for returning the number of required bytes
        /// for a given string.
        /// </summary>
        /// <param name="chars">The actual string contents</param>
        /// <param name="index">The starting index into the string</param>
        /// <param name="count">The length of the actual string requiring encoding</param>
        /// <returns>The number of bytes required for the specified characters.</returns>
        int GetByteCount(char[] chars, int index, int count);

        /// <summary>
        /// Encodes a set of characters into a sequence of bytes.
        /// </summary>
        /// <param name="chars">Character array that is used to encode.</param>
        /// <param name="charIndex">The index point of the first character to encode.</param>
        /// <param name="charCount">The lengh to encode.</param>
        /// <param name="bytes">The target byte array to place the results in.</param>
        /// <param name="byteIndex">The position in the byte array to place the results.</param>
        /// <returns>The number of bytes written to the target byte array.</returns>
        int GetBytes(char[] chars, int charIndex, int charCount, byte[] bytes, int byteIndex);
    }

	/// <summary>
	/// Interface that determines whether an object can be serialized to an external representation.
	/// </summary>
	public interface IExternalizable
	{
		/// <summary>
		/// Returns an object that can be serialized.
		/// </summary>
		object ToExternalObject();
	}

	#region LabelCollisionManagerCollisionMode

	/// <summary>
	/// Specifies the algorithm used to resolve label collisions.
	/// </summary>
	internal enum LabelCollisionManagerCollisionMode
	{
		/// <summary>
		/// Uses a fast algorithm to resolve collisions. May not find better 
		/// results.
		/// </summary>
		SimulatedAnnealing,

		/// <summary>
		/// Uses a fast algorithm to resolve collisions. May not find better
		/// results but will usually find the best first set of locations.
		/// </summary>
		Greedy,

		/// <summary>
		/// Uses a fast algorithm to resolve collisions. Will usually find the
		/// best first set of locations. Flags designed to resolve significantly
		/// overlapping collisions, but preserves the general look of the chart.
		/// </summary>
		GreedyCenterOfMass

	}

	#endregion LabelCollisionManagerCollisionMode

	#region LabelCollisionPlacementPositions

	/// <summary>
	/// Specifies locations of where labels should be drawn with respect to
	/// the points they represent.
	/// </summary>
	internal enum LabelCollisionPlacementPositions
	{
		/// <summary>
		/// Label will be placed above points.
		/// </summary>
		Top,

		/// <summary>
		/// Labell will be placed to the left of the points.
		/// </summary>
		Left,

		/// <summary>
		/// Labels will be placed to the right of the points.
		/// </summary>
		Right,

		/// <summary>
		/// Labels will be placed below points.
		/// </summary>
		Bottom,

		/// <summary>
		/// Labels will be placed to the upper left (northwest) of the points.
		/// </summary>
		TopLeft,

		/// <summary>
		/// Labels will be placed to the upper right (northeast) of the points.
		/// </summary>
		TopRight,

		/// <summary>
		/// Labels will be placed to the lower left (southwest) of the points.
		/// </summary>
		BottomLeft,

		/// <summary>
		/// Labels will be placed to the lower right (southeast) of the points.
		/// </summary>
		BottomRight
	}

	#endregion LabelCollisionPlacementPositions

    #region OpenReadCompletedEventHandler

    /// <summary>
    /// Defines a function delegate for setting an async open stream and related info when complete.
    /// </summary>
    /// <param name="sender">The source that called the event.</param>
    /// <param name="args">The event arguments that contain the open in the read mode, stream of text json, and some stream info.</param>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public delegate void OpenReadCompletedEventHandler(object sender, OpenReadCompletedEventArgs args);

    #endregion OpenReadCompletedEventHandler
}
