/*
 * Button derived from BtnEditBox that turns its inherited click handling into a parameterless
 * ButtonClicked event and places the three inherited picture boxes on construction.
 */
using System;

namespace AlraLio.UI.Scalable.Control
{
    public class BtnNoKeyBoard : BtnEditBox
    {
        public event PressToolOptionsEditor.NotifyHandler ButtonClicked;

        public BtnNoKeyBoard()
        {
            InitializeComponent();
        }

        protected override void OnBtnClick( object sender, EventArgs e )
        {
            // Checks for subscribers first, because raising an event with none attached throws a
            // null reference.
            if( ButtonClicked != null )
                ButtonClicked();
        }

        #region Designer Member
        string m_strFileName = string.Empty;

        private void InitializeComponent()
        {
            m_pictureboxActive.Location = new System.Drawing.Point(337, 17);
            m_pictureboxActive.Name = "m_pictureboxActive";
            m_pictureboxInactive.Location = new System.Drawing.Point(178, 17);
            m_pictureboxInactive.Name = "m_pictureboxInactive";
            m_pictureboxSelected.Location = new System.Drawing.Point(486, 17);
            m_pictureboxSelected.Name = "m_pictureboxSelected";
        }
        #endregion
    }
}
