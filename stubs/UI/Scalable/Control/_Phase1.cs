// Stand-in for the maker's AlraLio.UI.Scalable.Control: temporary minimal types, replaced in phase 2.
namespace AlraLio.UI.Scalable.Control
{
    public class BtnCheckBox : System.Windows.Forms.CheckBox
    {
        public bool Selected
        {
            get { return Checked; }
            set { Checked = value; }
        }
    }
    public class ScalablePanel : System.Windows.Forms.Panel, IScalable
    {
        public void SaveCurrentLocationAsOriginal()
        {
        }

        public new void Scale()
        {
        }
    }
}
