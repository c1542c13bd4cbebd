namespace jallaTia.Net.Mail.IO
{
	/// <summary>
	/// The reader moves one character at a time: UnGet steps back over the last character returned
	/// by GetNext, and Peek looks ahead without moving.
	/// </summary>
	internal interface ICharReader
	{
		char GetNext();
		char Peek();
		void UnGet();
		bool Eof();
		int Pos{get;}
		/// <summary>
		/// Skips folding white space, the line break plus blank that continues a header line onto
		/// the next one.
		/// </summary>
		bool RemoveFoldingWhiteSpace();
	}

	/// <summary>
	/// Temporary file will be created event handler
	/// </summary>
	public delegate void TempFileCreateEventHandler(object sender, TempFileCreateEventArgs e);

	/// <summary>
	/// Temporary file will be deleted event handler
	/// </summary>
	public delegate void TempFileDeleteEventHandler(object sender, TempFileDeleteEventArgs e);


}
