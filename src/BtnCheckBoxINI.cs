/*
 * A BtnCheckBox that also carries an INI section, a key and a default boolean; it only stores
 * these values and reads or writes no file itself.
 */
using System.Windows.Forms;

namespace PressToolOptionsEditor
{
	public class BtnCheckBoxINI : AlraLio.UI.Scalable.Control.BtnCheckBox
	{
		#region Properties
		string m_strSection = string.Empty;
		public string Section
		{
			get { return m_strSection; }
			set { m_strSection = value; }
		}

		string m_strKey	= string.Empty;
		public string Key
		{
			get { return m_strKey; }
			set { m_strKey = value; }
		}

		bool m_bDefault = false;
		public bool Default
		{
			get { return m_bDefault; }
			set { m_bDefault = value; }
		}
		#endregion
	}
}
