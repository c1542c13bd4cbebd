using System;
using jallaTia.Net.Mail.MDN;

namespace jallaTia.Net.Mail
{
	/// <summary>
	/// The parsed value of an MDN Disposition field (RFC 3798): action and sending mode, the
	/// disposition type, and its modifiers.
	/// </summary>
	public class Disposition
	{
		internal DispositionModeAction m_dispositionModeAction;
		internal DispositionModeSending m_dispositionModeSending;
		internal DispositionType m_dispositionType;
		internal DispositionModifier m_dispositionModifier;
		internal string[] m_dispositionModifierExtensions;

		public Disposition()
		{
			Reset();
		}

		/// <summary>
		/// The same defaults as an empty MDNMessage: an automatic, automatically sent denial
		/// without modifiers.
		/// </summary>
		public void Reset()
		{
			m_dispositionModeAction = DispositionModeAction.Automatic_Action;
			m_dispositionModeSending = DispositionModeSending.MDN_Sent_Automatically;
			m_dispositionType = DispositionType.Denied;
			m_dispositionModifier = DispositionModifier.None;
			m_dispositionModifierExtensions = new string[] {};
		}

		public DispositionModeAction ModeAction
		{
			get { return m_dispositionModeAction; }
		}

		public DispositionModeSending ModeSending
		{
			get { return m_dispositionModeSending; }
		}

		public DispositionType Type
		{
			get { return m_dispositionType; }
		}

		public DispositionModifier Modifier
		{
			get { return m_dispositionModifier; }
		}

		public string[] ModifierExtensions
		{
			get { return m_dispositionModifierExtensions; }
		}
	}
}
