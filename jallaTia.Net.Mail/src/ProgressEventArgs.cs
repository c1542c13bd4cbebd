using System;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// Progress event data
	/// </summary>
	public class ProgressEventArgs : EventArgs
	{
		/// <summary>
		/// Both values are zero for the parameterless constructor; nothing here checks that
		/// position is no greater than length.
		/// </summary>
		private int m_position;
		private int m_length;

		/// <summary>
		/// constructs empty progress data
		/// </summary>
		public ProgressEventArgs()
		{
		}

		/// <summary>
		/// constructs progress data by position and length
		/// </summary>
		/// <param name="position">current position</param>
		/// <param name="length">total length</param>
		public ProgressEventArgs(int position, int length)
		{
			m_position = position;
			m_length = length;
		}

		/// <summary>
		/// gets the current position
		/// </summary>
		public int Position
		{
			get { return m_position; }
		}

		/// <summary>
		/// gets the total length
		/// </summary>
		public int Length
		{
			get { return m_length; }
		}
	}
}
