/*
 * Pairs a keyboard type with its display text; ToString returns that text, so the description is
 * what shows wherever the object is turned into a string.
 */
using AlraLio.UI.VirtualKeyboard;

namespace PressToolOptionsEditor
{
	public class KeyBoardTypeAndDesc
	{
		private EKeyboardType	m_Type;
		private string			m_strDesc = string.Empty;

		public KeyBoardTypeAndDesc( EKeyboardType keyboardType, string description )
		{
			m_Type		= keyboardType;
			m_strDesc	= description;
		}

		public override string ToString()
		{
			return m_strDesc;
		}

		#region Attributes
		public EKeyboardType KeyboardType
		{
			get
			{
				return m_Type;
			}
		}

		public string Description
		{
			get
			{
				return m_strDesc;
			}
		}
		#endregion
	}
}
